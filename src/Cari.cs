/*
 * Data holder with an Id, an AdSoyad text and ALACAK and BORC doubles.
 */
namespace TelreMex
{
    public class Cari
    {
        public int Id { get; set; }
        public string AdSoyad { get; set; }
        public double ALACAK { get; set; }
        public double BORC { get; set; }
    }
}
