/*
 * Blank black window at 50% opacity, maximised without border or taskbar entry, so it dims
 * whatever lies behind it. It holds no controls and closes on Escape, which it sees first through
 * KeyPreview.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreMex
{
    public class fOverlay : Form
    {
        private IContainer components = null;

        public fOverlay()
        {
            InitializeComponent();
        }

        private void fOverlay_KeyDown(object sender, KeyEventArgs e)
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
            this.SuspendLayout();
            // 
            // fOverlay
            // 
            this.BackColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "fOverlay";
            this.Opacity = 0.5D;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.WindowState = FormWindowState.Maximized;
            this.KeyDown += new KeyEventHandler(this.fOverlay_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
