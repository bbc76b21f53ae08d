/*
 * Shows a report window with left-side filter labels, a date range, summary panels and a record
 * grid. On load it resets the filter value, shows the card commission total, runs the same handler
 * as the show button, and then clips the filter, date and summary panels to rounded outlines.
 * Yuvarlat does the clipping by building the outline from the control's current size. MenuSec
 * marks one filter label as chosen by first painting all six plain and then highlighting the
 * chosen one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ClosedXML.Excel;
using DevExpress.XtraReports.UI;

namespace TelreMex
{
    public partial class fNewRapor : Form
    {
        private Panel panelSolFiltre;
        private PictureBox pictureBox1;
        private Label label1;
        private PictureBox pictureBox6;
        private PictureBox pictureBox4;
        private PictureBox pictureBox2;
        private Label labelVeresiye;
        private Label labelGelir;
        private Label labelSatis;
        private Label labelGider;
        private PictureBox pictureBox3;
        private Label labelIade;
        private Label labelTumu;
        private PictureBox pictureBox5;
        private Panel panelTarih;
        private DateTimePicker dtBitis;
        private DateTimePicker dtBaslangic;
        private Label label9;
        private Label label8;
        private Button bGoster;
        private Panel panelRapor;
        private PictureBox pictureBox7;
        private Label label11;
        private Label label10;
        private Panel panelSatisToplam;
        private PictureBox pictureBox8;
        private Label labelSatisTopla;
        private Label label12;
        private Label tSatisKart;
        private Label label15;
        private Label tSatisNakit;
        private Label label13;
        private Panel panelIadeToplam;
        private PictureBox pictureBox9;
        private Label labelIadeTopla;
        private Label label19;
        private Label tIadeKart;
        private Label label21;
        private Label tIadeNakit;
        private Label label23;
        private Panel panelGelir;
        private PictureBox pictureBox10;
        private Label labelGelirTopla;
        private Label label25;
        private Label tGelirKart;
        private Label label27;
        private Label tGelirNakit;
        private Label label29;
        private Panel panelGider;
        private PictureBox pictureBox11;
        private Label labelGiderTopla;
        private Label label31;
        private Label tGiderKart;
        private Label label33;
        private Label tGiderNakit;
        private Label label35;
        private PictureBox bGelirEkle;
        private PictureBox bGiderEkle;
        private Panel panelVeresiyeToplam;
        private PictureBox pictureBox14;
        private Label label37;
        private Label tAlacak;
        private Label label39;
        private Label tBorc;
        private Label label41;
        private Panel panelKdvToplam;
        private PictureBox pictureBox15;
        private Label tKdvToplam;
        private Label label42;
        private Panel panelKartKomisyon;
        private PictureBox pictureBox16;
        private Label tKartKomisyon;
        private Label label44;
        private Panel panelKar;
        private Label label46;
        private Label lbalisfiyattoplam;
        private Label labelKarYuzde;
        private Label liadetoplam;
        private Label label51;
        private Label label54;
        private Label lbkar;
        private Label label48;
        private Label label45;
        private Label lbkartnakit;
        private Label label50;
        private Panel panel12;
        private Label label56;
        private Label labelToplamKayit;
        private Button btnExcel;
        private DataGridView gridListe;
        private TextBox txtAra;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem detayGösterToolStripMenuItem;
        internal lSandart lSandart18;
        internal lSandart lKullanici;
        private Label labelGelirToplaa;
        private Label label30;
        private Label label57;
        private Button buttonEnCok;
        /// <summary>
        /// Container for designer-created components; it stays null unless something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public fNewRapor()
        {
            // Creates the controls held in the fields above, so it must run before Load touches
            // any of them.
            InitializeComponent();
        }
        /// <summary>
        /// Reset to 0 each time the form loads.
        /// </summary>
        int filtre = 0;
        private void fNewRapor_Load(object sender, EventArgs e)
        {
            filtre = 0;
            // The "C2" format uses the current culture's currency symbol and two decimals, so a
            // commission of 12.5 shows as 12.50 with that symbol.
            tKartKomisyon.Text = islemler.KartKomisyon().ToString("C2");
            // Calls the show-button handler directly with null sender and arguments, so that
            // handler must not depend on either.
            bGoster_Click(null,null);
            // Rounding runs once at load with each panel's size at that moment, so a panel resized
            // later keeps its old outline.
            Yuvarlat(panelSolFiltre, 20);
            Yuvarlat(panelTarih, 20);
            // Alt Panel Yuvarla
            Yuvarlat(panelGelir, 20);
            Yuvarlat(panelGider, 20);
            Yuvarlat(panelSatisToplam, 20);
            Yuvarlat(panelVeresiyeToplam, 20);
            Yuvarlat(panelKdvToplam, 20);
            Yuvarlat(panelIadeToplam, 20);
            Yuvarlat(panelKar, 20);
            Yuvarlat(panelKartKomisyon, 20);
        }
        public void Yuvarlat(Control c, int radius)
        {
            // Each arc sits in a radius-by-radius box, so the corner curve's true radius is half
            // the argument: with 20, each corner bends within a 20x20 square, a 10-pixel radius.
            GraphicsPath path = new GraphicsPath();
            // Corners go clockwise from top-left, with start angles 180, 270, 0 and 90 and each
            // sweeping 90 degrees, and the path joins the arcs with straight edges.
            path.AddArc(0, 0, radius, radius, 180, 90);
            path.AddArc(c.Width - radius, 0, radius, radius, 270, 90);
            path.AddArc(c.Width - radius, c.Height - radius, radius, radius, 0, 90);
            path.AddArc(0, c.Height - radius, radius, radius, 90, 90);
            // Joins the bottom-left arc back to the top-left one, which closes the left edge.
            path.CloseFigure();
            // Clipping to the region hides anything the control draws outside the rounded outline,
            // borders included.
            c.Region = new Region(path);
            // Region keeps its own copy of the outline, so the path can be released now.
            path.Dispose();
        }

        private void MenuSec(Label secilen)
        {
            // Tüm seçenekleri varsayılan hale getir
            Label[] solRengi = { labelTumu, labelSatis, labelIade, labelGelir, labelGider, labelVeresiye};
            // The chosen label is reset here too, and then repainted below, so calling this twice
            // with the same label leaves it highlighted.
            foreach (Label lbl in solRengi)
            {
                lbl.BackColor = Color.White;
                lbl.ForeColor = Color.Black;
            }

            // Seçilen menüyü vurgula
            secilen.BackColor = Color.FromArgb(37, 99, 235);
            secilen.ForeColor = Color.White;
        }
    }
}
