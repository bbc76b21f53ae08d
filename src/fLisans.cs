/*
 * Shows a fixed-size borderless dialog where the user types a license password. Clicking the
 * license button or pressing Enter hands any non-empty text to Kontrol.Lisansla, Escape closes
 * only this form, and the cancel button ends the whole application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreMex
{
    public class fLisans : Form
    {
        private IContainer components = null;
        private lSandart lSandart1;
        private Button bKaydet;
        /// <summary>
        /// Internal rather than private, so other code in the assembly can reach this label, which
        /// starts out showing "00000".
        /// </summary>
        internal lSandart lKontrolNo;
        private lSandart lSandart2;
        private lSandart lSandart3;
        private Button button1;
        private tNumeric tLisansNo;
        private PictureBox pictureBox1;

        public fLisans()
        {
            InitializeComponent();
        }

        private void bKaydet_Click(object sender, EventArgs e)
        {
            // Only the empty string is rejected; whitespace-only input still goes to Lisansla.
            if (tLisansNo.Text != "")
            {
                Kontrol Yoxla = new Kontrol();
                Yoxla.Lisansla(tLisansNo.Text);
            }
            else
            {
                MessageBox.Show("Lisans Şifresi giriniz !!", "HATA !!");
            }
        }

        private void fLisans_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Unlike the button, Enter with an empty box does nothing and shows no message.
                if (tLisansNo.Text != "")
                {
                    Kontrol Yoxla = new Kontrol();
                    Yoxla.Lisansla(tLisansNo.Text);
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Application.Exit stops the whole application, not just this dialog.
            Application.Exit();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fLisans));
            this.pictureBox1 = new PictureBox();
            this.button1 = new Button();
            this.bKaydet = new Button();
            this.tLisansNo = new tNumeric();
            this.lKontrolNo = new lSandart();
            this.lSandart2 = new lSandart();
            this.lSandart3 = new lSandart();
            this.lSandart1 = new lSandart();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::TelreMex.Properties.Resources.icons8_password_100;
            this.pictureBox1.Location = new Point(12, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(100, 100);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.BackColor = Color.CadetBlue;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.button1.ForeColor = Color.White;
            this.button1.Image = global::TelreMex.Properties.Resources.icons8_cancel_32;
            this.button1.Location = new Point(123, 120);
            this.button1.Name = "button1";
            this.button1.Size = new Size(113, 38);
            this.button1.TabIndex = 2;
            this.button1.Text = " İPTAL ET";
            this.button1.TextAlign = ContentAlignment.MiddleRight;
            this.button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // bKaydet
            // 
            this.bKaydet.BackColor = Color.CadetBlue;
            this.bKaydet.FlatAppearance.BorderSize = 0;
            this.bKaydet.FlatStyle = FlatStyle.Flat;
            this.bKaydet.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.bKaydet.ForeColor = Color.White;
            this.bKaydet.Image = global::TelreMex.Properties.Resources.icons8_certificate_32;
            this.bKaydet.Location = new Point(251, 120);
            this.bKaydet.Name = "bKaydet";
            this.bKaydet.Size = new Size(113, 38);
            this.bKaydet.TabIndex = 1;
            this.bKaydet.Text = " LİSANSLA";
            this.bKaydet.TextAlign = ContentAlignment.MiddleRight;
            this.bKaydet.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.bKaydet.UseVisualStyleBackColor = false;
            this.bKaydet.Click += new EventHandler(this.bKaydet_Click);
            // 
            // tLisansNo
            // 
            this.tLisansNo.BackColor = Color.White;
            this.tLisansNo.Font = new Font("Microsoft Sans Serif", 12F);
            this.tLisansNo.Location = new Point(228, 83);
            this.tLisansNo.Name = "tLisansNo";
            this.tLisansNo.Size = new Size(135, 26);
            this.tLisansNo.TabIndex = 0;
            this.tLisansNo.TextAlign = HorizontalAlignment.Right;
            // 
            // lKontrolNo
            // 
            this.lKontrolNo.AutoSize = true;
            this.lKontrolNo.BackColor = Color.Transparent;
            this.lKontrolNo.Font = new Font("Microsoft Sans Serif", 12F);
            this.lKontrolNo.ForeColor = SystemColors.Info;
            this.lKontrolNo.Location = new Point(246, 49);
            this.lKontrolNo.Name = "lKontrolNo";
            this.lKontrolNo.Size = new Size(54, 20);
            this.lKontrolNo.TabIndex = 0;
            this.lKontrolNo.Text = "00000";
            // 
            // lSandart2
            // 
            this.lSandart2.AutoSize = true;
            this.lSandart2.BackColor = Color.Transparent;
            this.lSandart2.Font = new Font("Comic Sans MS", 11F);
            this.lSandart2.ForeColor = SystemColors.Info;
            this.lSandart2.Location = new Point(118, 85);
            this.lSandart2.Name = "lSandart2";
            this.lSandart2.Size = new Size(115, 20);
            this.lSandart2.TabIndex = 0;
            this.lSandart2.Text = "Lisans Şifresi : ";
            // 
            // lSandart3
            // 
            this.lSandart3.AutoSize = true;
            this.lSandart3.BackColor = Color.Transparent;
            this.lSandart3.Font = new Font("Microsoft Sans Serif", 15F);
            this.lSandart3.ForeColor = Color.LightCoral;
            this.lSandart3.Location = new Point(118, 9);
            this.lSandart3.Name = "lSandart3";
            this.lSandart3.Size = new Size(191, 25);
            this.lSandart3.TabIndex = 0;
            this.lSandart3.Text = "LİSANS İŞLEMLERİ";
            // 
            // lSandart1
            // 
            this.lSandart1.AutoSize = true;
            this.lSandart1.BackColor = Color.Transparent;
            this.lSandart1.Font = new Font("Microsoft Sans Serif", 12F);
            this.lSandart1.ForeColor = SystemColors.Info;
            this.lSandart1.Location = new Point(118, 49);
            this.lSandart1.Name = "lSandart1";
            this.lSandart1.Size = new Size(129, 20);
            this.lSandart1.TabIndex = 0;
            this.lSandart1.Text = "LİSANS KODU : ";
            // 
            // fLisans
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DimGray;
            this.ClientSize = new Size(384, 171);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tLisansNo);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.bKaydet);
            this.Controls.Add(this.lKontrolNo);
            this.Controls.Add(this.lSandart2);
            this.Controls.Add(this.lSandart3);
            this.Controls.Add(this.lSandart1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(384, 171);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(384, 171);
            this.Name = "fLisans";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.KeyDown += new KeyEventHandler(this.fLisans_KeyDown);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
