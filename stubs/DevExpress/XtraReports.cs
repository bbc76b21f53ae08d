// Stand-in for the DevExpress reporting library (XtraReports 22.2), which is commercial and not
// served here. It holds only what YeniFis and its designer file use: layout values (Dpi, sizes,
// fonts, margins, weights, style priorities) are simply kept, DataBindings.Add records which
// member of the data rows a control shows, and ShowPreviewDialog opens a plain window that lists
// the report band by band as text. Expression bindings and summaries are the engine's work and
// are not evaluated here: such a control shows its own Text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { TenthsOfAMillimeter }

    public enum SummaryRunning { Report }

    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }

        public string EventName { get; }
        public string PropertyName { get; }
        public string Expression { get; }
    }

    public class XRBinding
    {
        public string PropertyName;
        public object DataSource;
        public string DataMember;
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public void Add(string propertyName, object dataSource, string dataMember)
        {
            Add(new XRBinding { PropertyName = propertyName, DataSource = dataSource, DataMember = dataMember });
        }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; }
        public bool UsePadding { get; set; }
        public bool UseTextAlignment { get; set; }
    }

    public class XRControl : Component, ISupportInitialize
    {
        public float Dpi { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public string TextFormatString { get; set; }
        public DXFont Font { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool Multiline { get; set; }
        public double Weight { get; set; }
        public XRSummary Summary { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();
        public List<XRControl> Controls { get; } = new List<XRControl>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The control's text for one data row: the bound member's value, else Text.</summary>
        internal string Metin(object satir)
        {
            XRBinding baglanti = DataBindings.FirstOrDefault(b => b.PropertyName == "Text");
            object deger = Text;
            if (baglanti != null && satir != null)
            {
                // A bound member the row does not have gives null here, which prints as an empty
                // string.
                deger = TypeDescriptor.GetProperties(satir)[baglanti.DataMember]?.GetValue(satir);
            }
            if (string.IsNullOrEmpty(TextFormatString))
            {
                return Convert.ToString(deger, CultureInfo.CurrentCulture);
            }
            return string.Format(CultureInfo.CurrentCulture, TextFormatString, deger);
        }
    }

    public class XRLabel : XRControl
    {
    }

    public class XRTableCell : XRControl
    {
    }

    public class XRTableRow : XRControl
    {
        public List<XRTableCell> Cells { get; } = new List<XRTableCell>();
    }

    public class XRTable : XRControl
    {
        public List<XRTableRow> Rows { get; } = new List<XRTableRow>();
    }

    public class HierarchyPrintOptions
    {
        public float Indent { get; set; }
    }

    public class Band : XRControl
    {
        public float HeightF { get; set; }
    }

    public class TopMarginBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class DetailBand : Band
    {
        public HierarchyPrintOptions HierarchyPrintOptions { get; } = new HierarchyPrintOptions();
    }

    public class ReportFooterBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class XtraReport : Band
    {
        static readonly Type[] BantSirasi =
        {
            typeof(TopMarginBand), typeof(ReportHeaderBand), typeof(PageHeaderBand),
            typeof(DetailBand), typeof(ReportFooterBand), typeof(BottomMarginBand)
        };

        public List<Band> Bands { get; } = new List<Band>();
        public object DataSource { get; set; }
        public DXMargins Margins { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public PaperKind PaperKind { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public bool RollPaper { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }

        public void ShowPreviewDialog()
        {
            using (Form onizleme = new Form())
            {
                TextBox metin = new TextBox
                {
                    Dock = DockStyle.Fill,
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Both,
                    Font = new Font(FontFamily.GenericMonospace, 9F),
                    Lines = Satirlar().ToArray()
                };
                onizleme.Text = GetType().Name;
                onizleme.ClientSize = new Size(480, 640);
                onizleme.StartPosition = FormStartPosition.CenterScreen;
                onizleme.Controls.Add(metin);
                onizleme.ShowDialog();
            }
        }

        /// <summary>
        /// The report as text, band by band in print order: controls that stand on one line are
        /// joined, a table gives a line per row, and the detail band is repeated per data row.
        /// </summary>
        List<string> Satirlar()
        {
            object kaynak = DataSource is ObjectDataSource ods ? ods.DataSource : DataSource;
            List<object> veriler = (kaynak as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
            object ilk = veriler.FirstOrDefault();
            List<string> satirlar = new List<string>();
            // Bands print in BantSirasi's order whatever order they were added in. A band type
            // missing from it gets index −1 and comes first.
            foreach (Band bant in Bands.OrderBy(b => Array.IndexOf(BantSirasi, b.GetType())))
            {
                // Only the detail band repeats per data row. Every other band is printed once
                // against the first row, or against null when there are no rows, and then bound
                // controls show their own Text.
                foreach (object satir in bant is DetailBand ? veriler : new List<object> { ilk })
                {
                    // Controls whose Y rounds to the same value share one line, ordered by X. The
                    // tables on that line come first, one line per row, and the other controls
                    // follow joined by spaces. A blank line is dropped.
                    foreach (var hiza in bant.Controls.GroupBy(c => Math.Round(c.LocationFloat.Y)).OrderBy(g => g.Key))
                    {
                        List<XRControl> sirali = hiza.OrderBy(c => c.LocationFloat.X).ToList();
                        foreach (XRTable tablo in sirali.OfType<XRTable>())
                        {
                            satirlar.AddRange(tablo.Rows.Select(r => string.Join(" | ", r.Cells.Select(h => h.Metin(satir)))));
                        }
                        string yazi = string.Join(" ", sirali.Where(c => !(c is XRTable)).Select(c => c.Metin(satir)));
                        if (yazi.Trim() != "")
                        {
                            satirlar.Add(yazi);
                        }
                    }
                }
            }
            return satirlar;
        }
    }
}
