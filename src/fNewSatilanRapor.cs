/*
 * Read-only, borderless list of products ranked by quantity sold, built once on Load from the
 * Satis rows; Escape closes it. The grid columns come from the anonymous type, so their headers
 * are Ürün, Miktar and Tutar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelreMex
{
    public class fNewSatilanRapor : Form
    {
        private IContainer components = null;
        private lSandart lBaslik;
        private DataGridView gridListe;

        public fNewSatilanRapor()
        {
            InitializeComponent();
        }

        private void fNewSatilanRapor_Load(object sender, EventArgs e)
        {
            // İade olmayan satışlar ürüne göre toplanır, en çok satılan üstte.
            using (var db = new BarkodDbEntities())
            {
                // Grouping and sums run in the database, and ToList materialises them before the
                // context is disposed. Example: two non-return rows of one product with Miktar 2
                // and 3 give one row with Miktar 5.
                gridListe.DataSource = db.Satis.Where(a => a.Iade == false).GroupBy(a => a.UrunAd)
                    .Select(g => new { Ürün = g.Key, Miktar = g.Sum(a => a.Miktar), Tutar = g.Sum(a => a.Toplam) })
                    .OrderByDescending(a => a.Miktar).ToList();
            }
        }

        private void fNewSatilanRapor_KeyDown(object sender, KeyEventArgs e)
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
            this.gridListe = new DataGridView();
            ((ISupportInitialize)(this.gridListe)).BeginInit();
            this.SuspendLayout();
            // 
            // lBaslik
            // 
            this.lBaslik.AutoSize = true;
            this.lBaslik.Font = new Font("Segoe UI", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lBaslik.ForeColor = Color.FromArgb(31, 41, 55);
            this.lBaslik.Location = new Point(20, 15);
            this.lBaslik.Name = "lBaslik";
            this.lBaslik.Size = new Size(280, 28);
            this.lBaslik.TabIndex = 0;
            this.lBaslik.Text = "EN ÇOK SATAN ÜRÜNLER";
            // 
            // gridListe
            // 
            this.gridListe.AllowUserToAddRows = false;
            this.gridListe.AllowUserToDeleteRows = false;
            this.gridListe.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridListe.Location = new Point(20, 55);
            this.gridListe.Name = "gridListe";
            this.gridListe.ReadOnly = true;
            this.gridListe.RowHeadersVisible = false;
            this.gridListe.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridListe.Size = new Size(500, 380);
            this.gridListe.TabIndex = 1;
            // 
            // fNewSatilanRapor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(540, 455);
            this.Controls.Add(this.lBaslik);
            this.Controls.Add(this.gridListe);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "fNewSatilanRapor";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.fNewSatilanRapor_Load);
            this.KeyDown += new KeyEventHandler(this.fNewSatilanRapor_KeyDown);
            ((ISupportInitialize)(this.gridListe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
