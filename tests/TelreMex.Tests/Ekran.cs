using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TelreMex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelreMex.Tests
{
    /// <summary>
    /// Each test gets a new SQLite file made from src/BarkodDb.sql, the tr-TR culture, and helpers
    /// that drive the forms as a user would: clicks go through the controls' own Click events, and
    /// the windows a click opens (message boxes, dialogs) are answered while it waits.
    /// </summary>
    public abstract class Ekran : IDisposable
    {
        const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly string klasor = Path.Combine(Path.GetTempPath(), "telremex-" + Guid.NewGuid().ToString("N"));

        protected Ekran()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            Directory.CreateDirectory(klasor);
            AppDomain.CurrentDomain.SetData("DataDirectory", klasor);
            using (var baglanti = new SQLiteConnection("Data Source=" + Path.Combine(klasor, "BarkodDb.sqlite")))
            using (var komut = baglanti.CreateCommand())
            {
                baglanti.Open();
                komut.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BarkodDb.sql"));
                komut.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
            Directory.Delete(klasor, true);
        }

        protected string Dosya(string ad) => Path.Combine(klasor, ad);

        protected static void Ekle(params object[] kayitlar)
        {
            using (var db = new BarkodDbEntities())
            {
                foreach (object kayit in kayitlar)
                {
                    db.Set(kayit.GetType()).Add(kayit);
                }
                db.SaveChanges();
            }
        }

        protected static IslemOzet Islem(DateTime tarih, double nakit, double kart, double? alis = null, bool iade = false,
            bool gelir = false, bool gider = false, int islemNo = 1, int cariId = 1, string cari = "GENEL MÜŞTERİ")
        {
            return new IslemOzet { IslemNo = islemNo, Tarih = tarih, Nakit = nakit, Kart = kart, AlisFiyatToplam = alis, Iade = iade,
                Gelir = gelir, Gider = gider, CariID = cariId, CariAdSoyad = cari, Aciklama = "NAKİT", Kullanici = "admin" };
        }

        protected static T Bul<T>(Control kok, string ad) where T : Control => (T)kok.Controls.Find(ad, true).Single();

        protected static string Yazi(Control kok, string ad) => Bul<Control>(kok, ad).Text;

        /// <summary>Each row of the named grid as the grid shows it (formatted values).</summary>
        protected static string[][] Hucreler(Control kok, string grid)
        {
            return Bul<DataGridView>(kok, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(h => h.FormattedValue.ToString()).ToArray()).ToArray();
        }

        /// <summary>Raises the control's Click event, as a mouse click does.</summary>
        protected static void Tikla(Control kontrol)
        {
            typeof(Control).GetMethod("OnClick", Gizli).Invoke(kontrol, new object[] { EventArgs.Empty });
        }

        protected static void Tus(Control kontrol, Keys tus)
        {
            typeof(Control).GetMethod("OnKeyDown", Gizli).Invoke(kontrol, new object[] { new KeyEventArgs(tus) });
        }

        /// <summary>
        /// Runs is; every window that opens meanwhile is handed once to cevap, which answers or
        /// closes it. Returns those windows in the order they opened.
        /// </summary>
        protected static List<Form> Acilanlar(Action @is, Action<Form> cevap)
        {
            var once = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var acilan = new List<Form>();
            using (var zamanlayici = new System.Windows.Forms.Timer { Interval = 100 })
            {
                zamanlayici.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !once.Contains(f) && !acilan.Contains(f)).ToList())
                    {
                        acilan.Add(f);
                        cevap(f);
                    }
                };
                zamanlayici.Start();
                @is();
            }
            return acilan;
        }

        /// <summary>The text and caption of each message box that the action shows; each is closed.</summary>
        protected static List<string> Mesajlar(Action @is)
        {
            var mesajlar = new List<string>();
            Acilanlar(@is, f =>
            {
                mesajlar.Add(f.GetType().GetField("msgbox_text", Gizli).GetValue(f) + " | " + f.Text);
                f.Close();
            });
            return mesajlar;
        }

        /// <summary>Answers a save dialog with the path, or cancels it when yol is null; returns the name it offered.</summary>
        protected static string Kaydet(Form pencere, string yol)
        {
            object diyalog = pencere.GetType().GetField("owner", Gizli).GetValue(pencere);
            Control Alan(string ad) => (Control)typeof(FileDialog).GetField(ad, Gizli).GetValue(diyalog);
            string onerilen = Alan("fileNameComboBox").Text;
            if (yol == null)
            {
                ((Button)Alan("cancelButton")).PerformClick();
            }
            else
            {
                Alan("fileNameComboBox").Text = yol;
                ((Button)Alan("openSaveButton")).PerformClick();
            }
            return onerilen;
        }
    }
}
