/*
 * Prints the receipt of transaction 7 from the detail dialog and checks the lines of the text
 * preview window, which lists the report band by band.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TelreMex.Tests
{
    public class FisTestleri : Ekran
    {
        [Fact]
        public void FisYazdirDukkanIslemSatirlarVeOdemeyiListeler()
        {
            DateTime tarih = new DateTime(2026, 3, 5, 14, 7, 0);
            var islem = Islem(tarih, 60, 40, islemNo: 7);
            islem.Aciklama = "KART + NAKİT";
            Ekle(new Sabit { Unvan = "ÖRNEK BÜFE", Adres = "Kadıköy", Telefon = "0216 000 00 00", KartKomisyon = 2 }, islem,
                new Satis { IslemNo = 7, UrunAd = "ÇAY", Birim = "Adet", Miktar = 2, SatisFiyat = 10, IskontoTutar = 9, Toplam = 18, Tarih = tarih, CariAdSoyad = "GENEL MÜŞTERİ" },
                new Satis { IslemNo = 7, UrunAd = "SİMİT", Birim = "Adet", Miktar = 1, SatisFiyat = 15, IskontoTutar = 15, Toplam = 15, Tarih = tarih, CariAdSoyad = "GENEL MÜŞTERİ" });
            string[] satirlar = null;
            // The dialog's fields are set directly here, without going through the report screen.
            // Kart 40 and Nakit 60 match the seeded transaction.
            var detay = new fNewDetayGoster { islemno = 7, tarih = tarih, Kart = 40, Nakit = 60 };
            detay.Show();
            Acilanlar(Bul<Button>(detay, "bFisYazdir").PerformClick, f =>
            {
                // The preview window holds a single TextBox, whose Lines are the report as text.
                satirlar = f.Controls.OfType<TextBox>().Single().Lines;
                f.Close();
            });

            // Controls on one line are joined by spaces, and table rows are joined with " | ". The
            // prices use C2 in the current culture, as the table's format does.
            Assert.Equal(new[]
            {
                "ÖRNEK BÜFE",
                "Telefon :  0216 000 00 00 Tarih :  5.03.2026",
                "Adres :  Kadıköy Saat :  14:07",
                "Müşteri :  GENEL MÜŞTERİ İşlem No : 7",
                "Ürün Adı | Miktar | Birim | Fiyat | İsk. Fiyat | Tutar",
                "ÇAY | 2 | Adet | " + 10.0.ToString("C2") + " | " + 9.0.ToString("C2") + " | " + 18.0.ToString("C2"),
                "SİMİT | 1 | Adet | " + 15.0.ToString("C2") + " | " + 15.0.ToString("C2") + " | " + 15.0.ToString("C2"),
                "Genel Toplam :  0",
                "İndirimli Toplam :  100,00 ₺",
                "Ödeme Türü :  KART + NAKİT",
                "Kart :  ₺40",
                "Nakit :  ₺60",
                "(Mali Değeri Yoktur)",
            }, satirlar);
        }
    }
}
