/*
 * Shows the rows of TowarRowWSPrzeniesienie that the server returns for the configured warehouse,
 * sorted by location code. Each row can be opened in a TransferForm, either from the green button
 * or by scanning a barcode. Choosing the component from the menu switches the operation context
 * and loads the list. Scans are queued onto the UI thread, and the server resolves each one into
 * an operator, a logout, one product, a set of products or a shelf, each handled differently.
 * PrzenoszoneTowary is the shared state: the list box, scan matching and WybranePrzeniesienie all
 * read it, and only WypelnijPrzenoszoneTowary replaces it.
 */
using log4net;
using static WelraVex.Others.Ochroniarz;
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WelraVex.Uzupelnianie
{
    public class Uzupelnianie : ScannerBaseControl
    {
        private System.ComponentModel.IContainer components = null;
        private PaintRelay ListBoxUzupelnianie;
        private System.Windows.Forms.Button buttonWybierz;
        public System.Windows.Forms.Button buttonPokaż;
        private AutoSizePanel panelPrzyciski;
        ILog log = LogManager.GetLogger(typeof(Uzupelnianie));
        /// <summary>
        /// Starts as an empty array rather than null, so the FirstOrDefault and Any lookups in scan
        /// handling work before any list has been loaded.
        /// </summary>
        TowarRowWSPrzeniesienie[] PrzenoszoneTowary = new TowarRowWSPrzeniesienie[] { };
        public Uzupelnianie()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls already exist; the control sets
            // AutoScaleMode to None, which leaves scaling to this helper.
            new LayoutHelper().ApplyAutoScale(this);
            //settings
            if (Settings.Default.DluzszeNazwyTowarow == true)
            {
                // Adds one line to each item when longer names are enabled, so the default of 2
                // set in InitializeComponent becomes 3; the repaint handler then starts the name
                // at a third of the item height instead of half.
                ListBoxUzupelnianie.SetLinesPerItem(ListBoxUzupelnianie.GetLinesPerItem() + 1);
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
            this.ListBoxUzupelnianie = new PaintRelay();
            this.buttonWybierz = new System.Windows.Forms.Button();
            this.buttonPokaż = new System.Windows.Forms.Button();
            this.panelPrzyciski = new AutoSizePanel();
            this.panelPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListBoxUzupelnianie
            // 
            this.ListBoxUzupelnianie.SetSelectionColor(System.Drawing.Color.LightYellow);
            this.ListBoxUzupelnianie.SetShowGridLines(true);
            this.ListBoxUzupelnianie.BackColor = System.Drawing.Color.Azure;
            this.ListBoxUzupelnianie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBoxUzupelnianie.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
            this.ListBoxUzupelnianie.SetLinesPerItem(2);
            this.ListBoxUzupelnianie.Location = new System.Drawing.Point(0, 0);
            this.ListBoxUzupelnianie.Name = StringDecoder.GetString(-1180420941);
            this.ListBoxUzupelnianie.SelectedIndex = -1;
            this.ListBoxUzupelnianie.Size = new System.Drawing.Size(240, 246);
            this.ListBoxUzupelnianie.TabIndex = 9;
            this.ListBoxUzupelnianie.Text = StringDecoder.GetString(-1180418927);
            this.ListBoxUzupelnianie.AddPaintingHandler(new PaintItemHandler(this.ListBoxUzupelnianie_RepaintItem));
            // 
            // buttonWybierz
            // 
            this.buttonWybierz.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.buttonWybierz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonWybierz.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 14F, System.Drawing.FontStyle.Bold);
            this.buttonWybierz.ForeColor = System.Drawing.Color.White;
            this.buttonWybierz.Location = new System.Drawing.Point(113, 0);
            this.buttonWybierz.Name = StringDecoder.GetString(-1180364287);
            this.buttonWybierz.Size = new System.Drawing.Size(127, 54);
            this.buttonWybierz.TabIndex = 6;
            this.buttonWybierz.Text = StringDecoder.GetString(-1180364251);
            this.buttonWybierz.Click += new System.EventHandler(this.PoinformujOWyborzePrzenoszenia);
            // 
            // buttonPokaż
            // 
            this.buttonPokaż.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.buttonPokaż.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonPokaż.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 14F, System.Drawing.FontStyle.Bold);
            this.buttonPokaż.ForeColor = System.Drawing.Color.White;
            this.buttonPokaż.Location = new System.Drawing.Point(0, 0);
            this.buttonPokaż.Name = StringDecoder.GetString(-1180364789);
            this.buttonPokaż.Size = new System.Drawing.Size(113, 54);
            this.buttonPokaż.TabIndex = 8;
            this.buttonPokaż.Text = StringDecoder.GetString(-1180425709);
            this.buttonPokaż.Click += new System.EventHandler(this.buttonPokaż_Click);
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.buttonWybierz);
            this.panelPrzyciski.Controls.Add(this.buttonPokaż);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 246);
            this.panelPrzyciski.Name = StringDecoder.GetString(-1180404573);
            this.panelPrzyciski.Size = new System.Drawing.Size(240, 54);
            // 
            // Uzupelnianie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ListBoxUzupelnianie);
            this.Controls.Add(this.panelPrzyciski);
            this.Name = StringDecoder.GetString(-1180364198);
            this.Size = new System.Drawing.Size(240, 300);
            this.Resize += new System.EventHandler(this.Uzupelnianie_Resize);
            this.panelPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        public override void KomponentWybranoZMenu()
        {
            // The list is loaded only when switching to the Deklaracja context succeeds; otherwise
            // the previous list stays on screen.
            if (new MyTools().PrzelaczKontekstOperacji(WarehouseOperation.Deklaracja))
            {
                PobierzListePrzeniesienWRuchu();
            }
        }
        /// <summary>
        /// Asks the server for the rows of the configured warehouse and passes them to
        /// WypelnijPrzenoszoneTowary without a filter, so no row is selected afterwards.
        /// </summary>
        private void PobierzListePrzeniesienWRuchu()
        {
            try
            {
                TowarRowWSPrzeniesienie[] Towary = null;
                string Komunikat;
                Towary = CreateDefaultProvider().Uzupelnianie_PobierzDoUzupelnienia(Settings.Default.IDMagazynu, true, out Komunikat);
                // A non-empty message means the call failed; the method returns before refilling,
                // so the list keeps its old contents.
                if (Komunikat != string.Empty)
                {
                    log.Error("B³¹d wywo³ania serwera: " + Komunikat);
                    MessageBox.Show("B³¹d wywo³ania serwera:\r\n" + Komunikat);
                    return;
                }
                WypelnijPrzenoszoneTowary(Towary);
            }
            catch (Exception exc)
            {
                log.Error("B³¹d PobierzListePrzeniesienWRuchu", exc);
                MessageBox.Show("B³¹d PobierzListeDekretacji: " + exc.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        public override void OdczytanoKodKreskowy(string kodKreskowy, string typKodu)
        {
            // BeginInvoke queues the handling onto the control's UI thread and returns at once, so
            // the handler can show dialogs and change the list box.
            BeginInvoke(new BarcodeScannedHandler(OdczytanoKodKreskowyAsync), new object[] { kodKreskowy, typKodu });
        }
        public void OdczytanoKodKreskowyAsync(string kodKreskowy, string typKodu)
        {
            try
            {
                string Komunikat;
                // The server turns the barcode into one object whose runtime type picks the branch
                // below; when both the message and the object are empty, the scan is ignored.
                var ObiektZKodem = CreateDocumentService().GetBarcodeItemMulti(false, kodKreskowy, typKodu, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out Komunikat);
                if (Komunikat != string.Empty)
                {
                    log.Error("B³¹d przeszukania kodu kreskowego: " + Komunikat);
                    MessageBox.Show("B³¹d przeszukania kodu kreskowego:\r\n" + Komunikat);
                    return;
                }
                if (ObiektZKodem == null)
                {
                    return;
                }
                if (ObiektZKodem is OperatorRowWS)
                {
                    GetMainForm().ZalogowanyUzytkownik = (OperatorRowWS)ObiektZKodem;
                }
                else if (ObiektZKodem is WylogowanieRowWS)
                {
                    GetMainForm().Wylogowanie = (WylogowanieRowWS)ObiektZKodem;
                }
                else if (ObiektZKodem is TowarRowWS)
                {
                    // A single product opens the transfer dialog only if its id appears in the
                    // current list; any other product is ignored without a message.
                    TowarRowWSPrzeniesienie Znalezione = PrzenoszoneTowary.FirstOrDefault(a => a.TowarId == ((TowarRowWS)ObiektZKodem).tw_Id);
                    if (Znalezione != null)
                    {
                        PoinformujOWyborzePrzenoszenia(Znalezione);
                    }
                }
                else if (ObiektZKodem is TowarRowsWS)
                {
                    ((TowarRowsWS)ObiektZKodem).Towary = ((TowarRowsWS)ObiektZKodem).Towary.Where(SzukajWWykryte).ToArray();
                    // The set was first narrowed by SzukajWWykryte to products in the current
                    // list. One match is used directly, several open a picker dialog, and none
                    // does nothing.
                    TowarRowWSPrzeniesienie Znalezione = null;
                    if (((TowarRowsWS)ObiektZKodem).Towary.Length == 1)
                    {
                        Znalezione = PrzenoszoneTowary.FirstOrDefault(a => a.TowarId == ((TowarRowsWS)ObiektZKodem).Towary[0].tw_Id);
                    }
                    else if (((TowarRowsWS)ObiektZKodem).Towary.Length > 1)
                    {
                        using (WelraVex.Others.SzukanieTowaruForm szukanieTowaru = new WelraVex.Others.SzukanieTowaruForm())
                        {
                            szukanieTowaru.ZastosujTrybWybierania();
                            szukanieTowaru.WyswietlTowary(((TowarRowsWS)ObiektZKodem).Towary);
                            if (szukanieTowaru.ShowDialog() == DialogResult.OK)
                            {
                                Znalezione = PrzenoszoneTowary.FirstOrDefault(a => a.TowarId == szukanieTowaru.WybranyTowar.tw_Id);
                            }
                        }
                    }
                    if (Znalezione != null)
                    {
                        PoinformujOWyborzePrzenoszenia(Znalezione);
                    }
                }
                else if (ObiektZKodem is PolkaRowWS)
                {
                    // A shelf scan keeps the same rows but re-sorts them and uses the scanned code
                    // as the filter, which moves the selection to the nearest location code.
                    WypelnijPrzenoszoneTowary(PrzenoszoneTowary, kodKreskowy);
                }
            }
            catch (Exception exc)
            {
                log.Error("B³¹d OdczytanoKodKreskowyAsync", exc);
                MessageBox.Show("B³¹d OdczytanoKodKreskowyAsync: " + exc.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void PoinformujOWyborzePrzenoszenia(TowarRowWSPrzeniesienie Zawartosc)
        {
            try
            {
                if (FormMain.Ochrona.UprawnionyKomunikat(Permission.Uzupelnianie_Przenoszenie))
                {
                    using (TransferForm nowaPozycja = new TransferForm())
                    {
                        nowaPozycja.ShowItem(Zawartosc);
                        if (nowaPozycja.ShowDialog() == DialogResult.OK)
                        {
                            // After a confirmed transfer, the list is rebuilt from the dialog's
                            // updated rows, and the selection moves near the target location of
                            // the row just handled.
                            WypelnijPrzenoszoneTowary(nowaPozycja.updatedItems, Zawartosc.CelMapaLokalizacjaKod);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Failures here are only logged, with no message box, unlike the other handlers.
                log.Error("B³¹d SkopiujPozycje", exc);
            }
        }
        private void WypelnijPrzenoszoneTowary(TowarRowWSPrzeniesienie[] Array, string Filtr = null)
        {
            if (Array != null)
            {
                // The sort key is the source location code, or the target map location code when
                // the source is empty. Klucze is a lazy query over Array in its input order.
                var Klucze = Array.Select(a => new Pair<string, TowarRowWSPrzeniesienie>((string.IsNullOrEmpty(a.ZrodloLokalizacjaKod) ? a.CelMapaLokalizacjaKod : a.ZrodloLokalizacjaKod), a));
                PrzenoszoneTowary = Klucze.OrderBy(a => a.First()).Select(a => a.Second()).ToArray();
                ListBoxUzupelnianie.SetItems(PrzenoszoneTowary);
                if (!string.IsNullOrEmpty(Filtr))
                {
                    // Search runs in input order, not sorted order. Example: input C3, A1, B2 and
                    // filter B5 gives A1 and B2 as keys below B5, and the last of them, B2, is
                    // chosen. With filter A0 no key is smaller, so the first key above it in input
                    // order is used. Keys equal to the filter are neither smaller nor greater, so
                    // if every key equals it, nothing is selected.
                    var SkopiowanePierwszaFraza = Klucze.LastOrDefault(a => string.Compare(a.First(), Filtr)<0);// ostatni element mniejszy ni¿ szukana wartoœæ - ten powinno siê zaznaczyæ
                    if (SkopiowanePierwszaFraza == null)
                    {
                        SkopiowanePierwszaFraza = Klucze.FirstOrDefault(a => string.Compare(a.First(), Filtr)>0); // pierwszy element wiekszy ni¿ szukana wartoœæ
                    }
                    if (SkopiowanePierwszaFraza != null)
                    {
                        // Second() is the same row object that was placed in the sorted array, so
                        // IndexOf finds its position there.
                        int index = PrzenoszoneTowary.ToList().IndexOf(SkopiowanePierwszaFraza.Second());
                        ListBoxUzupelnianie.SelectedIndex = index;
                        ListBoxUzupelnianie.Items_RepaintItem(index);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the list box's selected row, or null when nothing is selected or the read
        /// throws; in the second case the error is also shown.
        /// </summary>
        public TowarRowWSPrzeniesienie WybranePrzeniesienie
        {
            get
            {
                try
                {
                    if ((this.PrzenoszoneTowary != null) && (ListBoxUzupelnianie != null) && (ListBoxUzupelnianie.SelectedItem != null))
                    {
                        return (TowarRowWSPrzeniesienie)ListBoxUzupelnianie.SelectedItem;
                    }
                }
                catch (Exception Blad)
                {
                    log.Error("Nie mo¿na pobraæ WybranePrzeniesienie: ", Blad);
                    MessageBox.Show("Nie mo¿na pobraæ WybranePrzeniesienie: " + Blad.Message);
                }
                return null;
            }
        }
        /// <summary>
        /// Handler for the green button; it does nothing when no row is selected.
        /// </summary>
        private void PoinformujOWyborzePrzenoszenia(object sender, EventArgs e)
        {
            if (this.WybranePrzeniesienie != null)
            {
                PoinformujOWyborzePrzenoszenia(WybranePrzeniesienie);
            }
        }
        private void ListBoxUzupelnianie_RepaintItem(object sender, ItemPaintEventArgs s, Brush B, Rectangle R)
        {
            try
            {
                // The list box passes the row being painted as the sender.
                var A = (TowarRowWSPrzeniesienie)sender;
                Font F = LayoutHelper.GetCachedFont(s.GetFont().Name, s.GetFont().Size, FontStyle.Regular);
                // The first line shows the source and target codes, left-aligned and without
                // wrapping.
                s.GetGraphics().DrawString(A.ZrodloLokalizacjaKod + "."+"."+"->" + A.CelMapaLokalizacjaKod, s.GetFont(), B, R, LayoutHelper.GetCachedFormat(System.Drawing.StringFormatFlags.NoWrap));
                StringFormat SF = LayoutHelper.GetCachedAlignedFormat(StringAlignment.Far, StringAlignment.Near, System.Drawing.StringFormatFlags.NoWrap);
                // The quantity range is right-aligned. Min appears only when above zero, and " -
                // max" only when max is above zero. For example, min 2 and max 10 give "2 - 10",
                // min 0 and max 10 give " - 10", and both 0 give an empty string.
                string ModyfMin = (A.IloscDoPrzeniesieniaMin > 0) ? DecimalExtensions.FormatDecimal(A.IloscDoPrzeniesieniaMin) : string.Empty;
                string Tekst = ModyfMin + ((A.IloscDoPrzeniesieniaMax > 0) ? (" - " + DecimalExtensions.FormatDecimal(A.IloscDoPrzeniesieniaMax)) : (string.Empty));
                // Moves the range 5 pixels left so it does not touch the item's right edge.
                s.GetGraphics().DrawString(Tekst, s.GetFont(), B, new Rectangle(R.X - 5, R.Y, R.Width, R.Height), SF);
                F = LayoutHelper.GetCachedFont(s.GetFont().Name, s.GetFont().Size, FontStyle.Regular);
                if (Settings.Default.DluzszeNazwyTowarow == true)
                {
                    // With longer names, the name starts a third of the way down and NoClip lets
                    // it run past the rectangle. Otherwise it starts halfway down and stays on one
                    // line.
                    R.Y = R.Y + ListBoxUzupelnianie.GetItemHeight() / 3 + 1;
                    s.GetGraphics().DrawString("[" + A.TowarNazwaSymbol + "] " + A.TowarNazwaPelna, F, B, R, LayoutHelper.GetCachedFormat(System.Drawing.StringFormatFlags.NoClip));
                }
                else
                {
                    R.Y = R.Y + ListBoxUzupelnianie.GetItemHeight() / 2 + 1;
                    s.GetGraphics().DrawString("[" + A.TowarNazwaSymbol + "] " + A.TowarNazwaPelna, F, B, R, LayoutHelper.GetCachedFormat(System.Drawing.StringFormatFlags.NoWrap));
                }
            }
            catch (Exception exc)
            {
                log.Error("B³¹d ListBoxUzupelnianie_RepaintItem", exc);
            }
        }
        private void buttonPokaż_Click(object sender, System.EventArgs e)
        {
            if (this.WybranePrzeniesienie != null)
            {
                if (FormMain.Ochrona.UprawnionyKomunikat(Permission.Uzupelnianie_EdycjaPolek))
                {
                    using (ShelfEditorForm dlg = new ShelfEditorForm())
                    {
                        dlg.LoadShelfDeclarations(null, WybranePrzeniesienie.TowarId, WybranePrzeniesienie.TowarNazwaSymbol, WybranePrzeniesienie.TowarNazwaPelna);
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            // Reloads the list after shelf edits by running the same path as
                            // choosing the component from the menu, including the context switch.
                            KomponentWybranoZMenu();
                        }
                    }
                }
            }
        }
        private void Uzupelnianie_Resize(object sender, EventArgs e)
        {
        }
        private bool SzukajWWykryte(TowarRowWS np)
        {
            // Keeps a scanned product only if its id matches the TowarId of some row in the
            // current list.
            return PrzenoszoneTowary.Any(a => np.tw_Id == a.TowarId);
        }
    }
}
