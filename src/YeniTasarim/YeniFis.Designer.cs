namespace TelreMex.YeniTasarim
{
    partial class YeniFis
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrUrunAdi = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMiktar = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrBirim = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFiyat = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrIsFiyat = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTutar = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGenelToplam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrİskGnlToplam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNakit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrKart = new DevExpress.XtraReports.UI.XRLabel();
            this.LOdemeTuru = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.LUnvan = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.LTarih = new DevExpress.XtraReports.UI.XRLabel();
            this.LTelefon = new DevExpress.XtraReports.UI.XRLabel();
            this.LAdres = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.LIslemNo = new DevExpress.XtraReports.UI.XRLabel();
            this.LMusteri = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.LSaat = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrBirimBaslik = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 15.875F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 1.905407F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 50.48238F;
            this.Detail.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail.Name = "Detail";
            // 
            // xrTable2
            // 
            this.xrTable2.Dpi = 254F;
            this.xrTable2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(7.999998F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 254F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(481.6729F, 46.43749F);
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UsePadding = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrUrunAdi,
            this.xrMiktar,
            this.xrBirim,
            this.xrFiyat,
            this.xrIsFiyat,
            this.xrTutar});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrUrunAdi
            // 
            this.xrUrunAdi.Dpi = 254F;
            this.xrUrunAdi.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.xrUrunAdi.Multiline = true;
            this.xrUrunAdi.Name = "xrUrunAdi";
            this.xrUrunAdi.StylePriority.UseFont = false;
            this.xrUrunAdi.StylePriority.UseTextAlignment = false;
            this.xrUrunAdi.Text = "Ürün Adı";
            this.xrUrunAdi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrUrunAdi.Weight = 1.5817106396346032D;
            // 
            // xrMiktar
            // 
            this.xrMiktar.Dpi = 254F;
            this.xrMiktar.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.xrMiktar.Multiline = true;
            this.xrMiktar.Name = "xrMiktar";
            this.xrMiktar.StylePriority.UseFont = false;
            this.xrMiktar.StylePriority.UseTextAlignment = false;
            this.xrMiktar.Text = "Miktar";
            this.xrMiktar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrMiktar.Weight = 0.7881190012257363D;
            // 
            // xrBirim
            // 
            this.xrBirim.Dpi = 254F;
            this.xrBirim.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.xrBirim.Multiline = true;
            this.xrBirim.Name = "xrBirim";
            this.xrBirim.StylePriority.UseFont = false;
            this.xrBirim.StylePriority.UseTextAlignment = false;
            this.xrBirim.Text = "Birim";
            this.xrBirim.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrBirim.Weight = 0.9109464734303099D;
            // 
            // xrFiyat
            // 
            this.xrFiyat.Dpi = 254F;
            this.xrFiyat.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.xrFiyat.Multiline = true;
            this.xrFiyat.Name = "xrFiyat";
            this.xrFiyat.StylePriority.UseFont = false;
            this.xrFiyat.StylePriority.UseTextAlignment = false;
            this.xrFiyat.Text = "Fiyat";
            this.xrFiyat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFiyat.TextFormatString = "{0:C2}";
            this.xrFiyat.Weight = 1.2047126374415138D;
            // 
            // xrIsFiyat
            // 
            this.xrIsFiyat.Dpi = 254F;
            this.xrIsFiyat.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.xrIsFiyat.Multiline = true;
            this.xrIsFiyat.Name = "xrIsFiyat";
            this.xrIsFiyat.StylePriority.UseFont = false;
            this.xrIsFiyat.StylePriority.UseTextAlignment = false;
            this.xrIsFiyat.Text = "İskonto Fiyat";
            this.xrIsFiyat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrIsFiyat.TextFormatString = "{0:C2}";
            this.xrIsFiyat.Weight = 1.1922275196159249D;
            // 
            // xrTutar
            // 
            this.xrTutar.Dpi = 254F;
            this.xrTutar.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.xrTutar.Multiline = true;
            this.xrTutar.Name = "xrTutar";
            this.xrTutar.StylePriority.UseFont = false;
            this.xrTutar.StylePriority.UseTextAlignment = false;
            this.xrTutar.Text = "Tutar";
            this.xrTutar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTutar.TextFormatString = "{0:C2}";
            this.xrTutar.Weight = 1.2852776462208932D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrGenelToplam,
            this.xrİskGnlToplam,
            this.xrLabel11,
            this.xrNakit,
            this.xrLabel14,
            this.xrLabel4,
            this.xrKart,
            this.LOdemeTuru,
            this.xrLabel8,
            this.xrLabel6});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 344.4872F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(46.63232F, 25.00001F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(254.9573F, 42.54504F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Genel Toplam : ";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrGenelToplam
            // 
            this.xrGenelToplam.Dpi = 254F;
            this.xrGenelToplam.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Miktar] * [SatisFiyat])")});
            this.xrGenelToplam.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrGenelToplam.LocationFloat = new DevExpress.Utils.PointFloat(301.5896F, 24.99993F);
            this.xrGenelToplam.Multiline = true;
            this.xrGenelToplam.Name = "xrGenelToplam";
            this.xrGenelToplam.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrGenelToplam.SizeF = new System.Drawing.SizeF(188.0833F, 42.54506F);
            this.xrGenelToplam.StylePriority.UseFont = false;
            this.xrGenelToplam.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGenelToplam.Summary = xrSummary1;
            this.xrGenelToplam.Text = "0";
            this.xrGenelToplam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGenelToplam.TextFormatString = "{0:C2}";
            // 
            // xrİskGnlToplam
            // 
            this.xrİskGnlToplam.Dpi = 254F;
            this.xrİskGnlToplam.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrİskGnlToplam.LocationFloat = new DevExpress.Utils.PointFloat(301.5896F, 67.54505F);
            this.xrİskGnlToplam.Multiline = true;
            this.xrİskGnlToplam.Name = "xrİskGnlToplam";
            this.xrİskGnlToplam.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrİskGnlToplam.SizeF = new System.Drawing.SizeF(188.0833F, 42.54507F);
            this.xrİskGnlToplam.StylePriority.UseFont = false;
            this.xrİskGnlToplam.StylePriority.UseTextAlignment = false;
            this.xrİskGnlToplam.Text = "0";
            this.xrİskGnlToplam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrİskGnlToplam.TextFormatString = "{0:C2}";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(49.23262F, 67.54514F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(252.3571F, 42.54504F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "İndirimli Toplam : ";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrNakit
            // 
            this.xrNakit.Dpi = 254F;
            this.xrNakit.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrNakit.LocationFloat = new DevExpress.Utils.PointFloat(302.2665F, 205.7635F);
            this.xrNakit.Multiline = true;
            this.xrNakit.Name = "xrNakit";
            this.xrNakit.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrNakit.SizeF = new System.Drawing.SizeF(135.5931F, 42.54504F);
            this.xrNakit.StylePriority.UseFont = false;
            this.xrNakit.StylePriority.UseTextAlignment = false;
            this.xrNakit.Text = "0";
            this.xrNakit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrNakit.TextFormatString = "{0:C2}";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(192.0791F, 205.7635F);
            this.xrLabel14.Multiline = true;
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(110.1875F, 42.54504F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Nakit : ";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(208.9472F, 163.2185F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(92.60418F, 42.54504F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Kart : ";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrKart
            // 
            this.xrKart.Dpi = 254F;
            this.xrKart.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrKart.LocationFloat = new DevExpress.Utils.PointFloat(301.5513F, 163.2185F);
            this.xrKart.Multiline = true;
            this.xrKart.Name = "xrKart";
            this.xrKart.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrKart.SizeF = new System.Drawing.SizeF(153.1765F, 42.54504F);
            this.xrKart.StylePriority.UseFont = false;
            this.xrKart.StylePriority.UseTextAlignment = false;
            this.xrKart.Text = "0";
            this.xrKart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrKart.TextFormatString = "{0:C2}";
            // 
            // LOdemeTuru
            // 
            this.LOdemeTuru.Dpi = 254F;
            this.LOdemeTuru.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LOdemeTuru.LocationFloat = new DevExpress.Utils.PointFloat(193.3259F, 120.6735F);
            this.LOdemeTuru.Multiline = true;
            this.LOdemeTuru.Name = "LOdemeTuru";
            this.LOdemeTuru.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.LOdemeTuru.SizeF = new System.Drawing.SizeF(296.3087F, 42.54497F);
            this.LOdemeTuru.StylePriority.UseFont = false;
            this.LOdemeTuru.StylePriority.UseTextAlignment = false;
            this.LOdemeTuru.Text = "xrLabel1";
            this.LOdemeTuru.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(78.32146F, 271.439F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(295.5956F, 47.9425F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "(Mali Değeri Yoktur)";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120.6735F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(193.3259F, 42.54497F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Ödeme Türü : ";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.LUnvan,
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.LTarih,
            this.LTelefon,
            this.LAdres,
            this.xrLabel7,
            this.LIslemNo,
            this.LMusteri,
            this.xrLabel9,
            this.LSaat,
            this.xrLabel10});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 209.1266F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // LUnvan
            // 
            this.LUnvan.Dpi = 254F;
            this.LUnvan.Font = new DevExpress.Drawing.DXFont("Segoe UI", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LUnvan.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.LUnvan.Multiline = true;
            this.LUnvan.Name = "LUnvan";
            this.LUnvan.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.LUnvan.SizeF = new System.Drawing.SizeF(481.7598F, 58.41999F);
            this.LUnvan.StylePriority.UseFont = false;
            this.LUnvan.StylePriority.UseTextAlignment = false;
            this.LUnvan.Text = "LUnvan";
            this.LUnvan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2.645813F, 71.33164F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(97.95833F, 42.54501F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Telefon : ";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 113.8766F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100.6041F, 42.54498F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Adres : ";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(286.5239F, 71.33166F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(90.52313F, 42.54501F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UsePadding = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Tarih : ";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // LTarih
            // 
            this.LTarih.Dpi = 254F;
            this.LTarih.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.LTarih.LocationFloat = new DevExpress.Utils.PointFloat(378.0765F, 71.33166F);
            this.LTarih.Multiline = true;
            this.LTarih.Name = "LTarih";
            this.LTarih.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 254F);
            this.LTarih.SizeF = new System.Drawing.SizeF(123.9235F, 42.54501F);
            this.LTarih.StylePriority.UseFont = false;
            this.LTarih.StylePriority.UsePadding = false;
            this.LTarih.StylePriority.UseTextAlignment = false;
            this.LTarih.Text = "xrLabel1";
            this.LTarih.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.LTarih.TextFormatString = "{0:d.MM.yyyy}";
            // 
            // LTelefon
            // 
            this.LTelefon.Dpi = 254F;
            this.LTelefon.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.LTelefon.LocationFloat = new DevExpress.Utils.PointFloat(100.6041F, 71.33166F);
            this.LTelefon.Multiline = true;
            this.LTelefon.Name = "LTelefon";
            this.LTelefon.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 254F);
            this.LTelefon.SizeF = new System.Drawing.SizeF(185.9198F, 42.54501F);
            this.LTelefon.StylePriority.UseFont = false;
            this.LTelefon.StylePriority.UsePadding = false;
            this.LTelefon.StylePriority.UseTextAlignment = false;
            this.LTelefon.Text = "xrLabel1";
            this.LTelefon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // LAdres
            // 
            this.LAdres.Dpi = 254F;
            this.LAdres.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.LAdres.LocationFloat = new DevExpress.Utils.PointFloat(100.6041F, 113.8766F);
            this.LAdres.Multiline = true;
            this.LAdres.Name = "LAdres";
            this.LAdres.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 254F);
            this.LAdres.SizeF = new System.Drawing.SizeF(185.9198F, 42.54502F);
            this.LAdres.StylePriority.UseFont = false;
            this.LAdres.StylePriority.UsePadding = false;
            this.LAdres.StylePriority.UseTextAlignment = false;
            this.LAdres.Text = "xrLabel1";
            this.LAdres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(286.5239F, 156.4217F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(136.6743F, 42.12161F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "İşlem No :";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // LIslemNo
            // 
            this.LIslemNo.Dpi = 254F;
            this.LIslemNo.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.LIslemNo.LocationFloat = new DevExpress.Utils.PointFloat(428.5765F, 156.4217F);
            this.LIslemNo.Multiline = true;
            this.LIslemNo.Name = "LIslemNo";
            this.LIslemNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.LIslemNo.SizeF = new System.Drawing.SizeF(73.42355F, 42.12166F);
            this.LIslemNo.StylePriority.UseFont = false;
            this.LIslemNo.StylePriority.UseTextAlignment = false;
            this.LIslemNo.Text = "xrLabel1";
            this.LIslemNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // LMusteri
            // 
            this.LMusteri.Dpi = 254F;
            this.LMusteri.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.LMusteri.LocationFloat = new DevExpress.Utils.PointFloat(117.4166F, 156.4217F);
            this.LMusteri.Multiline = true;
            this.LMusteri.Name = "LMusteri";
            this.LMusteri.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.LMusteri.SizeF = new System.Drawing.SizeF(169.1073F, 42.12163F);
            this.LMusteri.StylePriority.UseFont = false;
            this.LMusteri.StylePriority.UseTextAlignment = false;
            this.LMusteri.Text = "xrLabel1";
            this.LMusteri.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(2.645813F, 156.4217F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(114.7708F, 42.12161F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Müşteri : ";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // LSaat
            // 
            this.LSaat.Dpi = 254F;
            this.LSaat.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.LSaat.LocationFloat = new DevExpress.Utils.PointFloat(380.8223F, 113.8766F);
            this.LSaat.Multiline = true;
            this.LSaat.Name = "LSaat";
            this.LSaat.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 254F);
            this.LSaat.SizeF = new System.Drawing.SizeF(121.1778F, 42.54502F);
            this.LSaat.StylePriority.UseFont = false;
            this.LSaat.StylePriority.UsePadding = false;
            this.LSaat.StylePriority.UseTextAlignment = false;
            this.LSaat.Text = "xrLabel1";
            this.LSaat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.LSaat.TextFormatString = "{0:HH:mm}";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(297.6582F, 113.8766F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(80.10403F, 42.54502F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Saat : ";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 63.18267F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.Dpi = 254F;
            this.xrTable1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(7.999972F, 11.77081F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 254F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(481.6729F, 47.68427F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrBirimBaslik,
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell5});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseFont = false;
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Ürün Adı";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 1.5663177741441774D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Miktar";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 1.0866543455489592D;
            // 
            // xrBirimBaslik
            // 
            this.xrBirimBaslik.Dpi = 254F;
            this.xrBirimBaslik.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrBirimBaslik.Multiline = true;
            this.xrBirimBaslik.Name = "xrBirimBaslik";
            this.xrBirimBaslik.StylePriority.UseFont = false;
            this.xrBirimBaslik.StylePriority.UseTextAlignment = false;
            this.xrBirimBaslik.Text = "Birim";
            this.xrBirimBaslik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrBirimBaslik.Weight = 0.9143803148037578D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "Fiyat";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.8744835050669398D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "İsk. Fiyat";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 1.5017975589459545D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Font = new DevExpress.Drawing.DXFont("Segoe UI", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "Tutar";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.9515955930924254D;
            // 
            // YeniFis
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportFooter,
            this.ReportHeader,
            this.PageHeader});
            this.Dpi = 254F;
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(24F, 34F, 15.875F, 1.905407F);
            this.PageHeight = 734;
            this.PageWidth = 561;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.RollPaper = true;
            this.SnapGridSize = 25F;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrUrunAdi;
        private DevExpress.XtraReports.UI.XRTableCell xrMiktar;
        private DevExpress.XtraReports.UI.XRTableCell xrFiyat;
        private DevExpress.XtraReports.UI.XRTableCell xrIsFiyat;
        private DevExpress.XtraReports.UI.XRTableCell xrTutar;
        private DevExpress.XtraReports.UI.XRTableCell xrBirim;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel LOdemeTuru;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel LUnvan;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel LTarih;
        private DevExpress.XtraReports.UI.XRLabel LTelefon;
        private DevExpress.XtraReports.UI.XRLabel LAdres;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel LIslemNo;
        private DevExpress.XtraReports.UI.XRLabel LMusteri;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel LSaat;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrBirimBaslik;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRLabel xrNakit;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrKart;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrGenelToplam;
        private DevExpress.XtraReports.UI.XRLabel xrİskGnlToplam;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
    }
}
