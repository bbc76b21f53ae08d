/*
 * Data holder; islemler.KartKomisyon reads KartKomisyon from the first row as a percentage.
 */
namespace TelreMex
{
    public class Sabit
    {
        public int Id { get; set; }
        public string Unvan { get; set; }
        public string Adres { get; set; }
        public string Telefon { get; set; }
        public double KartKomisyon { get; set; }
    }
}
