/*
 * Shows one transaction in a borderless window. The caller sets the public fields before showing
 * the form. Load then writes them into the labels and fills the grid with the Satis rows that
 * share islemno. The print button passes islemno to YeniTasarim.YeniFis for a preview, and Escape
 * closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelreMex
{
    public class fNewDetayGoster : Form
    {
        private IContainer components = null;
        private lSandart lBaslik;
        private lSandart lTarih;
        private lSandart lKullanici;
        private lSandart lMusteri;
        private lSandart lKart;
        private lSandart lNakit;
        private lSandart lAciklama;
        private DataGridView gridSatis;
        private Button bFisYazdir;
        public int islemno;
        public DateTime tarih;
        public string kullanici;
        public string CariAdSoyad;
        public string Aciklama;
        public double Kart;
        public double Nakit;

        public fNewDetayGoster()
        {
            InitializeComponent();
        }

        private void fNewDetayGoster_Load(object sender, EventArgs e)
        {
            lBaslik.Text = "İŞLEM DETAYI : " + islemno;
            lTarih.Text = "Tarih : " + tarih.ToString();
            lKullanici.Text = "Kullanıcı : " + kullanici;
            lMusteri.Text = "Müşteri : " + CariAdSoyad;
            // C2 formats with the current culture's currency symbol and two decimals.
            lKart.Text = "Kart : " + Kart.ToString("C2");
            lNakit.Text = "Nakit : " + Nakit.ToString("C2");
            lAciklama.Text = "Ödeme Türü : " + Aciklama;
            using (var db = new BarkodDbEntities())
            {
                gridSatis.DataSource = db.Satis.Where(a => a.IslemNo == islemno)
                    .Select(a => new { a.UrunAd, a.Miktar, a.Birim, a.SatisFiyat, a.IskontoTutar, a.Toplam }).ToList();
            }
            string[] basliklar = { "Ürün", "Miktar", "Birim", "Fiyat", "İskonto Fiyat", "Tutar" };
            // Renames columns by position, so basliklar must match the projection's property
            // order; an index missing from Columns throws.
            for (int i = 0; i < basliklar.Length; i++)
            {
                gridSatis.Columns[i].HeaderText = basliklar[i];
            }
        }

        private void bFisYazdir_Click(object sender, EventArgs e)
        {
            new YeniTasarim.YeniFis(islemno).ShowPreviewDialog();
        }

        /// <summary>
        /// With no border or caption buttons, Escape is the way to close; KeyPreview lets the form
        /// see it before the focused control.
        /// </summary>
        private void fNewDetayGoster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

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
            this.lBaslik = new lSandart();
            this.lTarih = new lSandart();
            this.lKullanici = new lSandart();
            this.lMusteri = new lSandart();
            this.lKart = new lSandart();
            this.lNakit = new lSandart();
            this.lAciklama = new lSandart();
            this.gridSatis = new DataGridView();
            this.bFisYazdir = new Button();
            ((ISupportInitialize)(this.gridSatis)).BeginInit();
            this.SuspendLayout();
            // 
            // lBaslik
            // 
            this.lBaslik.AutoSize = true;
            this.lBaslik.Font = new Font("Segoe UI", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lBaslik.ForeColor = Color.FromArgb(31, 41, 55);
            this.lBaslik.Location = new Point(20, 15);
            this.lBaslik.Name = "lBaslik";
            this.lBaslik.Size = new Size(160, 28);
            this.lBaslik.TabIndex = 0;
            this.lBaslik.Text = "İŞLEM DETAYI";
            // 
            // lTarih
            // 
            this.lTarih.AutoSize = true;
            this.lTarih.Font = new Font("Segoe UI", 9.75F);
            this.lTarih.Location = new Point(22, 55);
            this.lTarih.Name = "lTarih";
            this.lTarih.Size = new Size(45, 17);
            this.lTarih.TabIndex = 0;
            this.lTarih.Text = "Tarih : ";
            // 
            // lKullanici
            // 
            this.lKullanici.AutoSize = true;
            this.lKullanici.Font = new Font("Segoe UI", 9.75F);
            this.lKullanici.Location = new Point(22, 80);
            this.lKullanici.Name = "lKullanici";
            this.lKullanici.Size = new Size(70, 17);
            this.lKullanici.TabIndex = 0;
            this.lKullanici.Text = "Kullanıcı : ";
            // 
            // lMusteri
            // 
            this.lMusteri.AutoSize = true;
            this.lMusteri.Font = new Font("Segoe UI", 9.75F);
            this.lMusteri.Location = new Point(22, 105);
            this.lMusteri.Name = "lMusteri";
            this.lMusteri.Size = new Size(62, 17);
            this.lMusteri.TabIndex = 0;
            this.lMusteri.Text = "Müşteri : ";
            // 
            // lKart
            // 
            this.lKart.AutoSize = true;
            this.lKart.Font = new Font("Segoe UI", 9.75F);
            this.lKart.Location = new Point(320, 55);
            this.lKart.Name = "lKart";
            this.lKart.Size = new Size(42, 17);
            this.lKart.TabIndex = 0;
            this.lKart.Text = "Kart : ";
            // 
            // lNakit
            // 
            this.lNakit.AutoSize = true;
            this.lNakit.Font = new Font("Segoe UI", 9.75F);
            this.lNakit.Location = new Point(320, 80);
            this.lNakit.Name = "lNakit";
            this.lNakit.Size = new Size(48, 17);
            this.lNakit.TabIndex = 0;
            this.lNakit.Text = "Nakit : ";
            // 
            // lAciklama
            // 
            this.lAciklama.AutoSize = true;
            this.lAciklama.Font = new Font("Segoe UI", 9.75F);
            this.lAciklama.Location = new Point(320, 105);
            this.lAciklama.Name = "lAciklama";
            this.lAciklama.Size = new Size(88, 17);
            this.lAciklama.TabIndex = 0;
            this.lAciklama.Text = "Ödeme Türü : ";
            // 
            // gridSatis
            // 
            this.gridSatis.AllowUserToAddRows = false;
            this.gridSatis.AllowUserToDeleteRows = false;
            this.gridSatis.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSatis.Location = new Point(20, 135);
            this.gridSatis.Name = "gridSatis";
            this.gridSatis.ReadOnly = true;
            this.gridSatis.RowHeadersVisible = false;
            this.gridSatis.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridSatis.Size = new Size(600, 250);
            this.gridSatis.TabIndex = 1;
            // 
            // bFisYazdir
            // 
            this.bFisYazdir.BackColor = Color.FromArgb(37, 99, 235);
            this.bFisYazdir.FlatStyle = FlatStyle.Flat;
            this.bFisYazdir.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.bFisYazdir.ForeColor = Color.White;
            this.bFisYazdir.Location = new Point(507, 395);
            this.bFisYazdir.Name = "bFisYazdir";
            this.bFisYazdir.Size = new Size(113, 38);
            this.bFisYazdir.TabIndex = 2;
            this.bFisYazdir.Text = "FİŞ YAZDIR";
            this.bFisYazdir.UseVisualStyleBackColor = false;
            this.bFisYazdir.Click += new EventHandler(this.bFisYazdir_Click);
            // 
            // fNewDetayGoster
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(640, 450);
            this.Controls.Add(this.lBaslik);
            this.Controls.Add(this.lTarih);
            this.Controls.Add(this.lKullanici);
            this.Controls.Add(this.lMusteri);
            this.Controls.Add(this.lKart);
            this.Controls.Add(this.lNakit);
            this.Controls.Add(this.lAciklama);
            this.Controls.Add(this.gridSatis);
            this.Controls.Add(this.bFisYazdir);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "fNewDetayGoster";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.fNewDetayGoster_Load);
            this.KeyDown += new KeyEventHandler(this.fNewDetayGoster_KeyDown);
            ((ISupportInitialize)(this.gridSatis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
