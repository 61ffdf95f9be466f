/*
 * Shows the orders waiting to be picked in the warehouse and starts work on them. LoadOrders
 * fetches the orders through OrderPickingDataGateway and passes them to ShowOrders, which filters
 * them by the saved settings, sorts them and fills the owner-drawn list. The buttons open dialogs
 * for the selected order, a free selection or the packing shelf. Results from the packing shelf
 * are merged into the held array by ApplySynchResult. Other changes are left to the owner, which
 * is told through RozkazanoPonowneLadowanieKompletacjiEvt that the list should be reloaded.
 */
#region

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelraVex.Kompletacja;
using WelraVex.Kompletacja.CustomLists;
using static WelraVex.Others.Ochroniarz;
using WelraVex.Wspolne;
using ProviderGarleLorGTExt.GarleLorWeb;
using log4net;
using log4net.Core;
using Point = System.Drawing.Point;

#endregion

namespace WelraVex
{
    public class ListaZamowien : UserControl
    {
        #region Kontrolki

        private System.ComponentModel.IContainer components = null;
        private Button buttonOK;
        private Button buttonKomp;
        private Button buttonPakowanie;
        private Panel panelGlowny;
        /// <summary>
        /// Owner-drawn list showing two lines per order; its items are the filtered and sorted
        /// documents, and its selection feeds WybraneZamowienie.
        /// </summary>
        private OwnDrawnList_ZamowieniaDoKompletacji ListaZamowien_DokDoKomp;
        private AutoSizePanel panelPrzyciski;
        private ButtonHurtDetalSwitch Filtr_HurtDetal;
        private ButtonFiltrWysylkiSwitch Filtr_BWRP_Wysylki;
        private ButtonStrefoweNazwaneSwitch Filtr_StrefowyNazwany;
        private ButtonFiltrOthersSwitch ZamowieniaDoKompletacjiOthersSwitch;
        private Button buttonFilter;

        #endregion

        #region Funkcje i procedury zdarzeniowe
        /// <summary>
        ///     Definicja eventu ewydlatnianego w momencie kliknięcia przycisku Rozpocznij Kompletację zamówień
        /// </summary>
        public event EventHandler ButtonKompletowanieClicked;

        /// <summary>
        /// Raised with no arguments whenever a filter switch changes or a dialog closes without
        /// results to merge. The subscriber decides how the list is reloaded.
        /// </summary>
        public event ReloadRequestedHandler RozkazanoPonowneLadowanieKompletacjiEvt;

        #endregion

        #region Dane

        /// <summary>
        /// Every document from the last ShowOrders call, before filtering. ApplySynchResult merges
        /// changes into it and GetSynchInputs builds its request from it.
        /// </summary>
        private DokumentRowWS_Kompletacja[] _lWszystkieDokumentyDoKompletacji;
        /// <summary>
        /// The filtered and sorted view that was put into the list; the free-selection dialog is
        /// loaded from this array rather than the unfiltered one.
        /// </summary>
        private DokumentRowWS_Kompletacja[] lWszystkieDokumentyDoKompletacji;

        #endregion

        #region Właściwości
        /// <summary>
        ///     Właściwość zwraca wybrany dokument
        /// </summary>
        public DokumentRowWS_Kompletacja WybraneZamowienie
        {
            // Returns null until ShowOrders has stored a document array, when nothing is selected,
            // or when the selected item is not a document. Any exception is logged and shown, and
            // null is returned.
            get
            {
                var log = LogManager.GetLogger(typeof(ListaZamowien));
                try
                {
                    if (_lWszystkieDokumentyDoKompletacji != null && ListaZamowien_DokDoKomp != null &&
                        ListaZamowien_DokDoKomp.GetSelectedItem() as DokumentRowWS_Kompletacja != null)
                        return ListaZamowien_DokDoKomp.GetSelectedItem() as DokumentRowWS_Kompletacja;
                }
                catch (Exception e)
                {
                    log.Error("Funkcja WybraneZamowienie", e);
                    MessageBox.Show("Wystąpił problem\r\n" + e.Message);
                }
                return null;
            }
        }
        #endregion
        #region Ładowanie zamówień do kompletacji

