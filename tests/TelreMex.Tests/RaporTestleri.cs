/*
 * Seeds one set of transactions, sales lines and customers, then checks the report screen against
 * it: its list order, totals, filters, search, yes/no columns, profit block and card commission.
 * RaporVerisi's constructor runs before every test, so each test starts from the same seven
 * transactions. Goster sets the date range and clicks bGoster, and Satirlar reads back the Ids in
 * grid order. The expected amounts are worked from the seeded numbers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TelreMex.Tests
{
    /// <summary>Five transactions over 5 and 6 March 2026, two outside them, sales lines and customers.</summary>
    public abstract class RaporVerisi : Ekran
    {
        protected static readonly DateTime Gun = new DateTime(2026, 3, 5);
        /// <summary>
        /// These are kept so that tests can compare grid rows by Id.
        /// </summary>
        protected readonly IslemOzet satis, veresiye, iade, gelir, gider;

        protected RaporVerisi()
        {
            // Islem takes cash and then card. Five transactions fall on 5 and 6 March. veresiye
            // sits at 23:59 on the last day, to show that the end date counts as a whole day. The
            // two 1000 sales fall just before and just after the range, to show its edges.
            satis = Islem(Gun.AddHours(10), 600, 0, alis: 450, islemNo: 1);
            veresiye = Islem(Gun.AddDays(1).AddHours(23).AddMinutes(59), 0, 400, alis: 300, islemNo: 2, cariId: 2, cari: "AHMET YILMAZ");
            iade = Islem(Gun.AddDays(1).AddHours(12), 50, 30, iade: true, islemNo: 3, cariId: 2, cari: "AHMET YILMAZ");
            gelir = Islem(Gun.AddHours(9), 70, 20, gelir: true, islemNo: 0);
            gider = Islem(Gun.AddHours(11), 15, 5, gider: true, islemNo: 0);
            Ekle(satis, veresiye, iade, gelir, gider,
                Islem(Gun.AddDays(-1).AddHours(23), 1000, 0, alis: 10),
                Islem(Gun.AddDays(2).AddMinutes(30), 1000, 0, alis: 10),
                new Satis { IslemNo = 1, UrunAd = "ÇAY", Birim = "Adet", Miktar = 2, SatisFiyat = 10, IskontoTutar = 9, Toplam = 18, Tarih = Gun.AddHours(10), KdvTutari = 100 },
                new Satis { IslemNo = 1, UrunAd = "SİMİT", Birim = "Adet", Miktar = 1, SatisFiyat = 15, IskontoTutar = 15, Toplam = 15, Tarih = Gun.AddHours(10), KdvTutari = 80 },
                new Satis { IslemNo = 3, UrunAd = "ÇAY", Miktar = 1, Tarih = Gun.AddDays(1).AddHours(12), KdvTutari = 30, Iade = true },
                new Satis { IslemNo = 9, UrunAd = "SİMİT", Miktar = 6, Toplam = 90, Tarih = Gun.AddDays(2).AddHours(1), KdvTutari = 99 },
                new Satis { IslemNo = 9, UrunAd = "ÇAY", Miktar = 3, Toplam = 27, Tarih = Gun.AddDays(2).AddHours(1) },
                new Cari { AdSoyad = "AHMET YILMAZ", ALACAK = 100, BORC = 40 },
                new Cari { AdSoyad = "MEHMET KAYA", ALACAK = 25, BORC = 10 });
            // Customer 1 is given 500 in both columns. The screen's 125 = 100 + 25 and 50 = 40 +
            // 10 show that this customer is left out of the totals.
            using (var db = new BarkodDbEntities())
            {
                Cari genel = db.Cari.Find(1);
                genel.ALACAK = 500;
                genel.BORC = 500;
                db.SaveChanges();
            }
        }

        protected static fNewRapor Goster(DateTime baslangic, DateTime bitis)
        {
            var rapor = new fNewRapor();
            rapor.Show();
            // Setting the pickers alone does not refresh the screen; bGoster has to be clicked.
            Bul<DateTimePicker>(rapor, "dtBaslangic").Value = baslangic;
            Bul<DateTimePicker>(rapor, "dtBitis").Value = bitis;
            Tikla(Bul<Button>(rapor, "bGoster"));
            return rapor;
        }

        protected static List<int> Satirlar(fNewRapor rapor)
        {
            return Bul<DataGridView>(rapor, "gridListe").Rows.Cast<DataGridViewRow>().Select(r => ((IslemOzet)r.DataBoundItem).Id).ToList();
        }

        /// <summary>
        /// C2 uses the current culture, as the screen's money boxes do.
        /// </summary>
        protected static string TL(double tutar) => tutar.ToString("C2");
    }

    public class RaporTestleri : RaporVerisi
    {
        [Fact]
        public void EkranBugununRaporuVeKartKomisyonuIleAcilir()
        {
            // The 400 card sale is dated now and the 1000 one an hour before today. Only the 400
            // counts, so the commission is 400 × 2 / 100 = 8.
            Ekle(new Sabit { Unvan = "DÜKKAN", KartKomisyon = 2 },
                Islem(DateTime.Now, 0, 400), Islem(DateTime.Today.AddHours(-1), 0, 1000));
            var rapor = new fNewRapor();
            rapor.Show();

            Assert.Equal(TL(8), Yazi(rapor, "tKartKomisyon"));
            Assert.Single(Satirlar(rapor));
            Assert.Equal(TL(400), Yazi(rapor, "tSatisKart"));
            // A non-null Region means the panel was given a custom shape when the screen opened.
            Assert.NotNull(Bul<Panel>(rapor, "panelKar").Region);
        }

        [Fact]
        public void GosterTarihAraligininKayitlariniVeToplamlariniYazar()
        {
            var rapor = Goster(Gun, Gun.AddDays(1));

            // The rows run newest first: 6 March 23:59, 6 March 12:00, then 5 March 11:00, 10:00
            // and 09:00.
            Assert.Equal(new[] { veresiye.Id, iade.Id, gider.Id, satis.Id, gelir.Id }, Satirlar(rapor));
            // Sales are 600 + 400 = 1000 and cost is 450 + 300 = 750, so profit is 250, which is
            // 25% of sales. KDV is 100 + 80 − 30 = 150, and the 99 of 7 March is outside. Returns
            // are 50 + 30, income 70 + 20 and expense 15 + 5.
            var beklenen = new Dictionary<string, string>
            {
                ["tSatisNakit"] = TL(600), ["tSatisKart"] = TL(400), ["tIadeNakit"] = TL(50), ["tIadeKart"] = TL(30),
                ["tGelirNakit"] = TL(70), ["tGelirKart"] = TL(20), ["tGiderNakit"] = TL(15), ["tGiderKart"] = TL(5),
                ["tAlacak"] = TL(125), ["tBorc"] = TL(50), ["tKdvToplam"] = TL(150), ["labelToplamKayit"] = "5",
                ["labelSatisTopla"] = "1000 ₺", ["labelIadeTopla"] = "80 ₺", ["labelGelirTopla"] = "90 ₺", ["labelGiderTopla"] = "20 ₺",
                ["lbkar"] = "250 ₺", ["labelKarYuzde"] = "%25", ["lbalisfiyattoplam"] = "750 ₺", ["liadetoplam"] = "80 ₺", ["lbkartnakit"] = "1000 ₺",
            };
            Assert.Equal(beklenen, beklenen.ToDictionary(k => k.Key, k => Yazi(rapor, k.Key)));
        }

        [Fact]
        public void FiltrelerKendiniVurgularVeYalnizKendiSatirlariniGosterir()
        {
            var rapor = Goster(Gun, Gun.AddDays(1));
            // labelIade is used twice to check that it can be chosen again after another filter.
            // The filter views show the percentage with a leading space, and the full view shows
            // it without one.
            var filtreler = new (string etiket, IslemOzet[] satirlar, string satis, string iadeToplam, string kar)[]
            {
                ("labelSatis", new[] { satis, veresiye }, "1000 ₺", "0 ₺", " %25"),
                ("labelIade", new[] { iade }, "0 ₺", "80 ₺", " %25"),
                ("labelGelir", new[] { gelir }, "0 ₺", "0 ₺", " %25"),
                ("labelGider", new[] { gider }, "0 ₺", "0 ₺", " %25"),
                ("labelVeresiye", new[] { veresiye, iade }, "400 ₺", "80 ₺", " %25"),
                ("labelIade", new[] { iade }, "0 ₺", "80 ₺", " %25"),
                ("labelTumu", new[] { veresiye, iade, gider, satis, gelir }, "1000 ₺", "80 ₺", "%25"),
            };
            foreach (var f in filtreler)
            {
                Tikla(Bul<Label>(rapor, f.etiket));

                foreach (string etiket in new[] { "labelTumu", "labelSatis", "labelIade", "labelGelir", "labelGider", "labelVeresiye" })
                {
                    // The colours are compared as ARGB values, because Color.Equals tells a named
                    // colour from an ARGB one even when their values are equal.
                    Assert.Equal(etiket == f.etiket ? Color.FromArgb(37, 99, 235).ToArgb() : Color.White.ToArgb(), Bul<Label>(rapor, etiket).BackColor.ToArgb());
                }
                Assert.Equal(f.satirlar.Select(s => s.Id).OrderBy(i => i), Satirlar(rapor).OrderBy(i => i));
                Assert.Equal(f.satirlar.Length.ToString(), Yazi(rapor, "labelToplamKayit"));
                Assert.Equal((f.satis, f.iadeToplam, f.kar), (Yazi(rapor, "labelSatisTopla"), Yazi(rapor, "labelIadeTopla"), Yazi(rapor, "labelKarYuzde")));
                // The receivable and KDV boxes do not change with the filter.
                Assert.Equal((TL(125), TL(150)), (Yazi(rapor, "tAlacak"), Yazi(rapor, "tKdvToplam")));
            }
        }

        [Fact]
        public void AramaMusteriAdinaGoreFiltreIcindeListeler()
        {
            var rapor = Goster(Gun, Gun.AddDays(1));
            TextBox ara = Bul<TextBox>(rapor, "txtAra");

            ara.Text = "AHMET";
            // Under Tümü the search matches both rows of AHMET YILMAZ.
            Assert.Equal(new[] { veresiye.Id, iade.Id }, Satirlar(rapor));

            Tikla(Bul<Label>(rapor, "labelSatis"));
            ara.Text = "AHMET ";
            // The search runs inside the active filter: the sales filter keeps satis and veresiye,
            // and only veresiye matches.
            Assert.Equal(new[] { veresiye.Id }, Satirlar(rapor));

            ara.Text = "GENEL";
            Assert.Equal(new[] { satis.Id }, Satirlar(rapor));

            // Clearing the box gives back all the rows of the filter.
            ara.Text = "";
            Assert.Equal(new[] { veresiye.Id, satis.Id }, Satirlar(rapor));

            // A lower-case term still matches, so the search ignores case.
            ara.Text = "ahmet";
            Assert.Equal(new[] { veresiye.Id }, Satirlar(rapor));
        }

        [Fact]
        public void DogruYanlisSutunlariEvetHayirGosterir()
        {
            var rapor = Goster(Gun, Gun.AddDays(1));
            // Row 1 is iade, second in date order. Its columns 2, 6 and 7 hold true, false and
            // false.
            DataGridViewRow satir = Bul<DataGridView>(rapor, "gridListe").Rows[1];

            Assert.Equal(iade.Id, ((IslemOzet)satir.DataBoundItem).Id);
            Assert.Equal(new[] { "Evet", "Hayır", "Hayır" }, new[] { 2, 6, 7 }.Select(i => satir.Cells[i].FormattedValue));
        }

        [Fact]
        public void EscapeEkraniKapatir()
        {
            var rapor = new fNewRapor();
            rapor.Show();
            // Escape closes the screen, and closing a form shown with Show disposes it.
            Tus(rapor, Keys.Escape);
            Assert.True(rapor.IsDisposed);
        }

        [Fact]
        public void KarBlokuSatisMaliyetiniAsarsaKarVeYuzdeyiYazar()
        {
            // Sales of 100 at a cost of 150 give −50 profit, and −50 / 100 gives −50%.
            Ekle(Islem(Gun.AddDays(10), 100, 0, alis: 150));
            var rapor = Goster(Gun.AddDays(10), Gun.AddDays(10));
            Assert.Equal(("-50 ₺", "%-50"), (Yazi(rapor, "lbkar"), Yazi(rapor, "labelKarYuzde")));

            Tikla(Bul<Label>(rapor, "labelSatis"));
            Assert.Equal(("-50 ₺", " %-50"), (Yazi(rapor, "lbkar"), Yazi(rapor, "labelKarYuzde")));
        }

        [Fact]
        public void KartKomisyonuYalnizBugunkuSatislarinKartindanHesaplanir()
        {
            // Only today's card sales count. The return, income, expense and yesterday's sale are
            // left out, leaving 400.
            Ekle(Islem(DateTime.Now, 0, 400), Islem(DateTime.Now, 0, 100, iade: true), Islem(DateTime.Now, 0, 50, gelir: true),
                Islem(DateTime.Now, 0, 70, gider: true), Islem(DateTime.Today.AddDays(-1), 0, 900));
            Assert.Equal(0, islemler.KartKomisyon());

            Ekle(new Sabit { KartKomisyon = 2.5 });
            // 400 × 2.5 / 100 = 10. With no Sabit row the commission is 0.
            Assert.Equal(10, islemler.KartKomisyon());
        }
    }
}
