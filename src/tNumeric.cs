/*
 * TextBox that filters typed characters in OnKeyPress.
 */
using System.Globalization;
using System.Windows.Forms;

namespace TelreMex
{
    public class tNumeric : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Rakam, kontrol tuşları ve geçerli kültürün ondalık ayracı geçer.
            string ayrac = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar.ToString() != ayrac)
            {
                // Handled drops the keystroke; pasted text and repeated separators are not
                // filtered here.
                e.Handled = true;
            }
            // base still runs, so KeyPress subscribers see every key, with Handled already set for
            // rejected ones.
            base.OnKeyPress(e);
        }
    }
}