        /// <summary>
        /// Shared by most handlers; buttonOK_Click, buttonFilter_Click and WybraneZamowienie fetch
        /// their own logger for the same type instead.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(ListaZamowien));
        public ListaZamowien()
        {
            InitializeComponent();
            // AutoScaleMode is set to None in InitializeComponent, so the designer sizes stay
            // fixed until this helper is applied to the built control.
            new LayoutHelper().ApplyAutoScale(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion Budowanie

        #region Component Designer generated code

        /// <summary>
        /// Controls with a higher index in a parent's collection are docked first. panelPrzyciski
        /// is added to panelGlowny last, so it takes the bottom 54 pixels and the list fills the
        /// rest. Inside panelPrzyciski, buttonOK and buttonPakowanie dock left and right before
        /// buttonKomp fills the space between them. The four filter switches and buttonFilter are
        /// anchored bottom-left in a row at y 283.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOK = new Button();
            this.buttonKomp = new Button();
            this.buttonPakowanie = new Button();
            this.panelGlowny = new Panel();
            this.Filtr_StrefowyNazwany = new ButtonStrefoweNazwaneSwitch();
            this.ZamowieniaDoKompletacjiOthersSwitch = new ButtonFiltrOthersSwitch();
            this.buttonFilter = new Button();
            this.Filtr_BWRP_Wysylki = new ButtonFiltrWysylkiSwitch();
            this.Filtr_HurtDetal = new ButtonHurtDetalSwitch();
            this.ListaZamowien_DokDoKomp = new OwnDrawnList_ZamowieniaDoKompletacji();
            this.panelPrzyciski = new AutoSizePanel();
            this.panelGlowny.SuspendLayout();
            this.panelPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Dock = DockStyle.Left;
            this.buttonOK.Font = new Font(StringDecoder.GetString(-1180404667), 11F, FontStyle.Regular);
            this.buttonOK.Location = new Point(0, 0);
            this.buttonOK.Name = StringDecoder.GetString(-1180380246);
            this.buttonOK.Size = new Size(111, 54);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = StringDecoder.GetString(-1180380220);
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonKomp
            // 
            this.buttonKomp.BackColor = Color.FromArgb(0, 192, 0);
            this.buttonKomp.Dock = DockStyle.Fill;
            this.buttonKomp.Font = new Font(StringDecoder.GetString(-1180404667), 11F, FontStyle.Bold);
            this.buttonKomp.ForeColor = Color.White;
            this.buttonKomp.Location = new Point(111, 0);
            this.buttonKomp.Name = StringDecoder.GetString(-1180380163);
            this.buttonKomp.Size = new Size(104, 54);
            this.buttonKomp.TabIndex = 5;
            this.buttonKomp.Text = StringDecoder.GetString(-1180375122);
            this.buttonKomp.Click += new EventHandler(this.buttonKomp_Click);
            // 
            // buttonPakowanie
            // 
            this.buttonPakowanie.Dock = DockStyle.Right;
            this.buttonPakowanie.Font = new Font(StringDecoder.GetString(-1180404667), 11F, FontStyle.Regular);
            this.buttonPakowanie.Location = new Point(215, 0);
            this.buttonPakowanie.Name = StringDecoder.GetString(-1180378093);
            this.buttonPakowanie.Size = new Size(105, 54);
            this.buttonPakowanie.TabIndex = 4;
            this.buttonPakowanie.Text = StringDecoder.GetString(-1180378098);
            this.buttonPakowanie.Click += new EventHandler(this.buttonPakowanie_Click);
            // 
            // panelGlowny
            // 
            this.panelGlowny.Controls.Add(this.Filtr_StrefowyNazwany);
            this.panelGlowny.Controls.Add(this.ZamowieniaDoKompletacjiOthersSwitch);
            this.panelGlowny.Controls.Add(this.buttonFilter);
            this.panelGlowny.Controls.Add(this.Filtr_BWRP_Wysylki);
            this.panelGlowny.Controls.Add(this.Filtr_HurtDetal);
            this.panelGlowny.Controls.Add(this.ListaZamowien_DokDoKomp);
            this.panelGlowny.Controls.Add(this.panelPrzyciski);
            this.panelGlowny.Dock = DockStyle.Fill;
            this.panelGlowny.Location = new Point(0, 0);
            this.panelGlowny.Name = StringDecoder.GetString(-1180378065);
            this.panelGlowny.Size = new Size(320, 300);
            // 
            // Filtr_StrefowyNazwany
            // 
            this.Filtr_StrefowyNazwany.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Filtr_StrefowyNazwany.Location = new Point(269, 283);
            this.Filtr_StrefowyNazwany.Name = StringDecoder.GetString(-1180378017);
            this.Filtr_StrefowyNazwany.Size = new Size(51, 18);
            this.Filtr_StrefowyNazwany.TabIndex = 14;
            this.Filtr_StrefowyNazwany.ZmianaStrefoweNazwaneEvt += new SaveRequested(this.Filtr_StrefowyNazwany_ZmianaStrefoweNazwaneEvt);
            // 
            // ZamowieniaDoKompletacjiOthersSwitch
            // 
            this.ZamowieniaDoKompletacjiOthersSwitch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ZamowieniaDoKompletacjiOthersSwitch.Location = new Point(0, 283);
            this.ZamowieniaDoKompletacjiOthersSwitch.Name = StringDecoder.GetString(-1180377990);
            this.ZamowieniaDoKompletacjiOthersSwitch.Size = new Size(60, 18);
            this.ZamowieniaDoKompletacjiOthersSwitch.TabIndex = 17;
            this.ZamowieniaDoKompletacjiOthersSwitch.ZmianaFiltrOthersEvt += new StartRequested(this.Buttons_DokDoKompFiltrOthersZmiana);
            // 
            // buttonFilter
            // 
            this.buttonFilter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonFilter.BackColor = Color.DarkBlue;
            this.buttonFilter.Font = new Font(StringDecoder.GetString(-1180404667), 11F, FontStyle.Bold);
            this.buttonFilter.ForeColor = Color.OldLace;
            this.buttonFilter.Location = new Point(60, 283);
            this.buttonFilter.Name = StringDecoder.GetString(-1180374314);
            this.buttonFilter.Size = new Size(74, 18);
            this.buttonFilter.TabIndex = 6;
            this.buttonFilter.Text = StringDecoder.GetString(-1180377955);
            this.buttonFilter.Click += new EventHandler(this.buttonFilter_Click);
            // 
            // Filtr_BWRP_Wysylki
            // 
            this.Filtr_BWRP_Wysylki.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Filtr_BWRP_Wysylki.Location = new Point(197, 283);
            this.Filtr_BWRP_Wysylki.Name = StringDecoder.GetString(-1180377983);
            this.Filtr_BWRP_Wysylki.Size = new Size(74, 18);
            this.Filtr_BWRP_Wysylki.TabIndex = 12;
            this.Filtr_BWRP_Wysylki.ZmianaFiltrPrzesylkiEvt += new StopRequested(this.Buttons_DokDoKompFiltrPrzesylkiZmiana);
            // 
            // Filtr_HurtDetal
            // 
            this.Filtr_HurtDetal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Filtr_HurtDetal.Location = new Point(133, 283);
            this.Filtr_HurtDetal.Name = StringDecoder.GetString(-1180377951);
            this.Filtr_HurtDetal.Size = new Size(65, 18);
            this.Filtr_HurtDetal.TabIndex = 10;
            this.Filtr_HurtDetal.ZmianaHurtDetalEvt += new ResetRequested(this.Buttons_UruchomPoFiltrzeWF_HurtDetal);
            // 
            // ListaZamowien_DokDoKomp
            // 
            this.ListaZamowien_DokDoKomp.SetSelectionColor(Color.DarkSeaGreen);
            this.ListaZamowien_DokDoKomp.SetShowGridLines(false);
            this.ListaZamowien_DokDoKomp.BackColor = Color.White;
            this.ListaZamowien_DokDoKomp.Dock = DockStyle.Fill;
            this.ListaZamowien_DokDoKomp.Font = new Font(StringDecoder.GetString(-1180404667), 10F, FontStyle.Bold);
            this.ListaZamowien_DokDoKomp.ForeColor = SystemColors.ControlText;
            this.ListaZamowien_DokDoKomp.SetLinesPerItem(2);
            this.ListaZamowien_DokDoKomp.SetItems(new object[0]);
            this.ListaZamowien_DokDoKomp.Location = new Point(0, 0);
            this.ListaZamowien_DokDoKomp.Name = StringDecoder.GetString(-1180418927);
            this.ListaZamowien_DokDoKomp.SetSelectedIndex(-1);
            this.ListaZamowien_DokDoKomp.Size = new Size(320, 246);
            this.ListaZamowien_DokDoKomp.TabIndex = 3;
            this.ListaZamowien_DokDoKomp.Text = StringDecoder.GetString(-1180418927);
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.buttonKomp);
            this.panelPrzyciski.Controls.Add(this.buttonPakowanie);
            this.panelPrzyciski.Controls.Add(this.buttonOK);
            this.panelPrzyciski.Dock = DockStyle.Bottom;
            this.panelPrzyciski.Location = new Point(0, 246);
            this.panelPrzyciski.Name = StringDecoder.GetString(-1180404573);
            this.panelPrzyciski.Size = new Size(320, 54);
            // 
            // ListaZamowien
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panelGlowny);
            this.Name = StringDecoder.GetString(-1180377918);
            this.Size = new Size(320, 300);
            this.panelGlowny.ResumeLayout(false);
            this.panelPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Funkcje pomocnicze

