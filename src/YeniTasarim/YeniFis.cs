using System;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace TelreMex.YeniTasarim
{
    public partial class YeniFis : DevExpress.XtraReports.UI.XtraReport
    {
        BarkodDbEntities db = new BarkodDbEntities();
        /// <summary>
        /// Builds the receipt for transaction number id. It throws if Sabit has no rows or
        /// IslemOzet has no row for id.
        /// </summary>
        public YeniFis(int id)
        {
            InitializeComponent();
            var s = db.Sabit.FirstOrDefault();
            LUnvan.Text = s.Unvan;
            LAdres.Text = s.Adres;
            LTelefon.Text = s.Telefon;

            DevExpress.DataAccess.ObjectBinding.ObjectDataSource ds = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
            ds.DataSource = db.Satis.Where(a => a.IslemNo == id).ToList();

            var IO = db.IslemOzet.Where(a=>a.IslemNo==id).FirstOrDefault();
            var IOzet = db.IndirimOzet.Where(a => a.IslemNo == id).FirstOrDefault();

            DataSource = ds;
            xrUrunAdi.DataBindings.Add("Text", DataSource, "UrunAd");
            xrMiktar.DataBindings.Add("Text", DataSource, "Miktar");
            xrBirim.DataBindings.Add("Text", DataSource, "Birim");
            xrFiyat.DataBindings.Add("Text", DataSource, "SatisFiyat");
            xrIsFiyat.DataBindings.Add("Text", DataSource, "IskontoTutar");
            xrTutar.DataBindings.Add("Text", DataSource, "Toplam");
            LTarih.DataBindings.Add("Text", DataSource, "Tarih");
            // Both labels read Tarih. The designer's format strings make one show only the date
            // and the other only the time.
            LSaat.DataBindings.Add("Text", DataSource, "Tarih");

            LIslemNo.DataBindings.Add("Text", DataSource, "IslemNo");
            LMusteri.DataBindings.Add("Text", DataSource, "CariAdSoyad");

            LOdemeTuru.Text = IO.Aciklama;
            // The discounted total is card plus cash paid, not a sum of the lines. For example, 40
            // + 60 prints as 100 in the current culture's currency format.
            double Iskonto = Convert.ToDouble(IO.Kart + IO.Nakit);
            xrİskGnlToplam.Text = Iskonto.ToString("C2");

            if (IO.Nakit != 0||IO.Kart!=0)
            {
                xrKart.Text = "₺" + IO.Kart.ToString();
                xrNakit.Text = "₺" + IO.Nakit.ToString();
            }
            else
            {
                xrKart.Text = "₺" + IO.Kart.ToString();
                xrNakit.Text = "₺" + IO.Nakit.ToString();
            }

        }
    }
}
