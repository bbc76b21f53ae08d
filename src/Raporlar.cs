/*
 * Exports a DataGridView, a title and 13 labelled totals to a PDF or Excel file that the user
 * picks. Callers fill the public static strings first. Each export then gets a path from DosyaSec
 * and reads Toplamlar and Tablo, so both formats carry the same text in the same order. Cancelling
 * the dialog writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using PdfSharpCore;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace TelreMex
{
    public static class Raporlar
    {
        /// <summary>
        /// Shared state read by every export. Set all fields before each call, since values from an
        /// earlier report stay in place, and Baslik also becomes the suggested file name.
        /// </summary>
        public static string Baslik;
        public static string SatisKart;
        public static string SatisNakit;
        public static string IadeKart;
        public static string IadeNakit;
        public static string GelirKart;
        public static string GelirNakit;
        public static string GiderKart;
        public static string GiderNakit;
        public static string TarihBaslangic;
        public static string TarihBitis;
        public static string KdvToplam;
        public static string KartKomisyon;
        public static string Alacak;
        public static string Borc;

        public static void RaporSayfasiRaporu(DataGridView grid)
        {
            string dosya = DosyaSec("PDF Dosyası (*.pdf)|*.pdf", "pdf");
            if (dosya == null)
            {
                return;
            }
            List<string[]> tablo = Tablo(grid);
            XFont baslikFont = new XFont("DejaVu Sans", 14, XFontStyle.Bold);
            XFont font = new XFont("DejaVu Sans", 7);
            PdfDocument belge = new PdfDocument();
            PdfPage sayfa = null;
            XGraphics g = null;
            double y = 0;
            // Disposes the previous page's XGraphics, adds a landscape page and resets y to the
            // 40-point top margin; sayfa, g and y are shared with the code below.
            void YeniSayfa()
            {
                g?.Dispose();
                sayfa = belge.AddPage();
                sayfa.Orientation = PageOrientation.Landscape;
                g = XGraphics.FromPdfPage(sayfa);
                y = 40;
            }
            YeniSayfa();
            // Title and totals appear only on the first page; later pages start directly with
            // table rows.
            g.DrawString(Baslik, baslikFont, XBrushes.Black, 40, y);
            y += 24;
            foreach (string[] toplam in Toplamlar())
            {
                g.DrawString(toplam[0] + " : " + toplam[1], font, XBrushes.Black, 40, y);
                y += 12;
            }
            // With 13 totals the table starts at y = 40 + 24 + 13 × 12 + 12 = 232.
            y += 12;
            // Her sütun en geniş yazısı kadar; sayfaya sığmazsa hepsi aynı oranda daraltılır.
            double[] genislik = tablo[0].Select((_, i) => tablo.Max(r => g.MeasureString(r[i], font).Width) + 8).ToArray();
            // Usable width is the page width less 40-point margins on each side. oran is capped at
            // 1, and Math.Max(1, …) avoids dividing by zero. Example: widths summing to 1000 with
            // 700 usable give oran 0.7, so each column step shrinks while the text stays 7-point.
            double oran = Math.Min(1, (sayfa.Width - 80) / Math.Max(1, genislik.Sum()));
            foreach (string[] satir in tablo)
            {
                // A new page starts once y passes 40 points above the bottom edge; the header row
                // is not repeated on later pages.
                if (y > sayfa.Height - 40)
                {
                    YeniSayfa();
                }
                double x = 40;
                for (int i = 0; i < satir.Length; i++)
                {
                    g.DrawString(satir[i], font, XBrushes.Black, x, y);
                    x += genislik[i] * oran;
                }
                y += 12;
            }
            g.Dispose();
            belge.Save(dosya);
        }

        public static void ExcelRaporu(DataGridView grid, string sayfaAdi)
        {
            string dosya = DosyaSec("Excel Dosyası (*.xlsx)|*.xlsx", "xlsx");
            if (dosya == null)
            {
                return;
            }
            using (XLWorkbook kitap = new XLWorkbook())
            {
                IXLWorksheet sayfa = kitap.Worksheets.Add(sayfaAdi);
                sayfa.Cell(1, 1).Value = Baslik;
                int satir = 2;
                foreach (string[] toplam in Toplamlar())
                {
                    sayfa.Cell(satir, 1).Value = toplam[0];
                    sayfa.Cell(satir, 2).Value = toplam[1];
                    satir++;
                }
                // Leaves a blank row: 13 totals fill rows 2 to 14, so the table header lands on
                // row 16.
                satir++;
                foreach (string[] hucreler in Tablo(grid))
                {
                    for (int i = 0; i < hucreler.Length; i++)
                    {
                        sayfa.Cell(satir, i + 1).Value = hucreler[i];
                    }
                    satir++;
                }
                kitap.SaveAs(dosya);
            }
        }

        /// <summary>
        /// Returns the chosen path, or null when the dialog ends with anything but OK; Baslik is
        /// proposed as the file name.
        /// </summary>
        static string DosyaSec(string filtre, string uzanti)
        {
            using (SaveFileDialog kaydet = new SaveFileDialog())
            {
                kaydet.Filter = filtre;
                kaydet.DefaultExt = uzanti;
                kaydet.FileName = Baslik;
                return kaydet.ShowDialog() == DialogResult.OK ? kaydet.FileName : null;
            }
        }

        static List<string[]> Toplamlar()
        {
            return new List<string[]>
            {
                new[] { "Tarih", TarihBaslangic + " - " + TarihBitis },
                new[] { "Satış Kart", SatisKart },
                new[] { "Satış Nakit", SatisNakit },
                new[] { "İade Kart", IadeKart },
                new[] { "İade Nakit", IadeNakit },
                new[] { "Gelir Kart", GelirKart },
                new[] { "Gelir Nakit", GelirNakit },
                new[] { "Gider Kart", GiderKart },
                new[] { "Gider Nakit", GiderNakit },
                new[] { "KDV Toplam", KdvToplam },
                new[] { "Kart Komisyon", KartKomisyon },
                new[] { "Alacak", Alacak },
                new[] { "Borç", Borc }
            };
        }

        /// <summary>
        /// Başlık satırı ve her satır, ızgaranın gösterdiği gibi (biçimli değerler, görünen sütunlar).
        /// </summary>
        static List<string[]> Tablo(DataGridView grid)
        {
            // Visible columns in DisplayIndex order, so the export follows the on-screen order
            // even after columns are dragged.
            List<DataGridViewColumn> sutunlar = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            List<string[]> tablo = new List<string[]> { sutunlar.Select(c => c.HeaderText).ToArray() };
            foreach (DataGridViewRow satir in grid.Rows)
            {
                // Cells are read by each column's Index, its position in Columns, not its display
                // position. Convert.ToString turns a null FormattedValue into an empty string.
                tablo.Add(sutunlar.Select(c => Convert.ToString(satir.Cells[c.Index].FormattedValue)).ToArray());
            }
            return tablo;
        }
    }
}
