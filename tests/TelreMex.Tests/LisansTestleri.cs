/*
 * Checks the license form: an empty code gives a warning, while a typed code is checked and
 * rejected, whether it is sent by the button or by Enter. The numeric box accepts only digits and
 * the comma.
 */
using System.Windows.Forms;
using Xunit;

namespace TelreMex.Tests
{
    public class LisansTestleri : Ekran
    {
        [Fact]
        public void BosSifreUyariVerirYazilanSifreKontroleGiderVeReddedilir()
        {
            var lisans = new fLisans();
            lisans.Show();
            Button lisansla = Bul<Button>(lisans, "bKaydet");

            Assert.Equal(new[] { "Lisans Şifresi giriniz !! | HATA !!" }, Mesajlar(lisansla.PerformClick));

            Bul<TextBox>(lisans, "tLisansNo").Text = "12345";
            Assert.Equal(new[] { "Lisans şifresi hatalı !! | HATA !!" }, Mesajlar(lisansla.PerformClick));
            // Enter runs the same check as the Kaydet button.
            Assert.Equal(new[] { "Lisans şifresi hatalı !! | HATA !!" }, Mesajlar(() => Tus(lisans, Keys.Enter)));
        }

        [Fact]
        public void SifreKutusuHarfAlmaz()
        {
            var kutu = new tNumeric();
            var harf = new KeyPressEventArgs('a');
            var rakam = new KeyPressEventArgs('7');
            var ayrac = new KeyPressEventArgs(',');
            foreach (var tus in new[] { harf, rakam, ayrac })
            {
                // OnKeyPress is protected, so it is called through reflection, which runs the
                // box's key handler as a real key press would.
                typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(kutu, new object[] { tus });
            }
            // Handled set to true means the letter was refused.
            Assert.True(harf.Handled);
            Assert.False(rakam.Handled);
            Assert.False(ayrac.Handled);
        }
    }
}
