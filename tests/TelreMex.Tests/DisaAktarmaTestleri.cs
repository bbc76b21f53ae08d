/*
 * Exports the report screen for 5–6 March to PDF and Excel and reads each file back to compare it
 * with what the screen shows. Each test opens the report with Goster and starts an export by
 * clicking a control inside Acilanlar. Kaydet then answers the save dialog that opens, with a path
 * or with null. The PDF is turned into text by the external pdftotext tool, and the workbook is
 * read with ClosedXML. Expected values come from the screen itself through Yazi and Hucreler, not
 * from fixed numbers.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace TelreMex.Tests
{
    public class DisaAktarmaTestleri : RaporVerisi
    {
        /// <summary>
        /// Toplamlar and Etiketler are parallel: entry i of Toplamlar is the screen box whose text
        /// must follow caption i of Etiketler. Their order is the order in which the twelve totals
        /// appear in the Excel sheet.
        /// </summary>
        static readonly string[] Toplamlar = { "tSatisKart", "tSatisNakit", "tIadeKart", "tIadeNakit", "tGelirKart", "tGelirNakit",
            "tGiderKart", "tGiderNakit", "tKdvToplam", "tKartKomisyon", "tAlacak", "tBorc" };
        static readonly string[] Etiketler = { "Satış Kart", "Satış Nakit", "İade Kart", "İade Nakit", "Gelir Kart", "Gelir Nakit",
            "Gider Kart", "Gider Nakit", "KDV Toplam", "Kart Komisyon", "Alacak", "Borç" };

        [Fact]
        public void PdfRaporuBaslikTarihToplamlarVeSatirlariYazar()
        {
            var rapor = Goster(Gun, Gun.AddDays(1));
            string yol = Dosya("rapor.pdf");
            string onerilen = null;
            Acilanlar(() => Tikla(Bul<Label>(rapor, "label11")), f => onerilen = Kaydet(f, yol));

            // The output is read to the end before WaitForExit, so the child process cannot block
            // on a full pipe. UTF-8 decoding keeps Turkish letters intact for the comparisons
            // below.
            var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", $"-layout \"{yol}\" -") { RedirectStandardOutput = true, UseShellExecute = false, StandardOutputEncoding = System.Text.Encoding.UTF8 });
            string[] satirlar = pdftotext.StandardOutput.ReadToEnd().Split('\n');
            pdftotext.WaitForExit();

            Assert.Equal("GENEL RAPOR", onerilen);
            // Lines are compared after Trim because -layout pads text with spaces to keep its page
            // position.
            Assert.Contains(satirlar, s => s.Trim() == "GENEL RAPOR");
            Assert.Contains(satirlar, s => s.Trim() == "Tarih : 5.03.2026 - 6.03.2026");
            for (int i = 0; i < Toplamlar.Length; i++)
            {
                Assert.Contains(satirlar, s => s.Trim() == Etiketler[i] + " : " + Yazi(rapor, Toplamlar[i]));
            }
            Assert.Contains(satirlar, s => s.Contains("IslemNo") && s.Contains("CariAdSoyad") && s.Contains("Tarih"));
            foreach (string[] satir in Hucreler(rapor, "gridListe"))
            {
                // Each grid row must match exactly one PDF line: a line that starts with the row's
                // first cell and a space and contains every other cell. A duplicated row fails
                // here.
                Assert.Single(satirlar, s => s.StartsWith(satir[0] + " ") && satir.All(s.Contains));
            }
        }

        [Fact]
        public void ExcelRaporuToplamlarVeIzgaraSatirlariniYazar()
        {
            var rapor = Goster(Gun, Gun.AddDays(1));
            string yol = Dosya("rapor.xlsx");
            Acilanlar(() => Tikla(Bul<Button>(rapor, "btnExcel")), f => Kaydet(f, yol));

            using (var kitap = new XLWorkbook(yol))
            {
                IXLWorksheet sayfa = kitap.Worksheet("GENEL RAPOR");
                // Each used row becomes a string array. Row 0 is the title, row 1 the date range,
                // rows 2 to 13 the totals, row 15 the grid headers, and rows 16 onward the grid
                // rows.
                string[][] hucreler = sayfa.RangeUsed().Rows().Select(r => r.Cells().Select(h => h.GetString()).ToArray()).ToArray();
                Assert.Equal("GENEL RAPOR", hucreler[0][0]);
                Assert.Equal(new[] { "Tarih", "5.03.2026 - 6.03.2026" }, hucreler[1].Take(2));
                Assert.Equal(Etiketler.Select((e, i) => new[] { e, Yazi(rapor, Toplamlar[i]) }), hucreler.Skip(2).Take(12).Select(r => r.Take(2)));
                DataGridView grid = Bul<DataGridView>(rapor, "gridListe");
                Assert.Equal(grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText), hucreler[15]);
                Assert.Equal(Hucreler(rapor, "gridListe"), hucreler.Skip(16));
                // Row 17 is the second grid row, the return of 6 March, so a true column is
                // written as the text Evet, as the grid shows it.
                Assert.Equal("Evet", hucreler[17][2]);
            }
        }

        [Fact]
        public void IptalEdilenDiyalogDosyaYazmaz()
        {
            var rapor = Goster(Gun, Gun.AddDays(1));
            // Both exports are started, through panelRapor and btnExcel, and any dialog that opens
            // is answered by Kaydet with a null path.
            Acilanlar(() => Tikla(Bul<Panel>(rapor, "panelRapor")), f => Kaydet(f, null));
            Acilanlar(() => Tikla(Bul<Button>(rapor, "btnExcel")), f => Kaydet(f, null));

            // No file whose name starts with GENEL RAPOR may appear, either in the folder Dosya
            // uses or in the working directory.
            Assert.Empty(Directory.GetFiles(Dosya(""), "GENEL RAPOR*"));
            Assert.Empty(Directory.GetFiles(Directory.GetCurrentDirectory(), "GENEL RAPOR*"));
        }
    }
}
