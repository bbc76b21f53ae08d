/*
 * Builds a printable receipt for one transaction number. Shop name, address and phone come from
 * the first Sabit row, and the line items are the Satis rows with that IslemNo, set as the
 * report's object data source. Payment figures come from the matching IslemOzet row. The designer
 * footer sums Miktar times SatisFiyat over the report for the gross total, while this constructor
 * fills the discounted total and the card and cash amounts.
 */
using System;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace TelreMex.YeniTasarim
{
    public partial class YeniFis : DevExpress.XtraReports.UI.XtraReport
    {
        BarkodDbEntities db = new BarkodDbEntities();
        public YeniFis(int id)
        {
            InitializeComponent();
            // Requires at least one Sabit row, because its fields are read directly.
            var sabit = db.Sabit.FirstOrDefault();
            LUnvan.Text = sabit.Unvan;
            LAdres.Text = sabit.Adres;
            LTelefon.Text = sabit.Telefon;

            DevExpress.DataAccess.ObjectBinding.ObjectDataSource ds = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
            ds.DataSource = db.Satis.Where(a => a.IslemNo == id).ToList();

            var islemOzet = db.IslemOzet.Where(a=>a.IslemNo==id).FirstOrDefault();
            var indirimOzet = db.IndirimOzet.Where(a => a.IslemNo == id).FirstOrDefault();

            DataSource = ds;
            xrUrunAdi.DataBindings.Add("Text", DataSource, "UrunAd");
            xrMiktar.DataBindings.Add("Text", DataSource, "Miktar");
            xrBirim.DataBindings.Add("Text", DataSource, "Birim");
            xrFiyat.DataBindings.Add("Text", DataSource, "SatisFiyat");
            xrIsFiyat.DataBindings.Add("Text", DataSource, "IskontoTutar");
            xrTutar.DataBindings.Add("Text", DataSource, "Toplam");
            LTarih.DataBindings.Add("Text", DataSource, "Tarih");
            // Both labels bind Tarih; the designer formats LTarih as a date and LSaat as HH:mm.
            LSaat.DataBindings.Add("Text", DataSource, "Tarih");

            LIslemNo.DataBindings.Add("Text", DataSource, "IslemNo");
            LMusteri.DataBindings.Add("Text", DataSource, "CariAdSoyad");

            LOdemeTuru.Text = islemOzet.Aciklama;
            // The discounted total is the sum actually paid, e.g. Kart 40 plus Nakit 60 prints as
            // 100 in currency format.
            double Iskonto = islemOzet.Kart + islemOzet.Nakit;
            xrİskGnlToplam.Text = Iskonto.ToString("C2");

            if (islemOzet.Nakit != 0||islemOzet.Kart!=0)
            {
                // A literal lira sign plus the default ToString is used here, so these values are
                // not rounded to two decimals like the total.
                xrKart.Text = "₺" + islemOzet.Kart.ToString();
                xrNakit.Text = "₺" + islemOzet.Nakit.ToString();
            }
            else
            {
                xrKart.Text = "₺" + islemOzet.Kart.ToString();
                xrNakit.Text = "₺" + islemOzet.Nakit.ToString();
            }

        }
    }
}
