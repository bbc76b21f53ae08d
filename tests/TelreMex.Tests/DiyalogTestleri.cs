/*
 * Drives the dialogs that open from the report screen and checks what they show and save: the
 * transaction detail, the income and expense form with its validation, and the best-seller list.
 * Acilanlar runs an action, passes each form that opens to a callback, and returns those forms in
 * order. The callbacks therefore read a dialog and close it while it is still open. The ordered
 * list shows that an fOverlay screen opens before each dialog, and later asserts check that no
 * overlay is left afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TelreMex.Tests
{
    public class DiyalogTestleri : RaporVerisi
    {
        /// <summary>
        /// The context-menu item acts on the grid's current row. The row is therefore found by the
        /// Id of its bound IslemOzet, and its cell 1 is made current before the click.
        /// </summary>
        static List<Form> DetayGoster(fNewRapor rapor, IslemOzet islem, Action<Form> cevap)
        {
            DataGridView grid = Bul<DataGridView>(rapor, "gridListe");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((IslemOzet)r.DataBoundItem).Id == islem.Id).Cells[1];
            return Acilanlar(() => grid.ContextMenuStrip.Items["detayGösterToolStripMenuItem"].PerformClick(), cevap);
        }

        [Fact]
        public void DetayGosterIslemiPerdeUstundeAcarIslemNoSifirdaAcmaz()
        {
            var rapor = Goster(Gun, Gun.AddDays(1));
            var etiketler = new List<string>();
            string[][] satirlar = null;
            bool perdeAcik = false;
            List<Form> acilan = DetayGoster(rapor, satis, f =>
            {
                if (f is fNewDetayGoster)
                {
                    // This is read inside the callback, while the detail dialog is still open, to
                    // prove the overlay is visible behind it.
                    perdeAcik = Application.OpenForms.OfType<fOverlay>().Any(p => p.Visible);
                    etiketler = new[] { "lTarih", "lKullanici", "lMusteri", "lKart", "lNakit", "lAciklama" }.Select(ad => Yazi(f, ad)).ToList();
                    satirlar = Hucreler(f, "gridSatis");
                    // Escape closes the detail dialog; without it the callback would return with
                    // the form still open.
                    Tus(f, Keys.Escape);
                }
            });

            Assert.Equal(new[] { typeof(fOverlay), typeof(fNewDetayGoster) }, acilan.Select(f => f.GetType()));
            Assert.True(perdeAcik);
            // These values come from satis: 600 cash and 0 card, customer 1 and user lStandart.
            // The lAciklama label shows the payment type.
            Assert.Equal(new[] { "Tarih : " + satis.Tarih, "Kullanıcı : lStandart", "Müşteri : GENEL MÜŞTERİ",
                "Kart : " + TL(0), "Nakit : " + TL(600), "Ödeme Türü : NAKİT" }, etiketler);
            // These are the two sales lines seeded for IslemNo 1, in the grid column order.
            Assert.Equal(new[] { new[] { "ÇAY", "2", "Adet", "10", "9", "18" }, new[] { "SİMİT", "1", "Adet", "15", "15", "15" } }, satirlar);
            Assert.Empty(Application.OpenForms.OfType<fOverlay>());

            // gelir has IslemNo 0, so no dialog opens: the list is empty and the Close callback
            // never runs.
            Assert.Empty(DetayGoster(rapor, gelir, f => f.Close()));
        }

        [Fact]
        public void GelirVeGiderEklenirGosterOnlariSayar()
        {
            // A range of today to today makes the newly saved income and expense fall inside the
            // report.
            var rapor = Goster(DateTime.Today, DateTime.Today);
            // The card amount "25,5" uses a comma decimal separator. The expense leaves cash
            // blank, and that blank shows as 0 in tGiderNakit.
            foreach (var (simge, baslik, nakit, kart) in new[] { ("bGelirEkle", "GELİR", "50", "25,5"), ("bGiderEkle", "GİDER", "", "12") })
            {
                Acilanlar(() => Tikla(Bul<PictureBox>(rapor, simge)), f =>
                {
                    Assert.Equal(baslik, Yazi(f, "lBaslik"));
                    Bul<TextBox>(f, "tNakit").Text = nakit;
                    Bul<TextBox>(f, "tKart").Text = kart;
                    Bul<TextBox>(f, "tAciklama").Text = "KİRA";
                    Bul<Button>(f, "bKaydet").PerformClick();
                });
            }
            // The totals are only recalculated when bGoster is clicked again.
            Tikla(Bul<Button>(rapor, "bGoster"));

            Assert.Equal((TL(50), TL(25.5), TL(0), TL(12)), (Yazi(rapor, "tGelirNakit"), Yazi(rapor, "tGelirKart"), Yazi(rapor, "tGiderNakit"), Yazi(rapor, "tGiderKart")));
            using (var db = new BarkodDbEntities())
            {
                IslemOzet kayit = db.IslemOzet.Single(a => a.Gider && a.Aciklama == "KİRA");
                // The saved expense has IslemNo 0, is neither a return nor income, and belongs to
                // customer 1, GENEL MÜŞTERİ, under user lStandart.
                Assert.Equal((0, false, false, 1, "GENEL MÜŞTERİ", "KİRA", "lStandart"),
                    (kayit.IslemNo, kayit.Iade, kayit.Gelir, kayit.CariID, kayit.CariAdSoyad, kayit.Aciklama, kayit.Kullanici));
            }
        }

        [Fact]
        public void TutarsizKayitUyariVerirVeKaydetmez()
        {
            var rapor = Goster(DateTime.Today, DateTime.Today);
            var mesajlar = new List<string>();
            Acilanlar(() => Tikla(Bul<PictureBox>(rapor, "bGiderEkle")), f =>
            {
                if (f is fNewGelirGider)
                {
                    // Mesajlar collects the message boxes shown during the click as "text |
                    // caption". Saving with no amounts gives exactly one error and leaves the form
                    // open, so it is closed here.
                    mesajlar.AddRange(Mesajlar(Bul<Button>(f, "bKaydet").PerformClick));
                    f.Close();
                }
            });

            Assert.Equal(new[] { "Tutar giriniz !! | HATA !!" }, mesajlar);
            using (var db = new BarkodDbEntities())
            {
                // Seven is the count seeded by RaporVerisi (five in range and two outside), so
                // nothing was saved.
                Assert.Equal(7, db.IslemOzet.Count());
            }
        }

        [Fact]
        public void EnCokSatanlarMiktaraGorePerdeUstundeListelenir()
        {
            var rapor = Goster(Gun, Gun.AddDays(1));
            string[][] satirlar = null;
            List<Form> acilan = Acilanlar(() => Tikla(Bul<Button>(rapor, "buttonEnCok")), f =>
            {
                if (f is fNewSatilanRapor)
                {
                    satirlar = Hucreler(f, "gridListe");
                    f.Close();
                }
            });

            Assert.Equal(new[] { typeof(fOverlay), typeof(fNewSatilanRapor) }, acilan.Select(f => f.GetType()));
            // SİMİT 7 = 1 + 6 and 105 = 15 + 90; ÇAY 5 = 2 + 3 and 45 = 18 + 27. The lines of
            // IslemNo 9 therefore count, and the return line of IslemNo 3 does not.
            Assert.Equal(new[] { new[] { "SİMİT", "7", "105" }, new[] { "ÇAY", "5", "45" } }, satirlar);
            Assert.Empty(Application.OpenForms.OfType<fOverlay>());
        }
    }
}