        /// <summary>
        ///     Pobranie z bazy danych wszystkich dokumentów do kompletowania
        /// </summary>
        internal void LoadOrders()
        {
            try
            {
                var komunikat = string.Empty;
                // The out message is the only error signal from the gateway. The filter parameters
                // are built from the current settings on every call.
                var zamowieniaDoKompletacji = new OrderPickingDataGateway().GetPickingOrders(
                    FormMain.ZalogowanyUzytkownik_ImieiNazwisko,
                    Settings.Default.IDMagazynu, true,
                    new MyTools().GenerujParametryFiltr(), out komunikat);
                // Any non-empty message counts as a failure; the list keeps its old contents and
                // only the error is shown.
                if (komunikat != string.Empty)
                {
                    _log.Error("Błąd Webserwisu: " + komunikat);
                    MessageBox.Show("Wystąpił problem\r\n" + komunikat);
                }
                else
                    ShowOrders(zamowieniaDoKompletacji);
            }
            catch (Exception e)
            {
                _log.Error(@"Błąd podczas wyboru listy zamówień do kompletacji", e);
                MessageBox.Show("Podczas wczytywania listy zamówień do kompletacji wystąpił błąd:\r\n" +
                                e.Message, string.Empty, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        ///     Ładuje listę zamówień do listy w ekranie ListaZamówień
        /// </summary>  
        /// <param name="_lWszystkieDokumentyDoKompletacji">Tabela z wszystkimi zamówieniami do kompletacji</param>
        internal void ShowOrders(DokumentRowWS_Kompletacja[] _lWszystkieDokumentyDoKompletacji)
        {
            try
            {
                // aktualizuje widok filtra
                Filtr_HurtDetal.WyswietlZawartosc();
                Filtr_BWRP_Wysylki.WyswietlZawartosc();
                Filtr_StrefowyNazwany.WyswietlZawartosc();
                // The zone/named filter is hidden for users without that permission.
                Filtr_StrefowyNazwany.Visible = FormMain.Ochrona.Uprawniony(Permission.Kompletacja_ListaZamowien_Filtr_StrefowyNazwany);
                string filtrPrzesylki = Settings.Default.WyFitrTypWysylki;
                bool filtrPrzesylkiZastosuj = Settings.Default.WyFitrTypWysylkiZastosuj;
                string filtrSklepu = Settings.Default.SklepFiltr;
                // The parameter has the same name as the field, so this. is needed to store the
                // array; the unfiltered input is kept for merging and synchronisation.
                this._lWszystkieDokumentyDoKompletacji = _lWszystkieDokumentyDoKompletacji;
                // When the shipping filter is enabled, orders whose shipping type contains the
                // filter text are excluded, ignoring case. For example, filter "kurier" removes
                // "Kurier DPD". A non-empty shop filter keeps only orders whose shop contains it,
                // matching case. An order with no shop is then dropped.
                var lzam =
                    from c in this._lWszystkieDokumentyDoKompletacji
                    where
                    (!filtrPrzesylkiZastosuj || !c.TypWysylki.ToLower().Contains(filtrPrzesylki.ToLower())) &&
                    (string.IsNullOrEmpty(filtrSklepu) || (c.Sklep ?? string.Empty).Contains(filtrSklepu))
                    select c;
                // Parsing ignores case. A setting that names no enum value throws, which the catch
                // below logs and shows, and the list is left unchanged.
                KompletacjaSortowanie enumSortowanie = (KompletacjaSortowanie)Enum.Parse(typeof(KompletacjaSortowanie), Settings.Default.KompletSortowanieZK, true);
                switch (enumSortowanie)
                {
                    case KompletacjaSortowanie.Id:
                        lzam = lzam.OrderBy(_ => _.Id);
                        break;
                    case KompletacjaSortowanie.NrZK:
                        lzam = lzam.OrderBy(_ => _.NumerPelny);
                        break;
                    case KompletacjaSortowanie.Wysylka:
                        lzam = lzam.OrderBy(_ => _.TypWysylki);
                        break;
                    case KompletacjaSortowanie.Symbol:
                        lzam = lzam.OrderBy(_ => _.KontrahentSymbol);
                        break;
                    case KompletacjaSortowanie.Wysylka_Id:
                        lzam = lzam.OrderBy(_ => _.TypWysylki).ThenBy(_ => _.Id);
                        break;
                    case KompletacjaSortowanie.Wysylka_NrZK:
                        lzam = lzam.OrderBy(_ => _.TypWysylki).ThenBy(_ => _.NumerPelny);
                        break;
                    case KompletacjaSortowanie.Wysylka_Symbol:
                        lzam = lzam.OrderBy(_ => _.TypWysylki).ThenBy(_ => _.KontrahentSymbol);
                        break;
                    // No sort is applied here, so the orders keep the order in which they were
                    // passed in.
                    case KompletacjaSortowanie.PriorytetNadany:
                        break;
                }
                lWszystkieDokumentyDoKompletacji = lzam.ToArray();
                // lzam is a deferred query, so each ToArray, Count and Sum below runs the filter
                // and sort again over the stored array. The switch caption shows the count and
                // total value of the visible orders.
                ListaZamowien_DokDoKomp.SetItems(lzam.ToArray());
                // filtr inne
                ZamowieniaDoKompletacjiOthersSwitch.WyswietlZawartosc(string.Concat(lzam.Count(), " dokumentów o wartości ", lzam.Sum(_ => _.RazemPozycji)));
            }
            catch (Exception ex)
            {
                _log.Error("ZaladujWszystkieZamowieniaDoKompletacji", ex);
                MessageBox.Show("Wystąpił problem\r\n" + ex.Message);
            }
        }

        /// <summary>
        ///     Uaktualnia zamówienia do kompletacji wybraną listą
        /// </summary>
        /// <param name="_result">wybrane dokumenty</param>
        internal void ApplySynchResult(DokumentRowWS_SynchOutput _result)
        {
            try
            {
                // A specified non-zero OutVal means the operation failed. The message is shown and
                // the whole list is fetched again instead of merging anything.
                if (_result.OutValSpecified && _result.OutVal != 0)
                {
                    MessageBox.Show("Wystąpił problem\r\n" + _result.OutMessage);
                    LoadOrders();
                }
                else
                {
                    // do przkazania przy notyfikacji aktualizacji dokumentu
                    var dok = _lWszystkieDokumentyDoKompletacji.ToList();
                    // Merge order: removals by Id first, then new documents appended, then updates
                    // replaced at the position of the matching Id.
                    dok.RemoveAll(_ => _result.DokumentyDoUsuniecia.Contains(_.Id));
                    foreach (DokumentRowWS_Kompletacja d in _result.DokumentyDoDodania)
                        dok.Add(d);
                    // Replacing in place keeps each updated order's position. This only shows in
                    // the list when PriorytetNadany sorting leaves the input order untouched.
                    foreach (DokumentRowWS_Kompletacja d in _result.DokumentyDoZaktualizowania)
                    {
                        var owy = dok.FirstOrDefault(_ => _.Id == d.Id);
                        var index = dok.IndexOf(owy);
                        dok.RemoveAt(index);
                        dok.Insert(index, d);
                    }
                    // Redisplaying through ShowOrders also re-applies the current filters and sort
                    // to the merged array.
                    ShowOrders(dok.ToArray());
                }
            }
            catch (Exception ex)
            {
                _log.Error("UaktualnijListeZamowien", ex);
                MessageBox.Show("Wystąpił problem\r\n" + ex.Message);
            }
        }

        internal SynchInput_Dokumenty[] GetSynchInputs()
        {
            try
            {
                // One entry per held document, including those hidden by the filters. Each entry
                // copies only Id and its IdSpecified flag.
                return _lWszystkieDokumentyDoKompletacji.Select(_ => new SynchInput_Dokumenty { Id = _.Id, IdSpecified = _.IdSpecified }).ToArray();
            }
            catch (Exception ex)
            {
                _log.Error("PrzygotujListeZmian", ex);
                MessageBox.Show("Wystąpił problem\r\n" + ex.Message);
                // On failure an empty array is returned, so callers still get a usable value.
                return new SynchInput_Dokumenty[0];
            }
        }
        #endregion Funkcje pomocnicze

        #region Obsługa zdarzeń


        private void buttonOK_Click(object sender, EventArgs e)
        {
            var log = LogManager.GetLogger(typeof(ListaZamowien));
            try
            {
                if (WybraneZamowienie == null)
                    return;
                // The form is disposed as soon as the dialog closes.
                using (DocumentItemsForm akcja = new DocumentItemsForm(WybraneZamowienie, false))
                {
                    akcja.ShowDialog();
                }
                // A reload is requested however the dialog was closed, because the order may have
                // been changed inside it.
                if (RozkazanoPonowneLadowanieKompletacjiEvt != null) RozkazanoPonowneLadowanieKompletacjiEvt();
            }
            catch (Exception ex)
            {
                log.Error(@"Wystąpił problem", ex);
                MessageBox.Show("Wystąpił problem\r\n" + ex.Message);
            }
        }

        private void buttonKomp_Click(object sender, EventArgs e)
        {
            try
            {
                // Without permission the helper presumably informs the user; subscribers are not
                // notified.
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.Kompletacja_ListaZamowien_Menu))
                    return;
                // Called with null sender and arguments from buttonFilter_Click, so subscribers
                // must not rely on them.
                if (ButtonKompletowanieClicked != null)
                    ButtonKompletowanieClicked(sender, e);
            }
            catch (Exception ex)
            {
                _log.Error(@"Wystąpił problem", ex);
                MessageBox.Show("Wystąpił problem\r\n" + ex.Message);
            }
        }

        private void buttonPakowanie_Click(object sender, EventArgs e)
        {
            try
            {
                if (WybraneZamowienie == null)
                    return;
                // The selection check runs before the permission check, so nothing happens without
                // a selected order.
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.Kompletacja_ListaZamowien_Anulowanie))
                    return;
                using (PackingShelfForm polka = new PackingShelfForm())
                {
                    // The document is handed to the shelf form before it is shown.
                    polka.SaveDocument(WybraneZamowienie);
                    // On OK the chosen action is sent with the current synchronisation list, and
                    // any returned result is merged locally. Any other dialog result triggers a
                    // reload request instead.
                    if (polka.ShowDialog() == DialogResult.OK)
                    {
                        DokumentRowWS_SynchOutput wynik = null;
                        // A Result other than these three leaves wynik null, and nothing is
                        // merged.
                        if (polka.Result == EditResult.OneTimeId)
                            wynik = polka.AssignOneTimeId(GetSynchInputs());
                        else if (polka.Result == EditResult.PalletId)
                            wynik = polka.AssignPalletId(GetSynchInputs());
                        else if (polka.Result == EditResult.UpdateOrder)
                            wynik = polka.UpdateOrder(GetSynchInputs());
                        if (wynik != null)
                            ApplySynchResult(wynik);
                    }
                    else if (RozkazanoPonowneLadowanieKompletacjiEvt != null)
                        RozkazanoPonowneLadowanieKompletacjiEvt();
                }
            }
            catch (Exception ex)
            {
                _log.Error(StringDecoder.GetString(-1180377465), ex);
                MessageBox.Show("Wystąpił problem\r\n" + ex.Message);
            }
        }

