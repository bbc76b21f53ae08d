/*
 * Data holder pairing an integer Id with an integer IslemNo.
 */
namespace TelreMex
{
    public class IndirimOzet
    {
        public int Id { get; set; }
        public int IslemNo { get; set; }
    }
}
