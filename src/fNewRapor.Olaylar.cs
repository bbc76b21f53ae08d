/*
 * Lists transaction summaries from the database in a grid, filtered by a date range, a name search
 * and a category, and shows certain boolean columns as Evet/Hayır text. RaporListele reads the
 * shared filtre field. Each category label's click handler sets filtre before calling
 * bGoster_Click, and typing in txtAra reruns the query directly. The report and Excel handlers
 * copy the total text boxes and the date range into static Raporlar fields before calling its
 * export method, so those assignments must come first. The detail and best-seller handlers open
 * modal forms on top of an fOverlay form, which is closed once the dialog returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TelreMex
{
    public partial class fNewRapor : Form
    {
        #region Metotlar --> Fonksiyonlar
        void RaporListele()
        {
            // The wait cursor is reset at the end of the method, after the grid is bound.
            Cursor.Current = Cursors.WaitCursor;
            DateTime baslangic = dtBaslangic.Value.Date;
            // The end bound is the day after the picked end date, so the strict "<" below still
            // keeps the whole end day. For example, an end of 5 March gives 6 March 00:00, so a
            // record at 5 March 23:59 is included.
            DateTime bitis = dtBitis.Value.Date.AddDays(1);
            string ara = txtAra.Text.Trim();
            using (BarkodDbEntities db = new BarkodDbEntities())
            {
                // The query is only composed here and does not run until ToList below. The extra
                // Where clauses therefore join it as AND conditions in one database query.
                var s = db.IslemOzet.Where(x => x.Tarih >= baslangic && x.Tarih < bitis
                && x.CariAdSoyad.Contains(ara));
                // A filtre of 0, or any value without a case, leaves only the date and name
                // conditions, so every category is listed.
                switch (filtre)
                {
                    case 1:
                        // Sales are the rows that are neither a return, an income nor an expense.
                        s = s.Where(x => x.Iade == false && x.Gelir == false && x.Gider == false
                        && x.CariAdSoyad.Contains(ara));
                        break;
                    case 2:
                        s = s.Where(x => x.Iade == true 
                        && x.CariAdSoyad.Contains(ara));
                        break;
                    case 3:
                        s = s.Where(x => x.Gelir == true 
                        && x.CariAdSoyad.Contains(ara));
                        break;
                    case 4:
                        s = s.Where(x => x.Gider == true 
                        && x.CariAdSoyad.Contains(ara));
                        break;
                    case 5:
                        // This case drops rows whose CariID is 1 and adds no name condition of its
                        // own.
                        s = s.Where(x => x.CariID != 1);
                        break;
                }
                if (!string.IsNullOrWhiteSpace(ara))
                {
                    s = s.Where(x => x.CariAdSoyad.Contains(ara));
                }
                // Rows are sorted newest first. ToList runs inside the using block, while the
                // context is still open. Binding the list raises DataBindingComplete, which turns
                // the columns into text columns on the first load.
                gridListe.DataSource = s.OrderByDescending(x => x.Tarih).ToList();
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Olaylar
        private void gridListe_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns are matched by position, so reordering the entity's properties changes which
            // columns get Evet/Hayır. Values that are not bool are left alone. FormattingApplied
            // tells the grid to take the string as it is.
            if (e.ColumnIndex == 2 || e.ColumnIndex == 6 || e.ColumnIndex == 7)
            {
                if (e.Value is bool)
                {
                    bool degr = (bool)e.Value;
                    e.Value = degr ? "Evet" : "Hayır";
                    e.FormattingApplied = true;
                }
            }
        }

        private void gridListe_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Bool özellikler onay kutusu sütunu olarak gelir ve CellFormatting'in Evet/Hayır
            // yazısını göstermez. İlk bağlamada sütunlar aynı sıra ve adlarla metin sütunu olur;
            // sonraki bağlamalar bu sütunları DataPropertyName ile kullanır.
            if (gridListe.AutoGenerateColumns)
            {
                // The columns are copied to a list first because the loop inserts into and removes
                // from gridListe.Columns. Inserting at the old index before removing the old
                // column keeps each column in its place.
                foreach (DataGridViewColumn sutun in gridListe.Columns.Cast<DataGridViewColumn>().ToList())
                {
                    gridListe.Columns.Insert(sutun.Index, new DataGridViewTextBoxColumn { Name = sutun.Name, HeaderText = sutun.HeaderText, DataPropertyName = sutun.DataPropertyName });
                    gridListe.Columns.Remove(sutun);
                }
                gridListe.AutoGenerateColumns = false;
            }
        }

        private void panelRapor_Click(object sender, EventArgs e)
        {
            // Raporlar fields are static, so they must be filled before RaporSayfasiRaporu is
            // called. The dates come from the pickers as shown, not from the one-day-later bound
            // used in the query.
            Raporlar.Baslik = "GENEL RAPOR";
            Raporlar.SatisKart = tSatisKart.Text;
            Raporlar.SatisNakit = tSatisNakit.Text;
            Raporlar.IadeKart = tIadeKart.Text;
            Raporlar.IadeNakit = tIadeNakit.Text;
            Raporlar.GelirKart = tGelirKart.Text;
            Raporlar.GelirNakit = tGelirNakit.Text;
            Raporlar.GiderKart = tGiderKart.Text;
            Raporlar.GiderNakit = tGiderNakit.Text;
            Raporlar.TarihBaslangic = dtBaslangic.Value.ToShortDateString();
            Raporlar.TarihBitis = dtBitis.Value.ToShortDateString();
            Raporlar.KdvToplam = tKdvToplam.Text;
            Raporlar.KartKomisyon = tKartKomisyon.Text;
            Raporlar.Alacak = tAlacak.Text;
            Raporlar.Borc = tBorc.Text;
            Raporlar.RaporSayfasiRaporu(gridListe);
        }

        private void labelTumu_Click(object sender, EventArgs e)
        {
            // Each label handler follows the same order: set filtre, highlight the label through
            // MenuSec, then call bGoster_Click with the filter number as sender and null
            // arguments.
            filtre = 0;
            MenuSec(labelTumu);
            bGoster_Click(0, null);
        }

        private void labelSatis_Click(object sender, EventArgs e)
        {
            filtre = 1;
            MenuSec(labelSatis);
            bGoster_Click(1, null);
        }

        private void labelIade_Click(object sender, EventArgs e)
        {
            filtre = 2;
            MenuSec(labelIade);
            bGoster_Click(2, null);
        }

        private void labelGelir_Click(object sender, EventArgs e)
        {
            filtre = 3;
            MenuSec(labelGelir);
            bGoster_Click(3, null);
        }

        private void labelGider_Click(object sender, EventArgs e)
        {
            filtre = 4;
            MenuSec(labelGider);
            bGoster_Click(4, null);
        }

        private void labelVeresiye_Click(object sender, EventArgs e)
        {
            filtre = 5;
            MenuSec(labelVeresiye);
            bGoster_Click(5, null);
        }

        private void bGelirEkle_Click(object sender, EventArgs e)
        {
            // The income/expense form gets the entry type and the current user's name and opens
            // modally. This handler does not refresh the grid afterwards.
            fNewGelirGider fgelirgider = new fNewGelirGider();
            fgelirgider.gelirgider = "GELİR";
            fgelirgider.kullanici = lKullanici.Text;
            fgelirgider.ShowDialog();
        }

        private void bGiderEkle_Click(object sender, EventArgs e)
        {
            fNewGelirGider fgelirgider = new fNewGelirGider();
            fgelirgider.gelirgider = "GİDER";
            fgelirgider.kullanici = lKullanici.Text;
            fgelirgider.ShowDialog();
        }

        private void detayGösterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The guard skips empty grids. Cells are read from CurrentRow by column name, and each
            // value goes through ToString and then Convert, so numbers and dates must parse under
            // the current culture.
            if (gridListe.Rows.Count > 0)
            {
                int islemno = Convert.ToInt32(gridListe.CurrentRow.Cells["IslemNo"].Value.ToString());
                DateTime tarih = Convert.ToDateTime(gridListe.CurrentRow.Cells["Tarih"].Value.ToString());
                string kullanici = lKullanici.Text;
                string cariAdSoyad = gridListe.CurrentRow.Cells["CariAdSoyad"].Value.ToString();
                double nakit = Convert.ToDouble(gridListe.CurrentRow.Cells["Nakit"].Value.ToString());
                double kart = Convert.ToDouble(gridListe.CurrentRow.Cells["Kart"].Value.ToString());
                string aciklama = gridListe.CurrentRow.Cells["Aciklama"].Value.ToString();
                // Rows with a transaction number of 0 open no detail window.
                if (islemno != 0)
                {
                    // fOverlay
                    fOverlay f = new fOverlay();
                    // The overlay is shown non-modally, ShowDialog then blocks until the detail
                    // form closes, and only after that is the overlay closed.
                    f.Show();
                    fNewDetayGoster fdetay = new fNewDetayGoster();
                    fdetay.islemno = islemno;
                    fdetay.tarih = tarih;
                    fdetay.kullanici = kullanici;
                    fdetay.CariAdSoyad = cariAdSoyad;
                    fdetay.Kart = kart;
                    fdetay.Nakit = nakit;
                    fdetay.Aciklama = aciklama;
                    fdetay.ShowDialog();
                    f.Close();
                }
            }
        }

        private void fNewRapor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void txtAra_TextChanged(object sender, EventArgs e)
        {
            // Each change to the text, keystroke by keystroke, runs a new database query and
            // rebinds the grid.
            RaporListele();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            Raporlar.Baslik = "GENEL RAPOR";
            Raporlar.SatisKart = tSatisKart.Text;
            Raporlar.SatisNakit = tSatisNakit.Text;
            Raporlar.IadeKart = tIadeKart.Text;
            Raporlar.IadeNakit = tIadeNakit.Text;
            Raporlar.GelirKart = tGelirKart.Text;
            Raporlar.GelirNakit = tGelirNakit.Text;
            Raporlar.GiderKart = tGiderKart.Text;
            Raporlar.GiderNakit = tGiderNakit.Text;
            Raporlar.KdvToplam = tKdvToplam.Text;
            Raporlar.KartKomisyon = tKartKomisyon.Text;
            Raporlar.Borc = tBorc.Text;
            Raporlar.Alacak = tAlacak.Text;
            Raporlar.TarihBaslangic = dtBaslangic.Value.ToShortDateString();
            Raporlar.TarihBitis = dtBitis.Value.ToShortDateString();
            // The same title is passed as an argument as well as through Raporlar.Baslik.
            Raporlar.ExcelRaporu(gridListe, "GENEL RAPOR");
        }
        private void buttonEnCok_Click(object sender, EventArgs e)
        {
            // fOverlay
            fOverlay f = new fOverlay();
            // The overlay stays open behind the modal best-seller report and is closed when that
            // report returns.
            f.Show(); 
            fNewSatilanRapor fsatilan = new fNewSatilanRapor();
            fsatilan.ShowDialog();
            f.Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only when disposing is true, that is, from an
            // explicit Dispose call and not from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
