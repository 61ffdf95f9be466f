/*
 * Shows the lines of one delivery document in an owner-drawn list and lets the user add, remove
 * and change the quantity of lines through a remote service. Scanned products arrive through
 * OdczytanoPozycjeAsortymentuEvt, and unknown codes arrive through OdczytanoNieznanyKod; the
 * buttons handle deletion, quantity edits and closing. Every change sends the whole current
 * Pozycje list, converted by ZamienInputi, together with the document Id. PrzetworzOdpowiedzSynch
 * then merges the reply back into that same list. WyswietlZawartosc must run afterwards to copy
 * the list into the list box, which holds its own array snapshot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelraVex.Others;
using ProviderGarleLorGTExt.GarleLorWeb;

namespace WelraVex.Dostawy
{
    /// <summary>
    /// The edit handlers read PokazywanaDostawa.ReadOnly, so a document must be shown through
    /// WyswietlZawartosc first. With no document set, they fail on null and only report the
    /// exception.
    /// </summary>
    public class PozycjeDostawy : UserControl
    {
        private IContainer components = null;
        private Label labelNaglowek;
        private Button buttonZmniejsz;
        private Button buttonPowieksz;
        private Button buttonWyjdz;
        private Button buttonZmienKolejnosc;
        private Panel panelNaglowek;
        private Button buttonDodaj;
        /// <summary>
        /// Owner-drawn list in which each item is a DokumentPozycjaRowWS_PZPW painted by
        /// listBoxPozycjeAsortymentu_DrawItem.
        /// </summary>
        private PaintRelay listBoxPozycjeAsortymentu;
        private AutoSizePanel panelPrzyciski;

        private readonly log4net.ILog _Log = log4net.LogManager.GetLogger(typeof(PozycjeDostawy));

        /// <summary>
        /// Working copy of the shown document's lines, which service replies change in place. It
        /// stays null until WyswietlZawartosc receives a non-null list, and while it is null the
        /// scan path throws into its catch.
        /// </summary>
        public List<DokumentPozycjaRowWS_PZPW> Pozycje = null;

        private DokumentRowWS_PZPW m_PokazywanaDostawa = null;
        /// <summary>
        /// WyswietlZawartosc compares this by reference to decide whether the header must be
        /// rewritten.
        /// </summary>
        public DokumentRowWS_PZPW PokazywanaDostawa
        {
            get { return m_PokazywanaDostawa; }
            set { m_PokazywanaDostawa = value; }
        }

        /// <summary>
        /// Raised by the exit button. The control does not hide itself, so the host must handle
        /// this.
        /// </summary>
        public event CloseRequested buttonWyjdzClickedEvt;

        public PozycjeDostawy()
        {
            // InitializeComponent sets two lines per item. Because this runs after it, the
            // longer-names setting raises that to three, which the one-third offset in the draw
            // handler relies on.
            InitializeComponent();
            new LayoutHelper().ApplyAutoScale(this);
            if (Settings.Default.DluzszeNazwyTowarow)
                listBoxPozycjeAsortymentu.SetLinesPerItem(listBoxPozycjeAsortymentu.GetLinesPerItem() + 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a header strip holding the mode toggle and title, four 80-pixel buttons docked
        /// along the bottom, and the list filling the rest of a 320 by 300 area. The toggle starts
        /// Silver, which CzyTrybDodawania reads as normal quantity mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelNaglowek = new Label();
            this.buttonDodaj = new Button();
            this.buttonZmniejsz = new Button();
            this.buttonPowieksz = new Button();
            this.buttonWyjdz = new Button();
            this.buttonZmienKolejnosc = new Button();
            this.panelNaglowek = new Panel();
            this.listBoxPozycjeAsortymentu = new PaintRelay();
            this.panelPrzyciski = new AutoSizePanel();
            this.panelNaglowek.SuspendLayout();
            this.panelPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelNaglowek
            // 
            this.labelNaglowek.Dock = DockStyle.Fill;
            this.labelNaglowek.Font = new Font(StringDecoder.GetString(-1180404667), 10F, FontStyle.Bold);
            this.labelNaglowek.Location = new Point(72, 0);
            this.labelNaglowek.Name = StringDecoder.GetString(-1180419955);
            this.labelNaglowek.Size = new Size(248, 20);
            this.labelNaglowek.Text = StringDecoder.GetString(-1180414639);
            this.labelNaglowek.TextAlign = ContentAlignment.TopCenter;
            // 
            // buttonDodaj
            // 
            this.buttonDodaj.Dock = DockStyle.Fill;
            this.buttonDodaj.Font = new Font(StringDecoder.GetString(-1180404667), 11F, FontStyle.Regular);
            this.buttonDodaj.Location = new Point(160, 0);
            this.buttonDodaj.Name = StringDecoder.GetString(-1180419905);
            this.buttonDodaj.Size = new Size(80, 54);
            this.buttonDodaj.TabIndex = 6;
            this.buttonDodaj.Text = StringDecoder.GetString(-1180420975);
            this.buttonDodaj.Click += new EventHandler(this.buttonDodaj_Click);
            // 
            // buttonZmniejsz
            // 
            this.buttonZmniejsz.Dock = DockStyle.Left;
            this.buttonZmniejsz.Font = new Font(StringDecoder.GetString(-1180404667), 11F, FontStyle.Regular);
            this.buttonZmniejsz.Location = new Point(80, 0);
            this.buttonZmniejsz.Name = StringDecoder.GetString(-1180419923);
            this.buttonZmniejsz.Size = new Size(80, 54);
            this.buttonZmniejsz.TabIndex = 5;
            this.buttonZmniejsz.Text = StringDecoder.GetString(-1180421034);
            this.buttonZmniejsz.Click += new EventHandler(this.buttonZmniejsz_Click);
            // 
            // buttonPowieksz
            // 
            this.buttonPowieksz.Dock = DockStyle.Right;
            this.buttonPowieksz.Font = new Font(StringDecoder.GetString(-1180404667), 11F, FontStyle.Regular);
            this.buttonPowieksz.Location = new Point(240, 0);
            this.buttonPowieksz.Name = StringDecoder.GetString(-1180419878);
            this.buttonPowieksz.Size = new Size(80, 54);
            this.buttonPowieksz.TabIndex = 4;
            this.buttonPowieksz.Text = StringDecoder.GetString(-1180419896);
            this.buttonPowieksz.Click += new EventHandler(this.buttonPowieksz_Click);
            // 
            // buttonWyjdz
            // 
            this.buttonWyjdz.Dock = DockStyle.Left;
            this.buttonWyjdz.Font = new Font(StringDecoder.GetString(-1180404667), 11F, FontStyle.Regular);
            this.buttonWyjdz.Location = new Point(0, 0);
            this.buttonWyjdz.Name = StringDecoder.GetString(-1180420987);
            this.buttonWyjdz.Size = new Size(80, 54);
            this.buttonWyjdz.TabIndex = 3;
            this.buttonWyjdz.Text = StringDecoder.GetString(-1180417566);
            this.buttonWyjdz.Click += new EventHandler(this.buttonWyjdz_Click);
            // 
            // buttonZmienKolejnosc
            // 
            this.buttonZmienKolejnosc.BackColor = Color.Silver;
            this.buttonZmienKolejnosc.Dock = DockStyle.Left;
            this.buttonZmienKolejnosc.Location = new Point(0, 0);
            this.buttonZmienKolejnosc.Name = StringDecoder.GetString(-1180419843);
            this.buttonZmienKolejnosc.Size = new Size(72, 20);
            this.buttonZmienKolejnosc.TabIndex = 8;
            this.buttonZmienKolejnosc.Text = StringDecoder.GetString(-1180414523);
            this.buttonZmienKolejnosc.Click += new EventHandler(this.buttonZmienKolejnosc_Click);
            // 
            // panelNaglowek
            // 
            this.panelNaglowek.Controls.Add(this.labelNaglowek);
            this.panelNaglowek.Controls.Add(this.buttonZmienKolejnosc);
            this.panelNaglowek.Dock = DockStyle.Top;
            this.panelNaglowek.Location = new Point(0, 0);
            this.panelNaglowek.Name = StringDecoder.GetString(-1180404132);
            this.panelNaglowek.Size = new Size(320, 20);
            // 
            // listBoxPozycjeAsortymentu
            // 
            this.listBoxPozycjeAsortymentu.SetSelectionColor(Color.LightYellow);
            this.listBoxPozycjeAsortymentu.SetShowGridLines(true);
            this.listBoxPozycjeAsortymentu.BackColor = Color.PaleGoldenrod;
            this.listBoxPozycjeAsortymentu.Dock = DockStyle.Fill;
            this.listBoxPozycjeAsortymentu.Font = new Font(StringDecoder.GetString(-1180404667), 10F, FontStyle.Bold);
            this.listBoxPozycjeAsortymentu.SetLinesPerItem(2);
            this.listBoxPozycjeAsortymentu.SetItems(new object[0]);
            this.listBoxPozycjeAsortymentu.Location = new Point(0, 20);
            this.listBoxPozycjeAsortymentu.Name = StringDecoder.GetString(-1180420941);
            this.listBoxPozycjeAsortymentu.SetSelectedIndex(-1);
            this.listBoxPozycjeAsortymentu.Size = new Size(320, 226);
            this.listBoxPozycjeAsortymentu.TabIndex = 8;
            this.listBoxPozycjeAsortymentu.Text = StringDecoder.GetString(-1180418927);
            this.listBoxPozycjeAsortymentu.AddPaintingHandler(new PaintItemHandler(this.listBoxPozycjeAsortymentu_DrawItem));
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.buttonDodaj);
            this.panelPrzyciski.Controls.Add(this.buttonZmniejsz);
            this.panelPrzyciski.Controls.Add(this.buttonPowieksz);
            this.panelPrzyciski.Controls.Add(this.buttonWyjdz);
            this.panelPrzyciski.Dock = DockStyle.Bottom;
            this.panelPrzyciski.Location = new Point(0, 246);
            this.panelPrzyciski.Name = StringDecoder.GetString(-1180404573);
            this.panelPrzyciski.Size = new Size(320, 54);
            // 
            // PozycjeDostawy
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.listBoxPozycjeAsortymentu);
            this.Controls.Add(this.panelPrzyciski);
            this.Controls.Add(this.panelNaglowek);
            this.Name = StringDecoder.GetString(-1180419821);
            this.Size = new Size(320, 300);
            this.panelNaglowek.ResumeLayout(false);
            this.panelPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public void WyswietlZawartosc(DokumentRowWS_PZPW dostawa, List<DokumentPozycjaRowWS_PZPW> pozycjeDostawy)
        {
            // Type 9 documents switch off editing buttons for this control. Any other document
            // enables them again when it is displayed.
            bool edycja = dostawa.DokTyp != 9;
            buttonZmniejsz.Enabled = edycja;
            buttonPowieksz.Enabled = edycja;
            buttonZmienKolejnosc.Enabled = edycja;
            buttonDodaj.Enabled = edycja;
            try
            {
                // The comparison is by reference. A fresh object for the same document rewrites
                // the header, while the same object keeps the old text even if its fields changed.
                if (dostawa != this.PokazywanaDostawa)
                {
                    this.PokazywanaDostawa = dostawa;
                    // The header shows the full document number, a space, then the contractor's
                    // full name.
                    labelNaglowek.Text = this.PokazywanaDostawa.NumerPelny + " " + dostawa.KontrahentNazwaPelna;
                }
                Pozycje = pozycjeDostawy;
                // A null list still replaces Pozycje, but the list box keeps showing the previous
                // items.
                if (Pozycje != null)
                {
                    // The list box gets an array copy, so later Add or RemoveAll calls on Pozycje
                    // stay invisible until this method runs again.
                    listBoxPozycjeAsortymentu.SetItems(Pozycje.ToArray());
                }
            }
            catch (Exception ex)
            {
                _Log.Error("Błąd przy funkcji OdczytanoPozycjeAsortymentuEvt", ex);
                MessageBox.Show("Wystąpił błąd " + ex.Message);
            }
        }

        /// <summary>
        /// Read afresh from the list box selection on every access, so each read in the handlers
        /// yields the row selected at that moment. Returns null when nothing is selected or no list
        /// is loaded, and assigning to it has no effect.
        /// </summary>
        public DokumentPozycjaRowWS_PZPW WybranaPozycjaDostawy
        {
            get
            {
                try
                {
                    if (Pozycje != null && listBoxPozycjeAsortymentu != null && listBoxPozycjeAsortymentu.GetSelectedItem() != null)
                    {
                        DokumentPozycjaRowWS_PZPW wybranaPozycja = (DokumentPozycjaRowWS_PZPW)listBoxPozycjeAsortymentu.GetSelectedItem();
                        return wybranaPozycja;
                    }
                }
                catch (Exception ex)
                {
                    _Log.Error("Błąd przy funkcji WybranaPozycjaDostawy", ex);
                    MessageBox.Show("Wystąpił błąd " + ex.Message);
                }
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Merges a sync reply in three steps: drop lines whose Id is listed for removal, append
        /// the new lines, then copy IloscMag and IloscRozwiezionaRazem onto existing lines by Id.
        /// All other fields of updated lines keep their local values.
        /// </summary>
        private void PrzetworzOdpowiedzSynch(List<DokumentPozycjaRowWS_PZPW> pozycjeWlist, DokumentPozycjaRowWS_SynchOutput output)
        {
            try
            {
                // A non-zero OutVal stops the merge only when it comes with a message. A non-zero
                // code with a null or empty message is merged like success.
                if (output.OutVal != 0 && output.OutMessage != null && output.OutMessage.Length > 0)
                {
                    MessageDeduplicator.ShowMessageOnce(output.OutMessage);
                    return;
                }

                // Usuwanie pozycji
                pozycjeWlist.RemoveAll(x => output.PozycjeDoUsuniecia.Contains(x.Id));

                // Dodawanie pozycji
                foreach (DokumentPozycjaRowWS_PZPW insPoz in output.PozycjeDoDodania)
                {
                    pozycjeWlist.Add(insPoz);
                }

                // Aktualizacja pozycji
                foreach (DokumentPozycjaRowWS_PZPW updPoz in output.PozycjeDoZaktualizowania)
                {
                    // First throws if an updated Id is missing from the list, for example when the
                    // same reply removes Id 5 and updates Id 5. The catch then reports it, and the
                    // removals, additions and earlier updates stay applied.
                    pozycjeWlist.Where(x => x.Id == updPoz.Id).First().IloscMag = updPoz.IloscMag;
                    pozycjeWlist.Where(x => x.Id == updPoz.Id).First().IloscRozwiezionaRazem = updPoz.IloscRozwiezionaRazem;
                }
            }
            catch (Exception ex)
            {
                _Log.Error("Błąd przy funkcji PrzetworzOdpowiedzSynch", ex);
                MessageBox.Show("Wystąpił błąd " + ex.Message);
            }
        }

        // Zamienia klas na klase wymagana z web service
        private SynchInput_PZPW[] ZamienInputi(List<DokumentPozycjaRowWS_PZPW> pozycjeWlist)
        {
            // Starts empty, and the catch resets it to empty, so callers get an empty array rather
            // than null on failure.
            SynchInput_PZPW[] input = new SynchInput_PZPW[0];
            try
            {
                // Builds one input per local line, with IloscMag sent as Ilosc, plus the delivered
                // total and their Specified flags. The server thus sees the client's whole current
                // state, including any quantity just changed locally.
                input = pozycjeWlist.Select(x => new SynchInput_PZPW()
                {
                    Id = x.Id,
                    IdSpecified = x.IdSpecified,
                    Ilosc = x.IloscMag,
                    IloscSpecified = x.IloscMagSpecified,
                    IloscRozwiezionaRazem = x.IloscRozwiezionaRazem,
                    IloscRozwiezionaRazemSpecified = x.IloscRozwiezionaRazemSpecified
                }).ToArray();
            }
            catch (Exception ex)
            {
                _Log.Error("Błąd przy funkcji ZamienInputi", ex);
                MessageBox.Show("Wystąpił błąd " + ex.Message);
                input = new SynchInput_PZPW[0];
            }
            return input;
        }

        /// <summary>
        /// Handles a picked or scanned product: finds its line by TowarId, asks the server to
        /// create one if none exists, then asks for a quantity and sends it. Only the first line
        /// with a matching TowarId is used.
        /// </summary>
        public void OdczytanoPozycjeAsortymentuEvt(TowarRowWS towarRow)
        {
            DokumentPozycjaRowWS_PZPW dostawaPozycja = null;
            try
            {
                dostawaPozycja = Pozycje.Where(x => x.TowarId == towarRow.tw_Id).FirstOrDefault();

                if (dostawaPozycja == null)
                {
                    // Dodawanie pozycji do listy
                    string error = String.Empty;
                    // Each service call creates its own client, and nothing is kept between calls.
                    var c = new LicenceServiceClient().CreateProvider();
                    DokumentPozycjaRowWS_SynchOutput pozycjeOutput = (c.PZPW_DodajPozycje(this.ZamienInputi(Pozycje), PokazywanaDostawa.Id, true, towarRow.tw_Id, true, Settings.Default.IDMagazynu, true, out error));

                    // Sprawdzanie błędu
                    if (error != String.Empty)
                    {
                        // An add error returns before the redraw, so the list box keeps its old
                        // items.
                        _Log.Error("Błąd dodawania pozycji zamówienia : " + error);
                        MessageBox.Show("Wystąpił błąd " + error);
                        return;
                    }
                    PrzetworzOdpowiedzSynch(Pozycje, pozycjeOutput);
                }

                // Znalazła pozycje
                if (dostawaPozycja == null)
                    dostawaPozycja = Pozycje.Where(x => x.TowarId == towarRow.tw_Id).FirstOrDefault();

                // If the add reply produced no line for this TowarId, the quantity prompt is
                // skipped and only the redraw runs.
                if (dostawaPozycja != null)
                {
                    decimal? wartoscnumeric = null;

                    // The header toggle picks the dialog: yellow mode uses FormIloscDodawanie and
                    // its Liczba, and normal mode uses FormIlosc and its Quantity. Both dialogs
                    // start from the current IloscMag, and the returned value replaces IloscMag as
                    // it is.
                    if (CzyTrybDodawania())
                    {
                        using (FormIloscDodawanie f = new FormIloscDodawanie())
                        {
                            f.SetValue(StringDecoder.GetString(-1180415574) + towarRow.tw_Symbol + StringDecoder.GetString(-1180415434) + towarRow.tw_Nazwa, DecimalExtensions.FormatDecimal(dostawaPozycja.IloscMag));
                            if (f.ShowDialog() == DialogResult.OK)
                                wartoscnumeric = f.Liczba;
                        }
                    }
                    else
                    {
                        using (FormIlosc f = new FormIlosc())
                        {
                            f.SetValue(StringDecoder.GetString(-1180415574) + towarRow.tw_Symbol + StringDecoder.GetString(-1180415434) + towarRow.tw_Nazwa, DecimalExtensions.FormatDecimal(dostawaPozycja.IloscMag));
                            if (f.ShowDialog() == DialogResult.OK)
                                wartoscnumeric = f.Quantity;
                        }
                    }

                    // Cancelling either dialog leaves wartoscnumeric null, so nothing is sent.
                    if (wartoscnumeric.HasValue)
                    {
                        // The local line is changed before the call. If the server reports an
                        // error, the previous quantity is put back before the redraw below.
                        var poprzedniaIlosc = dostawaPozycja.IloscMag;
                        dostawaPozycja.IloscMag = wartoscnumeric.Value;
                        try
                        {
                            string error = String.Empty;
                            
                            var c = new LicenceServiceClient().CreateProvider();
                            // ZamienInputi runs after IloscMag was set, so the sent list already
                            // holds the new quantity, matching dostawaPozycja passed beside it.
                            DokumentPozycjaRowWS_SynchOutput zamowienieOutput = (c.PZPW_AktualizujPozycje(
                                this.ZamienInputi(Pozycje), 
                                PokazywanaDostawa.Id,
                                true,
                                dostawaPozycja, 
                                Settings.Default.IDMagazynu, 
                                true,
                                FormMain.ZalogowanyUzytkownik_ImieiNazwisko, 
                                out error));
                            
                            // Sprawdzanie błędu
                            if (error != String.Empty)
                            {
                                dostawaPozycja.IloscMag = poprzedniaIlosc;
                                _Log.Error("Błąd aktulizacji pozycji zamówienia : " + error);
                                MessageBox.Show("Wystąpił błąd " + error);
                            }
                            else
                                PrzetworzOdpowiedzSynch(Pozycje, zamowienieOutput);
                        }
                        catch (Exception ex)
                        {
                            dostawaPozycja.IloscMag = poprzedniaIlosc;
                            _Log.Error(ex);
                            MessageBox.Show("Wystąpił błąd: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                // Every path that gets past the add step reaches this redraw, including update
                // errors, so a restored quantity is shown again.
                this.WyswietlZawartosc(this.PokazywanaDostawa, Pozycje);

            }
            catch (Exception ex)
            {
                _Log.Error("Błąd przy funkcji OdczytanoPozycjeAsortymentuEvt", ex);
                MessageBox.Show("Wystąpił błąd " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        

        /// <summary>
        /// Called for a barcode with no matching product. The user picks a product, the code is
        /// optionally linked to it on the server, and the normal add-or-change-quantity path
        /// continues.
        /// </summary>
        public void OdczytanoNieznanyKod(string kodKreskowy, string typKodu)
        {
            try
            {
                // Read-only documents ignore unknown codes entirely, without opening the search.
                if (this.PokazywanaDostawa.ReadOnly)
                    return;

                Settings s = Settings.Default;

                using (Others.SzukanieTowaruForm f = new SzukanieTowaruForm())
                {
                    // Sprawdza czy ustawienia powiązania kodu do towaru są włączone
                    if (s.DostawyPowiazNowyKodDoTowaru)
                    {
                        // The caption and button text announce linking only when
                        // DostawyPowiazNowyKodDoTowaru is on.
                        f.Text = "Nie znaleziono towaru o kodzie: " + kodKreskowy;
                        f.buttonOK.Text = "Powiąż odczytany kod do wybranego towaru";
                    }

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // Przypisuje kod do towaru

                        // Sprawdza czy ustawienia powiązania kodu do towaru są włączone
                        if (s.DostawyPowiazNowyKodDoTowaru)
                        {
                            // Answering No skips the link, but the chosen product is still added
                            // to the delivery below.
                            if (MessageBox.Show("Czy na pewno chcesz przypisać kod \"" + kodKreskowy +
                                                      System.Environment.NewLine +
                                                      StringDecoder.GetString(-1180415574) + f.WybranyTowar.tw_Symbol +
                                                      StringDecoder.GetString(-1180415534) + System.Environment.NewLine + f.WybranyTowar.tw_Nazwa,
                                                      "Powiązanie kodu do towaru", MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                                DialogResult.Yes)
                            {
                                string error = string.Empty;

                                // An empty location is filled in before the call, which also
                                // changes the WybranyTowar object passed on afterwards.
                                if (string.IsNullOrEmpty(f.WybranyTowar.Lokalizacja))
                                    f.WybranyTowar.Lokalizacja = StringDecoder.GetString(-1180419378);

                                bool b;

                                var c = new LicenceServiceClient().CreateProvider();
                                // Sends the scanned code together with the product's current
                                // volume, mass, location, shelf stock and shelf-life days. Both
                                // boolean outputs land in b and are not read.
                                c.AktualizujTowarPrzypiszAtrybuty(
                                    FormMain.ZalogowanyUzytkownik_ImieiNazwisko,
                                    f.WybranyTowar.tw_Id,
                                    true,
                                    kodKreskowy,
                                    f.WybranyTowar.tw_Objetosc,
                                    true,
                                    f.WybranyTowar.tw_Masa,
                                    true,
                                    f.WybranyTowar.Lokalizacja,
                                    f.WybranyTowar.st_StanNaPolce,
                                    true,
                                    f.WybranyTowar.tw_DniWaznosci,
                                    true,
                                    s.IDMagazynu,
                                    true,
                                    out b,
                                    out b,
                                    out error);

                                // A link failure returns before the product reaches the delivery.
                                if (error != string.Empty)
                                {
                                    _Log.Error("Błąd zapisu do bazy : " + error);
                                    MessageBox.Show("Wystąpił błąd " + error);
                                    return;
                                }
                            }
                        }
                        // Dodaje lub zmienia ilość pozycji
                        OdczytanoPozycjeAsortymentuEvt(f.WybranyTowar);
                    }
                }
            }
            catch (Exception ex)
            {
                _Log.Error("Błąd przy funkcji OdczytanoNieznanyKod", ex);
                MessageBox.Show("Wystąpił błąd " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        

        /// <summary>
        /// Removes the selected line from the document after a Yes/No confirmation.
        /// </summary>
        private void buttonZmniejsz_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing for a read-only document or when no line is selected.
                if (this.PokazywanaDostawa.ReadOnly || this.WybranaPozycjaDostawy == null)
                    return;

                if (MessageBox.Show("Czy na pewno chcesz usunąć wybraną pozycję ?", "Czy na pewno chcesz usunąć wybraną pozycję ?", MessageBoxButtons.YesNo,
                                                                                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    return;

                string error = String.Empty;

                var c = new LicenceServiceClient().CreateProvider();
                // The selected row is passed whole, and the reply's removal list decides what
                // disappears locally.
                DokumentPozycjaRowWS_SynchOutput pozycjeOutput = (c.PZPW_UsunPozycje(
                    this.ZamienInputi(Pozycje), 
                    PokazywanaDostawa.Id, 
                    true, 
                    this.WybranaPozycjaDostawy, 
                    out error));

                // Sprawdzanie błędu
                if (error != String.Empty)
                {
                    // On error, the local list and the list box stay unchanged.
                    _Log.Error("Błąd usuwania pozycji dostawy : " + error);
                    MessageBox.Show("Wystąpił błąd " + error);
                    return;
                }

                PrzetworzOdpowiedzSynch(Pozycje, pozycjeOutput);
                this.WyswietlZawartosc(this.PokazywanaDostawa, Pozycje);
            }
            catch (Exception ex)
            {
                _Log.Error("Błąd przy funkcji buttonZmniejsz_Click", ex);
                MessageBox.Show("Wystąpił błąd " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Passes the chosen product to the scan path, so a product already on the document gets
        /// its quantity edited instead of a second line.
        /// </summary>
        private void buttonDodaj_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.PokazywanaDostawa.ReadOnly)
                    return;

                using (SzukanieTowaruForm f = new SzukanieTowaruForm())
                {

                    if (f.ShowDialog() == DialogResult.OK)
                        OdczytanoPozycjeAsortymentuEvt(f.WybranyTowar);

                }
            }
            catch (Exception ex)
            {
                _Log.Error("Błąd przy funkcji buttonDodaj_Click", ex);
                MessageBox.Show("Wystąpił błąd " + ex.Message);
            }
        }

        /// <summary>
        /// Edits the selected line's quantity, always with FormIlosc, whatever the header toggle
        /// shows.
        /// </summary>
        private void buttonPowieksz_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.PokazywanaDostawa.ReadOnly || this.WybranaPozycjaDostawy == null)
                    return;
                using (FormIlosc f = new FormIlosc())
                {
                    f.SetValue(StringDecoder.GetString(-1180415574) + this.WybranaPozycjaDostawy.TowarNazwaSymbol + StringDecoder.GetString(-1180415434) + this.WybranaPozycjaDostawy.TowarNazwaPelna, 
                        DecimalExtensions.FormatDecimal(this.WybranaPozycjaDostawy.IloscMag));

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // As in the scan path, the quantity is changed locally first. An error
                        // return puts the previous quantity back.
                        var poprzedniaIlosc = this.WybranaPozycjaDostawy.IloscMag;
                        // Each WybranaPozycjaDostawy read returns the selected row object, so the
                        // row changed here is the one sent and, on error, restored.
                        this.WybranaPozycjaDostawy.IloscMag = f.Quantity;

                        string error = String.Empty;

                        var c = new LicenceServiceClient().CreateProvider();
                        var pozycjeOutput = c.PZPW_AktualizujPozycje(
                            this.ZamienInputi(Pozycje), 
                            PokazywanaDostawa.Id,
                            true,
                            this.WybranaPozycjaDostawy, 
                            Settings.Default.IDMagazynu, 
                            true,
                            FormMain.ZalogowanyUzytkownik_ImieiNazwisko, 
                            out error);

                        // Sprawdzanie błędu
                        if (error != String.Empty)
                        {
                            this.WybranaPozycjaDostawy.IloscMag = poprzedniaIlosc;
                            _Log.Error("Błąd aktulizacji pozycji dostawy : " + error);
                            MessageBox.Show("Wystąpił błąd " + error);
                            return;
                        }
                        // Success merges the reply and redraws. The error branch returns without a
                        // redraw, because the restored value matches what is shown.
                        PrzetworzOdpowiedzSynch(Pozycje, pozycjeOutput);
                        this.WyswietlZawartosc(this.PokazywanaDostawa, Pozycje);
                    }
                }
            }
            catch (Exception ex)
            {
                _Log.Error("Błąd przy funkcji buttonPowieksz_Click", ex);
                MessageBox.Show("Wystąpił błąd " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Raises buttonWyjdzClickedEvt only when a handler is subscribed.
        /// </summary>
        private void buttonWyjdz_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.buttonWyjdzClickedEvt != null)
                    this.buttonWyjdzClickedEvt();
            }
            catch (Exception ex)
            {
                _Log.Error("Błąd przy funkcji buttonWyjdz_Click", ex);
                MessageBox.Show("Wystąpił błąd " + ex.Message);
            }
        }

        /// <summary>
        /// The mode is stored only in the toggle's BackColor: Yellow means adding mode, and any
        /// other colour means normal mode.
        /// </summary>
        private bool CzyTrybDodawania()
        {
            return this.buttonZmienKolejnosc.BackColor == Color.Yellow;
        }
        private void buttonZmienKolejnosc_Click(object sender, EventArgs e)
        {
            try
            {
                // Silver switches to Yellow, and any other colour goes back to Silver, so repeated
                // clicks alternate between the two.
                if (this.buttonZmienKolejnosc.BackColor == Color.Silver)
                {
                    this.buttonZmienKolejnosc.BackColor = Color.Yellow;
                    this.buttonZmienKolejnosc.ForeColor = Color.DarkBlue;
                }
                else
                {
                    this.buttonZmienKolejnosc.BackColor = Color.Silver;
                    this.buttonZmienKolejnosc.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                _Log.Error("Błąd przy funkcji buttonZmienKolejnosc_Click", ex);
                MessageBox.Show("Wystąpił błąd " + ex.Message);
            }
        }

        /// <summary>
        /// Draws one item in two rows: the symbol on the left and IloscMag right-aligned on the
        /// first row, then the full name on the second. The row object arrives as sender, not
        /// inside e.
        /// </summary>
        private void listBoxPozycjeAsortymentu_DrawItem(object sender, ItemPaintEventArgs e, Brush brush, Rectangle bounds)
        {
            try
            {
                DokumentPozycjaRowWS_PZPW poz = (DokumentPozycjaRowWS_PZPW)sender;
                Font font1 = LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);

                e.GetGraphics().DrawString(poz.TowarNazwaSymbol ?? string.Empty, e.GetFont(), brush, bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
                StringFormat str2 = LayoutHelper.GetCachedAlignedFormat(StringAlignment.Far, StringAlignment.Near, StringFormatFlags.NoWrap);
                // The quantity rectangle is shifted 5 pixels left, keeping the right-aligned
                // number off the right edge.
                e.GetGraphics().DrawString(DecimalExtensions.FormatDecimal(poz.IloscMag), e.GetFont(), brush,
                    new System.Drawing.Rectangle(bounds.X - 5, bounds.Y, bounds.Width, bounds.Height), str2);
                // With longer names the item has three lines, so the name starts one third down
                // and is drawn with NoClip instead of NoWrap, letting it wrap into the remaining
                // space. Otherwise it starts halfway down on one unwrapped line. For an item
                // height of 60, the offset is 21 (60/3+1) in the first case and 31 (60/2+1) in the
                // second.
                if (Settings.Default.DluzszeNazwyTowarow)
                {
                    bounds.Y += (listBoxPozycjeAsortymentu.GetItemHeight() / 3) + 1;
                    font1 = LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);
                    e.GetGraphics().DrawString(poz.TowarNazwaPelna, font1, brush, bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoClip));
                }
                else
                {
                    bounds.Y += (listBoxPozycjeAsortymentu.GetItemHeight() / 2) + 1;
                    font1 = LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);
                    e.GetGraphics().DrawString(poz.TowarNazwaPelna, font1, brush, bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are only logged, with no message box, because this runs on every
                // repaint.
                _Log.Error("Błąd przy funkcji listBoxPozycjeAsortymentu_DrawItem", ex);
            }
        }
    }
}
