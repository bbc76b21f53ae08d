/*
 * Row grouped with others of the same transaction through IslemNo, holding UrunAd, Miktar,
 * SatisFiyat, IskontoTutar, Toplam, KdvTutari, Iade and Tarih.
 */
using System;

namespace TelreMex
{
    public class Satis
    {
        public int Id { get; set; }
        public int IslemNo { get; set; }
        public string UrunAd { get; set; }
        public string Birim { get; set; }
        public double Miktar { get; set; }
        public double SatisFiyat { get; set; }
        public double IskontoTutar { get; set; }
        public double Toplam { get; set; }
        public double KdvTutari { get; set; }
        /// <summary>
        /// fNewSatilanRapor leaves out rows where Iade is true.
        /// </summary>
        public bool Iade { get; set; }
        public DateTime Tarih { get; set; }
        public string CariAdSoyad { get; set; }
    }
}
