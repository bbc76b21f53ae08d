// Stand-in for the vendor's licence check. The key scheme is not part of this project, so no
// password is ever accepted here and the program always opens the licence window.
using System.Windows.Forms;

namespace TelreMex
{
    public class Kontrol
    {
        public bool LisansliMi()
        {
            return false;
        }

        public void Lisansla(string sifre)
        {
            MessageBox.Show("Lisans şifresi hatalı !!", "HATA !!");
        }
    }
}
