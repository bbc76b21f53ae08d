/*
 * Helpers for turning entered text into numbers and for today's card commission amount.
 */
using System;
using System.Linq;

namespace TelreMex
{
    public static class islemler
    {
        public static double DoubleYap(string deger)
        {
            if (string.IsNullOrEmpty(deger))
            {
                return 0;
            }
            // Null or empty gives 0. Other text parses with the current culture and throws
            // FormatException if it is not numeric.
            return Convert.ToDouble(deger);
        }

        /// <summary>
        /// Bugünkü satışların kart toplamı üzerinden Sabit'teki komisyon oranı (yüzde).
        /// </summary>
        public static double KartKomisyon()
        {
            DateTime bugun = DateTime.Today;
            DateTime yarin = bugun.AddDays(1);
            using (var db = new BarkodDbEntities())
            {
                var sabit = db.Sabit.FirstOrDefault();
                if (sabit == null)
                {
                    return 0;
                }
                // Window runs from midnight to the next midnight, excluding return, Gelir and
                // Gider rows. The cast to double? lets Sum yield null on no rows, mapped to 0.
                double kart = db.IslemOzet.Where(a => a.Tarih >= bugun && a.Tarih < yarin && a.Iade == false && a.Gelir == false && a.Gider == false)
                    .Select(a => (double?)a.Kart).Sum() ?? 0;
                // Example: a 1000 card total at KartKomisyon 1.5 gives 15.
                return kart * sabit.KartKomisyon / 100;
            }
        }
    }
}