        private void buttonFilter_Click(object sender, EventArgs e)
        {
            var log = LogManager.GetLogger(typeof(ListaZamowien));
            try
            {
                // Stays BrakTrybu if the choice dialog is cancelled, so the switch below does
                // nothing.
                ChoiceForm.ChoiceKind trybFiltra = ChoiceForm.ChoiceKind.BrakTrybu;
                using (ChoiceForm filtrOkno = new ChoiceForm())
                    if (filtrOkno.ShowDialog() == DialogResult.OK)
                        trybFiltra = filtrOkno.choice;
                switch (trybFiltra)
                {
                    case ChoiceForm.ChoiceKind.Detal:
                        if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.Kompletacja_ListaZamowien_Filtr_Detal))
                            return;
                        using (MainForm3 dostawaGrupowa = new MainForm3())
                        {
                            dostawaGrupowa.RefreshItems();
                            dostawaGrupowa.ShowDialog();
                            // Picking starts once the group form closes, whatever its dialog
                            // result.
                            buttonKomp_Click(null, null);
                        }
                        break;
                    case ChoiceForm.ChoiceKind.DowolnaSelekcja:
                        if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.Kompletacja_ListaZamowien_Filtr_Inne))
                            return;
                        using (DocumentSelectionForm wydrukOdpowiedzi = new DocumentSelectionForm())
                        {
                            // Only the orders currently visible after filtering are offered for
                            // selection. OK starts picking; otherwise LoadOrders fetches the list
                            // again directly, without raising the reload event.
                            wydrukOdpowiedzi.LoadDocuments(lWszystkieDokumentyDoKompletacji);
                            if (wydrukOdpowiedzi.ShowDialog() == DialogResult.OK)
                                buttonKomp_Click(null, null);
                            else
                                LoadOrders();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                log.Error(@"Wystąpił problem", ex);
                MessageBox.Show("Wystąpił problem\r\n" + ex.Message);
            }
        }
        /// <summary>
        /// Parameterless signature of the reload request raised by this control.
        /// </summary>
        public delegate void ReloadRequestedHandler();

        /// <summary>
        /// All four filter switch handlers only forward their change as a reload request to the
        /// owner.
        /// </summary>
        private void Buttons_DokDoKompFiltrPrzesylkiZmiana()
        {
            if (RozkazanoPonowneLadowanieKompletacjiEvt != null)
                RozkazanoPonowneLadowanieKompletacjiEvt();
        }

        private void Buttons_DokDoKompFiltrOthersZmiana()
        {
            if (RozkazanoPonowneLadowanieKompletacjiEvt != null)
                RozkazanoPonowneLadowanieKompletacjiEvt();
        }

        private void Buttons_UruchomPoFiltrzeWF_HurtDetal()
        {
            if (RozkazanoPonowneLadowanieKompletacjiEvt != null)
                RozkazanoPonowneLadowanieKompletacjiEvt();
        }

        private void Filtr_StrefowyNazwany_ZmianaStrefoweNazwaneEvt()
        {
            if (RozkazanoPonowneLadowanieKompletacjiEvt != null)
                RozkazanoPonowneLadowanieKompletacjiEvt();
        }
        #endregion Obsługa zdarzeń
    }
}
