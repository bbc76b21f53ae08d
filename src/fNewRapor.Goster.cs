/*
 * Fills the report screen for the dates picked in dtBaslangic and dtBitis when bGoster is clicked.
 * The form field filtre (0 to 5) chooses which IslemOzet rows are loaded into a new
 * BarkodDbEntities context. That context's Local collection is bound to gridListe, and the same
 * rows feed the cash and card totals per kind of row and a profit figure from the sales rows.
 * Every branch also computes the net KDV from Satis rows and the Cari receivable and payable sums.
 * The six branches repeat the same totals code over their own row sets, so a change to one
 * calculation has to be made in each branch, and any other filtre value loads nothing and leaves
 * every control as it was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace TelreMex
{
    public partial class fNewRapor : Form
    {
        /// <summary>
        /// Runs every query on the UI thread, so the form does not respond until all loads and sums
        /// finish; the wait cursor set first and the default cursor set last bracket that time.
        /// </summary>
        private void bGoster_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Writing the picker value out as a short date and parsing it back drops the time of
            // day, so a value of 14:30 on some day becomes 00:00 of that day. Both calls use the
            // current culture, so the text that is read back is in the same format it was written
            // in.
            DateTime baslangic = DateTime.Parse(dtBaslangic.Value.ToShortDateString());
            DateTime bitis = DateTime.Parse(dtBitis.Value.ToShortDateString());
            // Moving the end to the following midnight, taken as an exclusive bound, takes in the
            // whole last day and nothing of the next. With the same date picked twice, the range
            // still covers that one day.
            bitis = bitis.AddDays(1);

            // A new context is made on each click, so after a Load its Local collection holds only
            // the rows this click loaded, and totals never mix with rows from an earlier run.
            using (var context = new BarkodDbEntities())
            {
                // Filter 0 takes every row in the range, whatever its kind, so every total on the
                // screen can be non-zero here.
                if (filtre == 0)
                {
                    // Load runs the query and attaches the results to the context without
                    // returning them; the descending order applies to the query sent to the
                    // database.
                    context.IslemOzet.Where(a => a.Tarih >= baslangic && a.Tarih < bitis).OrderByDescending(a=>a.Tarih).Load();
                    // ToBindingList gives a list backed by the Local collection, which the grid
                    // binds to and which every sum below reads from.
                    BindingList<IslemOzet> degerler = context.IslemOzet.Local.ToBindingList();
                    // Cari is read in full, with no date or filtre condition, so the receivable
                    // and payable totals are the same for any range or filter.
                    var cariler = context.Cari.ToList();

                    gridListe.DataSource = degerler;

                    // A sale row is one with none of Iade, Gelir or Gider set. A row with one flag
                    // counts only in that flag's total, and a row with two flags set counts in
                    // both of those totals.
                    tSatisNakit.Text = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Nakit).ToString("C2");
                    tSatisKart.Text = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart).ToString("C2");
                    // Return, income and expense totals each test a single flag; C2 formats with
                    // the current culture's currency symbol and two decimals.
                    tIadeNakit.Text = degerler.Where(a => a.Iade == true).Sum(a => a.Nakit).ToString("C2");
                    tIadeKart.Text = degerler.Where(a => a.Iade == true).Sum(a => a.Kart).ToString("C2");
                    tGelirNakit.Text = degerler.Where(a => a.Gelir == true).Sum(a => a.Nakit).ToString("C2");
                    tGelirKart.Text = degerler.Where(a => a.Gelir == true).Sum(a => a.Kart).ToString("C2");
                    tGiderNakit.Text = degerler.Where(a => a.Gider == true).Sum(a => a.Nakit).ToString("C2");
                    tGiderKart.Text = degerler.Where(a => a.Gider == true).Sum(a => a.Kart).ToString("C2");
                    // Only a Cari whose AdSoyad is exactly "GENEL MÜŞTERİ" is left out of both
                    // sums. The != comparison is ordinal and case-sensitive, so any other spelling
                    // of that name is still summed.
                    tAlacak.Text = cariler.Where(a => a.AdSoyad != "GENEL MÜŞTERİ").Sum(a => a.ALACAK).ToString("C2");
                    tBorc.Text = cariler.Where(a => a.AdSoyad != "GENEL MÜŞTERİ").Sum(a => a.BORC).ToString("C2");
                    // Satis rows are loaded for the date range alone, with no filtre condition, so
                    // the KDV total is the same under every filter choice.
                    context.Satis.Where(a => a.Tarih >= baslangic && a.Tarih < bitis).Load();
                    
                    BindingList<Satis> satislar = context.Satis.Local.ToBindingList();

                    // The KDV sums pass through their string form into islemler.DoubleYap before
                    // the subtraction. Net KDV is sale KDV minus return KDV: 180 on sales and 18
                    // on returns shows as 162 in currency format.
                    double topla = islemler.DoubleYap(satislar.Where(a => a.Iade == false).Sum(a => a.KdvTutari).ToString());
                    double toplaKdvIade = islemler.DoubleYap(satislar.Where(a => a.Iade == true).Sum(a => a.KdvTutari).ToString());

                    tKdvToplam.Text = (topla - toplaKdvIade).ToString("C2");

                    // Card and cash sale totals reach double through their string form, using the
                    // current culture both to write and to read the number.
                    double ToplamKredi = Convert.ToDouble((degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart)).ToString());
                    double ToplamNakit = Convert.ToDouble(degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Nakit).ToString());
                    // AlisFiyatToplam is nullable. A LINQ Sum over nullable values skips nulls and
                    // yields 0 when no rows match, so GetValueOrDefault here and .Value in the
                    // other branches both give 0 for an empty sales set.
                    double ToplamAlis = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.AlisFiyatToplam).GetValueOrDefault();


                    double ToplamIadeNakit = Convert.ToDouble(degerler.Where(a => a.Iade == true).Sum(a => a.Nakit).ToString());
                    double ToplamIadeKart = Convert.ToDouble(degerler.Where(a => a.Iade == true).Sum(a => a.Kart).ToString());
                    double IadeToplam = ToplamIadeNakit + ToplamIadeKart;

                    // The labels use Convert.ToString with no format, so they show every decimal
                    // the value carries, unlike the C2 boxes, and they append " ₺" themselves
                    // rather than using the culture's currency symbol.
                    labelSatisTopla.Text = Convert.ToString(ToplamNakit+ degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart)) + " ₺";

                    labelIadeTopla.Text = Convert.ToString(ToplamIadeNakit + degerler.Where(a => a.Iade == true).Sum(a => a.Kart)) + " ₺";

                    labelGelirTopla.Text = Convert.ToString(degerler.Where(a => a.Gelir == true).Sum(a => a.Nakit) + degerler.Where(a => a.Gelir == true).Sum(a => a.Kart)) + " ₺";

                    labelGiderTopla.Text = Convert.ToString(degerler.Where(a => a.Gider == true).Sum(a => a.Nakit) + degerler.Where(a => a.Gider == true).Sum(a => a.Kart)) + " ₺";
                    // Counts all loaded rows of every kind, not only sales.
                    labelToplamKayit.Text = degerler.Count.ToString();
                    // The profit labels are written only when the loaded sales rows have a
                    // positive purchase total. Otherwise lbkar, labelKarYuzde, liadetoplam,
                    // lbalisfiyattoplam and lbkartnakit keep whatever an earlier click wrote into
                    // them.
                    if (ToplamAlis > 0)
                    {
                        // Profit is card plus cash sales minus the purchase total, and the
                        // percentage is that profit as a share of sales. For example, sales of 150
                        // against a cost of 100 give kar 50 and sonuc 33.333….
                        double kar = (ToplamKredi + ToplamNakit) - ToplamAlis;
                        double satisToplam = ToplamKredi + ToplamNakit;
                        // If sales total 0 while the cost is positive, kar is negative and double
                        // division by zero yields negative infinity instead of throwing.
                        double sonuc = (kar / satisToplam) * 100;
                        // "0.##" rounds to at most two decimals, so 33.333… shows as 33.33.
                        lbkar.Text = kar.ToString() + " ₺";
                        labelKarYuzde.Text = "%" + sonuc.ToString("0.##");
                        // The return total shown here is cash plus card, the same figure
                        // labelIadeTopla gets above.
                        liadetoplam.Text = Convert.ToString(IadeToplam) + " ₺";
                        lbalisfiyattoplam.Text = Convert.ToString(ToplamAlis) + " ₺";
                        lbkartnakit.Text = Convert.ToString(ToplamKredi + ToplamNakit) + " ₺";
                    }
                }
                else if (filtre == 1)
                {
                    // Filter 1 loads only sale rows, with none of the three flags set, so the
                    // return, income and expense sums in this branch all come out as zero.
                    context.IslemOzet.Where(a => a.Tarih >= baslangic && a.Tarih < bitis && a.Iade == false && a.Gelir == false && a.Gider == false).Load();
                    BindingList<IslemOzet> degerler = context.IslemOzet.Local.ToBindingList();
                    var cariler = context.Cari.ToList();

                    gridListe.DataSource = degerler;

                    labelToplamKayit.Text = degerler.Count.ToString();
                    tSatisNakit.Text = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Nakit).ToString("C2");
                    tSatisKart.Text = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart).ToString("C2");
                    tIadeNakit.Text = degerler.Where(a => a.Iade == true).Sum(a => a.Nakit).ToString("C2");
                    tIadeKart.Text = degerler.Where(a => a.Iade == true).Sum(a => a.Kart).ToString("C2");
                    tGelirNakit.Text = degerler.Where(a => a.Gelir == true).Sum(a => a.Nakit).ToString("C2");
                    tGelirKart.Text = degerler.Where(a => a.Gelir == true).Sum(a => a.Kart).ToString("C2");
                    tGiderNakit.Text = degerler.Where(a => a.Gider == true).Sum(a => a.Nakit).ToString("C2");
                    tGiderKart.Text = degerler.Where(a => a.Gider == true).Sum(a => a.Kart).ToString("C2");
                    // As in every branch, the Cari sums come from the whole table and ignore the
                    // row filter.
                    tAlacak.Text = cariler.Where(a => a.AdSoyad != "GENEL MÜŞTERİ").Sum(a => a.ALACAK).ToString("C2");
                    tBorc.Text = cariler.Where(a => a.AdSoyad != "GENEL MÜŞTERİ").Sum(a => a.BORC).ToString("C2");

                    context.Satis.Where(a => a.Tarih >= baslangic && a.Tarih < bitis).Load();

                    BindingList<Satis> satislar = context.Satis.Local.ToBindingList();
                    double topla = islemler.DoubleYap(satislar.Where(a => a.Iade == false).Sum(a => a.KdvTutari).ToString());
                    double toplaKdvIade = islemler.DoubleYap(satislar.Where(a => a.Iade == true).Sum(a => a.KdvTutari).ToString());

                    tKdvToplam.Text = (topla - toplaKdvIade).ToString("C2");
                    double ToplamKredi = Convert.ToDouble((degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart)).ToString());
                    double ToplamNakit = Convert.ToDouble(degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Nakit).ToString());
                    // .Value never throws here, because the Sum over nullable values never returns
                    // null.
                    double ToplamAlis = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.AlisFiyatToplam).Value;
                    

                    double ToplamIadeNakit = Convert.ToDouble(degerler.Where(a => a.Iade == true).Sum(a => a.Nakit).ToString());
                    double ToplamIadeKart = Convert.ToDouble(degerler.Where(a => a.Iade == true).Sum(a => a.Kart).ToString());
                    double IadeToplam = ToplamIadeNakit + ToplamIadeKart;

                    labelSatisTopla.Text = Convert.ToString(ToplamNakit + degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart)) + " ₺";

                    labelIadeTopla.Text = Convert.ToString(ToplamIadeNakit + degerler.Where(a => a.Iade == true).Sum(a => a.Kart)) + " ₺";

                    labelGelirTopla.Text = Convert.ToString(degerler.Where(a => a.Gelir == true).Sum(a => a.Nakit) + degerler.Where(a => a.Gelir == true).Sum(a => a.Kart)) + " ₺";

                    labelGiderTopla.Text = Convert.ToString(degerler.Where(a => a.Gider == true).Sum(a => a.Nakit) + degerler.Where(a => a.Gider == true).Sum(a => a.Kart)) + " ₺";
                    // The sales rows here are all the loaded rows, so the profit block runs
                    // whenever any of them has a positive purchase total.
                    if (ToplamAlis > 0)
                    {
                        double kar = (ToplamNakit + ToplamKredi) -ToplamAlis;
                        double satisToplam = (ToplamNakit + ToplamKredi);
                        double sonuc = (kar / (satisToplam)) * 100;
                        // The sign of the percentage picks how it is shown; zero, negative and
                        // negative-infinity results go to the else branch.
                        if (sonuc > 0)
                        {
                            lbkar.Text = kar.ToString()  + " ₺";
                            // The first four characters are kept with no rounding: 33.3333 gives
                            // "33.3", 123.456 gives "123." and 5 gives "5". Math.Min stops
                            // Substring from throwing when the text is shorter than four
                            // characters. The decimal separator counts as one of the four and
                            // follows the current culture.
                            labelKarYuzde.Text = " %" + sonuc.ToString().Substring(0, Math.Min(4, sonuc.ToString().Length));
                        }
                        else
                        {
                            lbkar.Text = kar.ToString() + " ₺";
                            // Non-positive values are shown with every digit; negative infinity
                            // from zero sales appears in the culture's text for infinity.
                            labelKarYuzde.Text = " %" + sonuc.ToString();
                        }

                        liadetoplam.Text = Convert.ToString(IadeToplam) + " ₺";
                        lbalisfiyattoplam.Text = Convert.ToString(ToplamAlis) + " ₺";
                        lbkartnakit.Text = Convert.ToString(ToplamKredi + ToplamNakit) + " ₺";
                    }
                }
                else if (filtre == 2)
                {
                    // Filter 2 loads only return rows. No loaded row can pass the sale test, so
                    // the sales boxes show zero, ToplamAlis is 0 and the profit labels are left
                    // unchanged.
                    context.IslemOzet.Where(a => a.Tarih >= baslangic && a.Tarih < bitis && a.Iade == true).Load();
                    gridListe.DataSource = context.IslemOzet.Local.ToBindingList();
                    // Both this list and the one bound on the line before are backed by the same
                    // Local collection, so the grid shows the same rows after the second
                    // assignment.
                    BindingList<IslemOzet> degerler = context.IslemOzet.Local.ToBindingList();

                    gridListe.DataSource = degerler;
                    // Here the count is the number of return rows in the range.
                    labelToplamKayit.Text = degerler.Count.ToString();
                    var cariler = context.Cari.ToList();
                    tSatisNakit.Text = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Nakit).ToString("C2");
                    tSatisKart.Text = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart).ToString("C2");
                    tIadeNakit.Text = degerler.Where(a => a.Iade == true).Sum(a => a.Nakit).ToString("C2");
                    tIadeKart.Text = degerler.Where(a => a.Iade == true).Sum(a => a.Kart).ToString("C2");
                    tGelirNakit.Text = degerler.Where(a => a.Gelir == true).Sum(a => a.Nakit).ToString("C2");
                    tGelirKart.Text = degerler.Where(a => a.Gelir == true).Sum(a => a.Kart).ToString("C2");
                    tGiderNakit.Text = degerler.Where(a => a.Gider == true).Sum(a => a.Nakit).ToString("C2");
                    tGiderKart.Text = degerler.Where(a => a.Gider == true).Sum(a => a.Kart).ToString("C2");
                    tAlacak.Text = cariler.Where(a => a.AdSoyad != "GENEL MÜŞTERİ").Sum(a => a.ALACAK).ToString("C2");
                    tBorc.Text = cariler.Where(a => a.AdSoyad != "GENEL MÜŞTERİ").Sum(a => a.BORC).ToString("C2");

                    // Satis loads the whole range here too, so returns alone on screen still show
                    // the net KDV of both sales and returns.
                    context.Satis.Where(a => a.Tarih >= baslangic && a.Tarih < bitis).Load();

                    BindingList<Satis> satislar = context.Satis.Local.ToBindingList();
                    double topla = islemler.DoubleYap(satislar.Where(a => a.Iade == false).Sum(a => a.KdvTutari).ToString());
                    double toplaKdvIade = islemler.DoubleYap(satislar.Where(a => a.Iade == true).Sum(a => a.KdvTutari).ToString());

                    tKdvToplam.Text = (topla - toplaKdvIade).ToString("C2");
                    double ToplamKredi = Convert.ToDouble((degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart)).ToString());
                    double ToplamNakit = Convert.ToDouble(degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Nakit).ToString());
                    // With no sale rows loaded this is 0, so the check below is false for this
                    // filter.
                    double ToplamAlis = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.AlisFiyatToplam).Value;


                    double ToplamIadeNakit = Convert.ToDouble(degerler.Where(a => a.Iade == true).Sum(a => a.Nakit).ToString());
                    double ToplamIadeKart = Convert.ToDouble(degerler.Where(a => a.Iade == true).Sum(a => a.Kart).ToString());
                    double IadeToplam = ToplamIadeNakit + ToplamIadeKart;

                    labelSatisTopla.Text = Convert.ToString(ToplamNakit + degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart)) + " ₺";

                    labelIadeTopla.Text = Convert.ToString(ToplamIadeNakit + degerler.Where(a => a.Iade == true).Sum(a => a.Kart)) + " ₺";

                    labelGelirTopla.Text = Convert.ToString(degerler.Where(a => a.Gelir == true).Sum(a => a.Nakit) + degerler.Where(a => a.Gelir == true).Sum(a => a.Kart)) + " ₺";

                    labelGiderTopla.Text = Convert.ToString(degerler.Where(a => a.Gider == true).Sum(a => a.Nakit) + degerler.Where(a => a.Gider == true).Sum(a => a.Kart)) + " ₺";
                    // For filter 2 this block is skipped, as explained above, and the profit
                    // labels keep their earlier values.
                    if (ToplamAlis > 0)
                    {
                        double kar = (ToplamKredi + ToplamNakit) - ToplamAlis;
                        double satisToplam = ToplamKredi + ToplamNakit;
                        double sonuc = (kar / satisToplam) * 100;
                        if (sonuc > 0)
                        {
                            lbkar.Text = kar.ToString() + " ₺";
                            labelKarYuzde.Text = " %" + sonuc.ToString().Substring(0, Math.Min(4, sonuc.ToString().Length));
                        }
                        else
                        {
                            lbkar.Text = kar.ToString() + " ₺";
                            labelKarYuzde.Text = " %" + sonuc.ToString();
                        }
                        liadetoplam.Text = Convert.ToString(IadeToplam) + " ₺";
                        lbalisfiyattoplam.Text = Convert.ToString(ToplamAlis) + " ₺";
                        lbkartnakit.Text = Convert.ToString(ToplamKredi + ToplamNakit) + " ₺";
                    }
                }
                else if (filtre == 3)
                {
                    // Filter 3 loads only rows with Gelir set. None of them passes the sale test,
                    // so the sales, cost and profit figures work out as they do for filter 2.
                    context.IslemOzet.Where(a => a.Tarih >= baslangic && a.Tarih < bitis && a.Gelir == true).Load();
                    BindingList<IslemOzet> degerler = context.IslemOzet.Local.ToBindingList();

                    gridListe.DataSource = degerler;
                    labelToplamKayit.Text = degerler.Count.ToString();
                    // Rebinding to a list over the same Local collection leaves the grid showing
                    // the rows already bound two lines up.
                    gridListe.DataSource = context.IslemOzet.Local.ToBindingList();
                    var cariler = context.Cari.ToList();
                    tSatisNakit.Text = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Nakit).ToString("C2");
                    tSatisKart.Text = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart).ToString("C2");
                    tIadeNakit.Text = degerler.Where(a => a.Iade == true).Sum(a => a.Nakit).ToString("C2");
                    tIadeKart.Text = degerler.Where(a => a.Iade == true).Sum(a => a.Kart).ToString("C2");
                    tGelirNakit.Text = degerler.Where(a => a.Gelir == true).Sum(a => a.Nakit).ToString("C2");
                    tGelirKart.Text = degerler.Where(a => a.Gelir == true).Sum(a => a.Kart).ToString("C2");
                    tGiderNakit.Text = degerler.Where(a => a.Gider == true).Sum(a => a.Nakit).ToString("C2");
                    tGiderKart.Text = degerler.Where(a => a.Gider == true).Sum(a => a.Kart).ToString("C2");
                    tAlacak.Text = cariler.Where(a => a.AdSoyad != "GENEL MÜŞTERİ").Sum(a => a.ALACAK).ToString("C2");
                    // The receivable and payable boxes still reflect every Cari except "GENEL
                    // MÜŞTERİ", whatever the income filter.
                    tBorc.Text = cariler.Where(a => a.AdSoyad != "GENEL MÜŞTERİ").Sum(a => a.BORC).ToString("C2");

                    context.Satis.Where(a => a.Tarih >= baslangic && a.Tarih < bitis).Load();

                    BindingList<Satis> satislar = context.Satis.Local.ToBindingList();
                    double topla = islemler.DoubleYap(satislar.Where(a => a.Iade == false).Sum(a => a.KdvTutari).ToString());
                    double toplaKdvIade = islemler.DoubleYap(satislar.Where(a => a.Iade == true).Sum(a => a.KdvTutari).ToString());

                    tKdvToplam.Text = (topla - toplaKdvIade).ToString("C2");
                    double ToplamKredi = Convert.ToDouble((degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart)).ToString());
                    double ToplamNakit = Convert.ToDouble(degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Nakit).ToString());
                    // Always 0 here, since every loaded row has Gelir set and so fails the sale
                    // test.
                    double ToplamAlis = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.AlisFiyatToplam).Value;


                    double ToplamIadeNakit = Convert.ToDouble(degerler.Where(a => a.Iade == true).Sum(a => a.Nakit).ToString());
                    double ToplamIadeKart = Convert.ToDouble(degerler.Where(a => a.Iade == true).Sum(a => a.Kart).ToString());
                    double IadeToplam = ToplamIadeNakit + ToplamIadeKart;

                    labelSatisTopla.Text = Convert.ToString(ToplamNakit + degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart)) + " ₺";

                    labelIadeTopla.Text = Convert.ToString(ToplamIadeNakit + degerler.Where(a => a.Iade == true).Sum(a => a.Kart)) + " ₺";

                    labelGelirTopla.Text = Convert.ToString(degerler.Where(a => a.Gelir == true).Sum(a => a.Nakit) + degerler.Where(a => a.Gelir == true).Sum(a => a.Kart)) + " ₺";

                    labelGiderTopla.Text = Convert.ToString(degerler.Where(a => a.Gider == true).Sum(a => a.Nakit) + degerler.Where(a => a.Gider == true).Sum(a => a.Kart)) + " ₺";
                    // Skipped under this filter; the profit labels are left as an earlier click
                    // set them.
                    if (ToplamAlis > 0)
                    {
                        double kar = (ToplamKredi + ToplamNakit) - ToplamAlis;
                        double satisToplam = ToplamKredi + ToplamNakit;
                        double sonuc = (kar / satisToplam) * 100;
                        if (sonuc > 0)
                        {
                            lbkar.Text = kar.ToString() + " ₺";
                            labelKarYuzde.Text = " %" + sonuc.ToString().Substring(0, Math.Min(4, sonuc.ToString().Length));
                        }
                        else
                        {
                            lbkar.Text = kar.ToString() + " ₺";
                            labelKarYuzde.Text = " %" + sonuc.ToString();
                        }
                        liadetoplam.Text = Convert.ToString(IadeToplam) + " ₺";
                        lbalisfiyattoplam.Text = Convert.ToString(ToplamAlis) + " ₺";
                        lbkartnakit.Text = Convert.ToString(ToplamKredi + ToplamNakit) + " ₺";
                    }
                }
                else if (filtre == 4)
                {
                    // Filter 4 loads only rows with Gider set, so only the expense boxes and
                    // labelGiderTopla can be non-zero among the row totals.
                    context.IslemOzet.Where(a => a.Tarih >= baslangic && a.Tarih < bitis && a.Gider == true).Load();
                    BindingList<IslemOzet> degerler = context.IslemOzet.Local.ToBindingList();

                    gridListe.DataSource = degerler;
                    labelToplamKayit.Text = degerler.Count.ToString();
                    // Same rebinding as in the branch above; the rows on screen do not change.
                    gridListe.DataSource = context.IslemOzet.Local.ToBindingList();
                    var cariler = context.Cari.ToList();
                    tSatisNakit.Text = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Nakit).ToString("C2");
                    tSatisKart.Text = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart).ToString("C2");
                    tIadeNakit.Text = degerler.Where(a => a.Iade == true).Sum(a => a.Nakit).ToString("C2");
                    tIadeKart.Text = degerler.Where(a => a.Iade == true).Sum(a => a.Kart).ToString("C2");
                    tGelirNakit.Text = degerler.Where(a => a.Gelir == true).Sum(a => a.Nakit).ToString("C2");
                    tGelirKart.Text = degerler.Where(a => a.Gelir == true).Sum(a => a.Kart).ToString("C2");
                    tGiderNakit.Text = degerler.Where(a => a.Gider == true).Sum(a => a.Nakit).ToString("C2");
                    tGiderKart.Text = degerler.Where(a => a.Gider == true).Sum(a => a.Kart).ToString("C2");
                    tAlacak.Text = cariler.Where(a => a.AdSoyad != "GENEL MÜŞTERİ").Sum(a => a.ALACAK).ToString("C2");
                    tBorc.Text = cariler.Where(a => a.AdSoyad != "GENEL MÜŞTERİ").Sum(a => a.BORC).ToString("C2");

                    context.Satis.Where(a => a.Tarih >= baslangic && a.Tarih < bitis).Load();

                    BindingList<Satis> satislar = context.Satis.Local.ToBindingList();
                    double topla = islemler.DoubleYap(satislar.Where(a => a.Iade == false).Sum(a => a.KdvTutari).ToString());
                    double toplaKdvIade = islemler.DoubleYap(satislar.Where(a => a.Iade == true).Sum(a => a.KdvTutari).ToString());

                    tKdvToplam.Text = (topla - toplaKdvIade).ToString("C2");
                    double ToplamKredi = Convert.ToDouble((degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart)).ToString());
                    double ToplamNakit = Convert.ToDouble(degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Nakit).ToString());
                    // Always 0 under this filter, because no expense row is also a sale row.
                    double ToplamAlis = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.AlisFiyatToplam).Value;


                    double ToplamIadeNakit = Convert.ToDouble(degerler.Where(a => a.Iade == true).Sum(a => a.Nakit).ToString());
                    double ToplamIadeKart = Convert.ToDouble(degerler.Where(a => a.Iade == true).Sum(a => a.Kart).ToString());
                    double IadeToplam = ToplamIadeNakit + ToplamIadeKart;

                    labelSatisTopla.Text = Convert.ToString(ToplamNakit + degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart)) + " ₺";

                    labelIadeTopla.Text = Convert.ToString(ToplamIadeNakit + degerler.Where(a => a.Iade == true).Sum(a => a.Kart)) + " ₺";

                    labelGelirTopla.Text = Convert.ToString(degerler.Where(a => a.Gelir == true).Sum(a => a.Nakit) + degerler.Where(a => a.Gelir == true).Sum(a => a.Kart)) + " ₺";

                    labelGiderTopla.Text = Convert.ToString(degerler.Where(a => a.Gider == true).Sum(a => a.Nakit) + degerler.Where(a => a.Gider == true).Sum(a => a.Kart)) + " ₺";
                    // Skipped for expenses, so labelKarYuzde and the other profit labels are not
                    // refreshed under this filter.
                    if (ToplamAlis > 0)
                    {
                        double kar = (ToplamKredi + ToplamNakit) - ToplamAlis;
                        double satisToplam = ToplamKredi + ToplamNakit;
                        double sonuc = (kar / satisToplam) * 100;
                        if (sonuc > 0)
                        {
                            lbkar.Text = kar.ToString() + " ₺";
                            labelKarYuzde.Text = " %" + sonuc.ToString().Substring(0, Math.Min(4, sonuc.ToString().Length));
                        }
                        else
                        {
                            lbkar.Text = kar.ToString() + " ₺";
                            labelKarYuzde.Text = " %" + sonuc.ToString();
                        }
                        liadetoplam.Text = Convert.ToString(IadeToplam) + " ₺";
                        lbalisfiyattoplam.Text = Convert.ToString(ToplamAlis) + " ₺";
                        lbkartnakit.Text = Convert.ToString(ToplamKredi + ToplamNakit) + " ₺";
                    }
                }
                else if (filtre == 5)
                {
                    // Filter 5 keeps rows of every kind whose CariID is not 1. Sales are among
                    // them, so, like filters 0 and 1, this filter can fill in the profit labels.
                    context.IslemOzet.Where(a => a.Tarih >= baslangic && a.Tarih < bitis && a.CariID != 1).Load();
                    BindingList<IslemOzet> degerler = context.IslemOzet.Local.ToBindingList();

                    gridListe.DataSource = degerler;
                    labelToplamKayit.Text = degerler.Count.ToString();
                    gridListe.DataSource = context.IslemOzet.Local.ToBindingList();
                    var cariler = context.Cari.ToList();
                    tSatisNakit.Text = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Nakit).ToString("C2");
                    tSatisKart.Text = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart).ToString("C2");
                    tIadeNakit.Text = degerler.Where(a => a.Iade == true).Sum(a => a.Nakit).ToString("C2");
                    tIadeKart.Text = degerler.Where(a => a.Iade == true).Sum(a => a.Kart).ToString("C2");
                    tGelirNakit.Text = degerler.Where(a => a.Gelir == true).Sum(a => a.Nakit).ToString("C2");
                    tGelirKart.Text = degerler.Where(a => a.Gelir == true).Sum(a => a.Kart).ToString("C2");
                    tGiderNakit.Text = degerler.Where(a => a.Gider == true).Sum(a => a.Nakit).ToString("C2");
                    tGiderKart.Text = degerler.Where(a => a.Gider == true).Sum(a => a.Kart).ToString("C2");
                    // Unlike the rows, the Cari sums are not limited by CariID; they still cover
                    // every Cari except "GENEL MÜŞTERİ".
                    tAlacak.Text = cariler.Where(a => a.AdSoyad != "GENEL MÜŞTERİ").Sum(a => a.ALACAK).ToString("C2");
                    tBorc.Text = cariler.Where(a => a.AdSoyad != "GENEL MÜŞTERİ").Sum(a => a.BORC).ToString("C2");

                    context.Satis.Where(a => a.Tarih >= baslangic && a.Tarih < bitis).Load();

                    BindingList<Satis> satislar = context.Satis.Local.ToBindingList();
                    // KDV again covers every Satis row in the range, including those for CariID 1,
                    // which the grid here leaves out.
                    double topla = islemler.DoubleYap(satislar.Where(a => a.Iade == false).Sum(a => a.KdvTutari).ToString());
                    double toplaKdvIade = islemler.DoubleYap(satislar.Where(a => a.Iade == true).Sum(a => a.KdvTutari).ToString());

                    tKdvToplam.Text = (topla - toplaKdvIade).ToString("C2");
                    double ToplamKredi = Convert.ToDouble((degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart)).ToString());
                    double ToplamNakit = Convert.ToDouble(degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Nakit).ToString());
                    // Only the sale rows of the filtered Cari records add to the purchase total.
                    double ToplamAlis = degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.AlisFiyatToplam).Value;

                    double ToplamIadeNakit = Convert.ToDouble(degerler.Where(a => a.Iade == true).Sum(a => a.Nakit).ToString());
                    double ToplamIadeKart = Convert.ToDouble(degerler.Where(a => a.Iade == true).Sum(a => a.Kart).ToString());
                    double IadeToplam = ToplamIadeNakit + ToplamIadeKart;

                    labelSatisTopla.Text = Convert.ToString(ToplamNakit + degerler.Where(a => a.Iade == false && a.Gelir == false && a.Gider == false).Sum(a => a.Kart)) + " ₺";

                    labelIadeTopla.Text = Convert.ToString(ToplamIadeNakit + degerler.Where(a => a.Iade == true).Sum(a => a.Kart)) + " ₺";

                    labelGelirTopla.Text = Convert.ToString(degerler.Where(a => a.Gelir == true).Sum(a => a.Nakit) + degerler.Where(a => a.Gelir == true).Sum(a => a.Kart)) + " ₺";

                    labelGiderTopla.Text = Convert.ToString(degerler.Where(a => a.Gider == true).Sum(a => a.Nakit) + degerler.Where(a => a.Gider == true).Sum(a => a.Kart)) + " ₺";
                    // Positive purchase cost on these rows lets the profit block run, with the
                    // same formula as the other branches.
                    if (ToplamAlis > 0)
                    {
                        double kar = (ToplamKredi + ToplamNakit) - ToplamAlis;
                        double satisToplam = ToplamKredi + ToplamNakit;
                        double sonuc = (kar / satisToplam) * 100;
                        if (sonuc > 0)
                        {
                            lbkar.Text = kar.ToString() + " ₺";
                            // Truncation keeps four characters as in the branches above: 12.5
                            // gives "12.5" and 7.25 gives "7.25".
                            labelKarYuzde.Text = " %" + sonuc.ToString().Substring(0, Math.Min(4, sonuc.ToString().Length));
                        }
                        else
                        {
                            lbkar.Text = kar.ToString() + " ₺";
                            labelKarYuzde.Text = " %" + sonuc.ToString();
                        }
                        // These three labels are written in both the positive and non-positive
                        // cases, so they always reflect this click's rows once the block runs.
                        liadetoplam.Text = Convert.ToString(IadeToplam) + " ₺";
                        lbalisfiyattoplam.Text = Convert.ToString(ToplamAlis) + " ₺";
                        lbkartnakit.Text = Convert.ToString(ToplamKredi + ToplamNakit) + " ₺";
                    }
                }
            }
            // Runs after the using block has ended and the context has been disposed; the grid
            // keeps the list it was bound to.
            Cursor.Current = Cursors.Default;
        }
    }
}
