/*
 * Records a single hand-entered amount as an IslemOzet row. The caller sets gelirgider and
 * kullanici. gelirgider becomes the title and decides the Gelir and Gider flags, and kullanici is
 * stored with the row. Saving closes the form; Escape closes it without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreMex
{
    public class fNewGelirGider : Form
    {
        private IContainer components = null;
        private lSandart lBaslik;
        private lSandart lSandart1;
        private lSandart lSandart2;
        private lSandart lSandart3;
        private tNumeric tNakit;
        private tNumeric tKart;
        private TextBox tAciklama;
        private Button bKaydet;
        public string gelirgider;
        public string kullanici;

        public fNewGelirGider()
        {
            InitializeComponent();
        }

        private void fNewGelirGider_Load(object sender, EventArgs e)
        {
            lBaslik.Text = gelirgider;
        }

        private void bKaydet_Click(object sender, EventArgs e)
        {
            // Only both boxes empty is rejected. An empty one is stored as 0 by DoubleYap, so
            // entering only cash gives Kart = 0.
            if (tNakit.Text == "" && tKart.Text == "")
            {
                MessageBox.Show("Tutar giriniz !!", "HATA !!");
            }
            else
            {
                using (var db = new BarkodDbEntities())
                {
                    IslemOzet io = new IslemOzet();
                    // İşlem No 0: rapor bu satır için detay açmaz.
                    io.IslemNo = 0;
                    io.Tarih = DateTime.Now;
                    io.Iade = false;
                    // Exact, case-sensitive matches on "GELİR" and "GİDER". Any other gelirgider
                    // leaves both flags false, and islemler.KartKomisyon then counts the row's
                    // Kart among sales.
                    io.Gelir = gelirgider == "GELİR";
                    io.Gider = gelirgider == "GİDER";
                    // Conversion uses the current culture. A lone separator, a second separator or
                    // pasted non-numeric text throws FormatException before anything is saved.
                    io.Nakit = islemler.DoubleYap(tNakit.Text);
                    io.Kart = islemler.DoubleYap(tKart.Text);
                    io.Aciklama = tAciklama.Text;
                    io.Kullanici = kullanici;
                    io.CariID = 1;
                    io.CariAdSoyad = "GENEL MÜŞTERİ";
                    db.IslemOzet.Add(io);
                    db.SaveChanges();
                }
                Close();
            }
        }

        private void fNewGelirGider_KeyDown(object sender, KeyEventArgs e)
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
            this.lSandart1 = new lSandart();
            this.lSandart2 = new lSandart();
            this.lSandart3 = new lSandart();
            this.tNakit = new tNumeric();
            this.tKart = new tNumeric();
            this.tAciklama = new TextBox();
            this.bKaydet = new Button();
            this.SuspendLayout();
            // 
            // lBaslik
            // 
            this.lBaslik.AutoSize = true;
            this.lBaslik.Font = new Font("Segoe UI", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lBaslik.ForeColor = Color.FromArgb(31, 41, 55);
            this.lBaslik.Location = new Point(20, 15);
            this.lBaslik.Name = "lBaslik";
            this.lBaslik.Size = new Size(70, 28);
            this.lBaslik.TabIndex = 0;
            this.lBaslik.Text = "GELİR";
            // 
            // lSandart1
            // 
            this.lSandart1.AutoSize = true;
            this.lSandart1.Font = new Font("Segoe UI", 9.75F);
            this.lSandart1.Location = new Point(22, 63);
            this.lSandart1.Name = "lSandart1";
            this.lSandart1.Size = new Size(48, 17);
            this.lSandart1.TabIndex = 0;
            this.lSandart1.Text = "Nakit : ";
            // 
            // lSandart2
            // 
            this.lSandart2.AutoSize = true;
            this.lSandart2.Font = new Font("Segoe UI", 9.75F);
            this.lSandart2.Location = new Point(22, 98);
            this.lSandart2.Name = "lSandart2";
            this.lSandart2.Size = new Size(42, 17);
            this.lSandart2.TabIndex = 0;
            this.lSandart2.Text = "Kart : ";
            // 
            // lSandart3
            // 
            this.lSandart3.AutoSize = true;
            this.lSandart3.Font = new Font("Segoe UI", 9.75F);
            this.lSandart3.Location = new Point(22, 133);
            this.lSandart3.Name = "lSandart3";
            this.lSandart3.Size = new Size(70, 17);
            this.lSandart3.TabIndex = 0;
            this.lSandart3.Text = "Açıklama : ";
            // 
            // tNakit
            // 
            this.tNakit.Font = new Font("Segoe UI", 9.75F);
            this.tNakit.Location = new Point(110, 60);
            this.tNakit.Name = "tNakit";
            this.tNakit.Size = new Size(180, 25);
            this.tNakit.TabIndex = 1;
            this.tNakit.TextAlign = HorizontalAlignment.Right;
            // 
            // tKart
            // 
            this.tKart.Font = new Font("Segoe UI", 9.75F);
            this.tKart.Location = new Point(110, 95);
            this.tKart.Name = "tKart";
            this.tKart.Size = new Size(180, 25);
            this.tKart.TabIndex = 2;
            this.tKart.TextAlign = HorizontalAlignment.Right;
            // 
            // tAciklama
            // 
            this.tAciklama.Font = new Font("Segoe UI", 9.75F);
            this.tAciklama.Location = new Point(110, 130);
            this.tAciklama.Name = "tAciklama";
            this.tAciklama.Size = new Size(180, 25);
            this.tAciklama.TabIndex = 3;
            // 
            // bKaydet
            // 
            this.bKaydet.BackColor = Color.FromArgb(37, 99, 235);
            this.bKaydet.FlatStyle = FlatStyle.Flat;
            this.bKaydet.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.bKaydet.ForeColor = Color.White;
            this.bKaydet.Location = new Point(177, 170);
            this.bKaydet.Name = "bKaydet";
            this.bKaydet.Size = new Size(113, 38);
            this.bKaydet.TabIndex = 4;
            this.bKaydet.Text = "KAYDET";
            this.bKaydet.UseVisualStyleBackColor = false;
            this.bKaydet.Click += new EventHandler(this.bKaydet_Click);
            // 
            // fNewGelirGider
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(312, 225);
            this.Controls.Add(this.lBaslik);
            this.Controls.Add(this.lSandart1);
            this.Controls.Add(this.lSandart2);
            this.Controls.Add(this.lSandart3);
            this.Controls.Add(this.tNakit);
            this.Controls.Add(this.tKart);
            this.Controls.Add(this.tAciklama);
            this.Controls.Add(this.bKaydet);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "fNewGelirGider";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.fNewGelirGider_Load);
            this.KeyDown += new KeyEventHandler(this.fNewGelirGider_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
