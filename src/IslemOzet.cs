/*
 * One transaction row with Nakit and Kart amounts, Iade, Gelir and Gider flags, customer fields,
 * user and Tarih.
 */
using System;

namespace TelreMex
{
    public class IslemOzet
    {
        public int Id { get; set; }
        public int IslemNo { get; set; }
        public bool Iade { get; set; }
        public double Nakit { get; set; }
        public double Kart { get; set; }
        public double? AlisFiyatToplam { get; set; }
        /// <summary>
        /// islemler.KartKomisyon counts only rows with Iade, Gelir and Gider all false.
        /// </summary>
        public bool Gelir { get; set; }
        public bool Gider { get; set; }
        public int CariID { get; set; }
        public string CariAdSoyad { get; set; }
        public string Aciklama { get; set; }
        public string Kullanici { get; set; }
        public DateTime Tarih { get; set; }
    }
}
