/*
 * Shows one product row for editing its shelf, volume, mass, shelf stock and shelf-life days, and
 * on save writes the parsed text back into that row before handing it to ButtonZapiszEvt
 * subscribers. Assigning Towar both stores the row and rebuilds the screen from it, the settings
 * and the user's permissions, so a row returned by ShelfEditorForm is shown again simply by
 * reassigning it. KeyDownMy only works if the host passes key events to it. The print buttons use
 * barcode values captured in the Towar setter, so Towar must be set before they are used. Every
 * handler and the setter catch exceptions, log them and show a message box.
 */
using log4net;
using System;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex.Properties;
using static WelraVex.Others.Ochroniarz;

namespace WelraVex.Inwentaryzacja
{
    /// <summary>
    /// Szczegóły towaru do dodawania lokacji, stanu itp
    /// </summary>
    public partial class TowarEdycja : UserControl
    {
        /// <summary>
        /// Shared by all catch blocks, which log here before showing the error text to the user.
        /// </summary>
        ILog log = log4net.LogManager.GetLogger(typeof(TowarEdycja));

        /// <summary>
        /// Both are filled only by the Towar setter: typkodukreskowego from tw_PodstKodKresk and
        /// kodkreskowy from TypKodu. They keep the previous row's values until a non-null row is
        /// assigned.
        /// </summary>
        private String typkodukreskowego = String.Empty, kodkreskowy = String.Empty;

        /// <summary>
        /// Backing field for Towar. It may be null, and then save and photo do nothing.
        /// </summary>
        private ProviderGarleLorGTExt.GarleLorWeb.TowarRowWS towar;
      
        public TowarEdycja()
        {            
            InitializeComponent();
            // Runs after InitializeComponent, because the scaling helper needs the designer-built
            // controls to exist.
            new LayoutHelper().ApplyAutoScale(this);
        }

        #region Zdarzenia

        /// <summary>
        /// Raised by save with the row after its fields have been overwritten from the text boxes.
        /// It is never raised with a null row.
        /// </summary>
        public event ProductRowAction ButtonZapiszEvt;

        /// <summary>
        /// Raised with no arguments. The control itself neither closes nor clears anything on exit.
        /// </summary>
        public event ExitClickHandler ButtonWyjdzEvt;

        private void buttonOchrona_Click(object sender, EventArgs e)
        {
            try
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.InwentaryzacjaIEtykietyTodo))
                    return;
                // Only the text box is cleared. Towar.Lokalizacja changes when Zapisz runs, and an
                // empty box then stores Resources.BrakNrPolki.
                textBox_Polka.Text = string.Empty;
            }
            catch (Exception ex)
            {
                log.Error("EditTowarButtonOchrona: ", ex);
                MessageBox.Show("Wystąpił błąd: " + ex.Message);
            }
        }

        /// <summary>
        /// Wyjście z edycji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditTowarButtonWyjdz_Click(object sender, EventArgs e)
        {
            try
            {

                if (ButtonWyjdzEvt != null)
                    ButtonWyjdzEvt();
            }
            catch (Exception ex)
            {
                log.Error("EditTowarButtonWyjdz_Click: ", ex);
                MessageBox.Show("Wystąpił błąd: " + ex.Message);
            }
        }
        /// <summary>
        /// Zapis zmian
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>       
        private void EditTowarButtonZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.InwentaryzacjaIEtykietyTodo))
                    return;
               
                // Each field is first reset to a default and then overwritten only when its box
                // has text, so emptying a box saves the default rather than the old value. For
                // example, textBox_Masa "" gives tw_Masa = 0, while "2,5" gives whatever
                // ParseDecimal returns. If any parse call throws, the assignments made before it
                // stay on Towar and ButtonZapiszEvt is not raised.
                if (Towar != null)
                {
                    Towar.Lokalizacja = Resources.BrakNrPolki;
                    if (textBox_Polka.Text.Length > 0)
                        Towar.Lokalizacja = new MyTools().ZczytajNrPolkiThrowException(textBox_Polka.Text);
                    Towar.st_StanNaPolce = 0;
                    if (textBox_StanNaPolce.Text.Length > 0)
                        Towar.st_StanNaPolce = (new NumericInputParser()).ParseDecimal(textBox_StanNaPolce.Text);
                    Towar.tw_Objetosc = 0;
                    if (textBox_Objetosc.Text.Length > 0)
                        Towar.tw_Objetosc =  (new NumericInputParser()).ParseDecimal(textBox_Objetosc.Text);
                    Towar.tw_Masa = 0;
                    if (textBox_Masa.Text.Length > 0)
                        Towar.tw_Masa = (new NumericInputParser()).ParseDecimal(textBox_Masa.Text);
                    Towar.tw_DniWaznosci = 0;
                    if (textBox_DniDoPrzeterminowania.Text.Length > 0)
                        Towar.tw_DniWaznosci = (new NumericInputParser()).ParseInt(textBox_DniDoPrzeterminowania.Text);
                }

                // Towar is checked again so the event never receives null, even when no handler
                // exists.
                if (ButtonZapiszEvt != null && Towar != null)
                    ButtonZapiszEvt(Towar);
            }
            catch (Exception ex)
            {
                log.Error("EditTowarButtonZapisz_Click: ", ex);
                MessageBox.Show("Błąd zapisu: " + ex.Message);
            }
        }

        /// <summary>
        /// Eventy do obsługi enterów w panelu edycji
        /// </summary>
        /// <param name="e"></param>
        public void KeyDownMy(KeyEventArgs e)
        {
            try
            {
                // Keys that NumericInputParser reports as scanner keys are skipped entirely,
                // before any focus change.
                if (new NumericInputParser().IsScannerKey(e))
                    return;

                // Enter walks Polka, then Objetosc, then Masa. After Masa it goes to Dni when
                // SWSPelny and expiry dates are both on, or to StanNaPolce when SWSPelny is off.
                // Every other Enter focuses Zapisz. The first matching branch wins. For example,
                // with SWSPelny on and dates off, Enter in Masa reaches the last Enter branch and
                // focuses buttonZapisz.
                if (e != null && e.KeyCode == Keys.Enter && textBox_Polka.Focused)
                {
                    new MyTools().PodswietlTextBox(this.textBox_Objetosc);
                }
                else if (e != null && e.KeyCode == Keys.Enter && textBox_Objetosc.Focused)
                {
                    new MyTools().PodswietlTextBox(this.textBox_Masa);
                }
                else if (e != null && e.KeyCode == Keys.Enter && textBox_Masa.Focused && Settings.Default.SWSPelny && Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci)
                {
                    new MyTools().PodswietlTextBox(this.textBox_DniDoPrzeterminowania);
                }
                else if (e != null && e.KeyCode == Keys.Enter && (textBox_Masa.Focused || textBox_DniDoPrzeterminowania.Focused) && !Settings.Default.SWSPelny)
                {
                    new MyTools().PodswietlTextBox(this.textBox_StanNaPolce);
                }
                else if (e != null && e.KeyCode == Keys.Enter)
                {
                    // Only focus moves here; saving still needs a click or an activation of the
                    // button.
                    buttonZapisz.Focus();                    
                }
                // ESC przenosi focus na przycisk wyjścia
                else if (e != null && (e.KeyCode == Keys.Escape || e.KeyValue == 125))
                {
                    // Only focus moves; ButtonWyjdzEvt is raised later, when the button itself is
                    // clicked.
                    buttonWyjdz.Focus();
                }
            }
            catch (Exception ex)
            {
                log.Error("EditTowarKeyDown: ", ex);
                MessageBox.Show("Wystąpił błąd: " + ex.Message);              
            }
        }
             
        /// <summary>
        /// Wczytanie numeru polki z danych przesłanych przez czytnik
        /// </summary>
        /// <param name="numerPolki"></param>
        /// <param name="zapisz">Jezeli true to zawsze nadpisuje numer półki</param>
        internal void SetLocationText(String numerPolki, Boolean zapisz)
        {
            try
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.InwentaryzacjaIEtykietyTodo))
                    return;

                // A true zapisz always overwrites the box, and a null numerPolki becomes an empty
                // string.
                if (zapisz)
                { textBox_Polka.Text = numerPolki ?? string.Empty; }
                    
                // When SWSPelny is off, the box is overwritten whatever zapisz says. When it is
                // on, the box is filled only if it is blank. Example with SWSPelny on and the box
                // holding "A1": numerPolki "B2" with zapisz false keeps "A1", and with zapisz true
                // gives "B2".
                if (!Settings.Default.SWSPelny)
                    textBox_Polka.Text = numerPolki ?? string.Empty;
                else
                    if(textBox_Polka.Text.Trim().Length == 0)
                        textBox_Polka.Text = numerPolki ?? string.Empty;
            }
            catch (Exception ex)
            {
                log.Error("EditTowarWczytajPolke: ", ex);
                MessageBox.Show("Wystąpił błąd: " + ex.Message);
            }
        }

        /// <summary>
        /// Wczytywanie numeru wózka
        /// </summary>
        internal void ShowLocationEditor(String numerWozka)
        {
            try
            {
                // Does nothing at all unless SWSPelny is set.
                if (Settings.Default.SWSPelny)
                {
                    if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.KompletacjaZamowien))
                        return;

                    using (ShelfEditorForm nrWozkaForm = new ShelfEditorForm())
                    {
                        // An empty numerWozka is passed as null, and a non-empty one is trimmed. A
                        // null numerWozka or a null Towar ends up in the catch block.
                        nrWozkaForm.LoadShelfDeclarations(numerWozka.Length > 0 ? numerWozka.Trim() : null, Towar.tw_Id, Towar.tw_Symbol, Towar.tw_Nazwa);

                        // Assigning through the property reruns the setter, so the dialog's
                        // updated row is displayed. Cancel, or a null result, keeps the current
                        // row.
                        if (nrWozkaForm.ShowDialog() == DialogResult.OK && nrWozkaForm.updatedDeclaration != null)
                            Towar = nrWozkaForm.updatedDeclaration;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("EditTowarWczytajWozek: ", ex);
                MessageBox.Show("Wystąpił błąd: " + ex.Message);
            }
        }

        #endregion


        #region Serwis

        /// <summary>
        /// Przekazywanie danych do eventu
        /// </summary>
        public ProviderGarleLorGTExt.GarleLorWeb.TowarRowWS Towar
        {
            get { return towar; }
            set
            {
                try
                {
                    // Visibility is computed before the null check, so even assigning null updates
                    // the layout. With SWSPelny off, the stock box shows and days are hidden. With
                    // SWSPelny on and dates on, days show and stock is hidden. With SWSPelny on
                    // and dates off, the whole row is hidden.
                    panelStanIDni.Visible = !Settings.Default.SWSPelny || Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci;
                    panelStanNaPolce.Visible = !Settings.Default.SWSPelny;
                    panelDniDoPrzeterminowania.Visible = Settings.Default.SWSPelny && Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci;

                    towar = value;
                    // On null, the text boxes keep the previous row's contents.
                    if (towar == null)
                        return;

                    // A null Lokalizacja leaves the previous text in the shelf box. The same holds
                    // below for each numeric box whose Specified flag is false.
                    if (textBox_Polka != null && value.Lokalizacja != null)
                        textBox_Polka.Text = value.Lokalizacja ?? string.Empty;

                    // The whole shelf text is selected and focused, so a scan or typed value
                    // replaces it.
                    textBox_Polka.SelectionStart = 0;
                    textBox_Polka.SelectionLength = textBox_Polka.Text.Length;
                    textBox_Polka.Focus();

                    if (textBox_Objetosc != null && value.tw_ObjetoscSpecified)
                        textBox_Objetosc.Text = DecimalExtensions.FormatDecimal(value.tw_Objetosc) ?? string.Empty;

                    if (textBox_Masa != null && value.tw_MasaSpecified)
                        textBox_Masa.Text = DecimalExtensions.FormatDecimal(value.tw_Masa) ?? string.Empty;

                    if (textBox_StanNaPolce != null && value.st_StanNaPolceSpecified)
                        textBox_StanNaPolce.Text = DecimalExtensions.FormatDecimal(value.st_StanNaPolce) ?? string.Empty;

                    // The remanent line appears only when both Specified flags are set and
                    // st_StanWRemamencieObecny is true. Otherwise it is hidden and labelZnizki
                    // keeps its old text.
                    if (panelZnizki != null && value.st_StanWRememencieSpecified && value.st_StanWRemamencieObecnySpecified && value.st_StanWRemamencieObecny)
                    {
                        panelZnizki.Visible = true;
                        labelZnizki.Text = DecimalExtensions.FormatDecimal(value.st_StanWRememencie) ?? string.Empty;
                    }
                    else
                    {
                        panelZnizki.Visible = false;
                    }

                    buttonZdjecie.Visible = value.zd_ZdjecieDostepne;

                    if (labelNazwaTowaru != null)
                        labelNazwaTowaru.Text = "Towar: " + value.tw_Symbol + "  " + value.tw_Nazwa;

                    typkodukreskowego = value.tw_PodstKodKresk;
                    kodkreskowy = value.TypKodu;
                    
                    // The label panel shows when the row has a barcode type, or when graphic
                    // labels are enabled in SWSPelny mode. Within it, the graphic button needs the
                    // latter condition.
                    panelEtykiety.Visible = !String.IsNullOrEmpty(typkodukreskowego) || (Settings.Default.DrukowanieIndEtykiety && Settings.Default.SWSPelny);

                    buttonDrukujGraficzna.Visible = Settings.Default.DrukowanieIndEtykiety && Settings.Default.SWSPelny;
                    
                    // Outside this mode the days box is not refreshed and keeps its earlier text.
                    if(Settings.Default.SWSPelny && Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci)
                        this.textBox_DniDoPrzeterminowania.Text = value.tw_DniWaznosci.ToString();

                    //dla swsa wyświetlamy ile towaru mamy na mapie i razem
                    if (Settings.Default.SWSPelny)
                    {
                        this.buttonMapaStanIlosci.Visible = true;
                        // Example: MapaStanIlosc 3 and MapaStanIloscRazem 10 give "Stan -
                        // Mapa/Razem: " followed by both values formatted by FormatDecimal and
                        // joined by "/".
                        this.buttonMapaStanIlosci.Text = "Stan - Mapa/Razem: " + DecimalExtensions.FormatDecimal(value.MapaStanIlosc) + "/" + DecimalExtensions.FormatDecimal(value.MapaStanIloscRazem);
                        this.panel_Statusy.DistributeWidths(false);
                    }
                    else
                    {
                        // ArrangeControls runs while the map button is still visible, and the
                        // button is hidden only afterwards.
                        this.panel_Statusy.ArrangeControls();
                        this.buttonMapaStanIlosci.Visible = false;
                    }
                    // dzialania podejmowane w zaleznosci od uprawnien uzytkownika do pracy z komponentem
                    // jesli brak uprawnien to wyswietlamy tylko wyszczegolnione informacje
                    if (!FormMain.Ochrona.Uprawniony(Permission.InwentaryzacjaIEtykietyTodo))
                    {// brak uprawnien do do pracy z komponentem

                        this.buttonOchrona.Enabled = false;

                        new MyTools().SetTextboxEnabled(this.textBox_Polka, false);
                        new MyTools().SetTextboxEnabled(this.textBox_DniDoPrzeterminowania, false);
                        new MyTools().SetTextboxEnabled(this.textBox_Objetosc, false);
                        new MyTools().SetTextboxEnabled(this.textBox_Masa, false);
                        new MyTools().SetTextboxEnabled(this.textBox_StanNaPolce, false);

                    }
                    else
                    {// uzytkownik ma uprawnienia

                        new MyTools().SetTextboxEnabled(this.textBox_Polka, true);
                        new MyTools().SetTextboxEnabled(this.textBox_DniDoPrzeterminowania, true);
                        new MyTools().SetTextboxEnabled(this.textBox_Objetosc, true);
                        new MyTools().SetTextboxEnabled(this.textBox_Masa, true);
                        new MyTools().SetTextboxEnabled(this.textBox_StanNaPolce, true);
                    }
                }
                catch (Exception ex)
                {
                    log.Error("EditTowarSetter: ", ex);
                    MessageBox.Show("Wystąpił błąd: " + ex.Message);
                }
            }
        }

        #endregion


        private void showMapa_Click(object sender, EventArgs e)
        {
            try
            {
                // The same dialog as ShowLocationEditor, but opened from the button with null
                // where that method passes the trimmed cart number.
                if (!Settings.Default.SWSPelny)
                    return;

                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.KompletacjaZamowien))
                    return;

                using (ShelfEditorForm lokalizacjaForm = new ShelfEditorForm())
                {
                    lokalizacjaForm.LoadShelfDeclarations(null, Towar.tw_Id, Towar.tw_Symbol, Towar.tw_Nazwa);

                    if (lokalizacjaForm.ShowDialog() == DialogResult.OK && lokalizacjaForm.updatedDeclaration != null)
                        Towar = lokalizacjaForm.updatedDeclaration;
                }
            }
            catch (Exception ex)
            {
                log.Error("EditTowarWczytajWozek: ", ex);
                MessageBox.Show("Wystąpił błąd: " + ex.Message);
            }
        }

        private void buttonDrukujEtykiete_Click(object sender, EventArgs e)
        {
            try
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.DrukowanieEtykiet))
                    return;

                using (InputDialog etykietaForm = new InputDialog())
                {
                    // The entry dialog starts from the barcode type and code captured by the Towar
                    // setter, not from the current Towar.
                    etykietaForm.ShowEntry(typkodukreskowego, kodkreskowy);

                    if (etykietaForm.ShowDialog() == DialogResult.OK)
                    {
                        string opis = "Towar: " + Towar.tw_Symbol + " - " + Towar.tw_Nazwa;
                        string blad = string.Empty;
                        bool wydrukowano, wydrukowanoSpecified;

                        // The barcode type comes from the setter, while the code value and the
                        // SelectedValue come from the dialog. The results arrive through the out
                        // parameters checked below.
                        new LicenceServiceClient().CreateProvider().DrukujKodKreskowy(typkodukreskowego, etykietaForm.GetCurrentValue(), opis, etykietaForm.SelectedValue, true, out wydrukowano, out wydrukowanoSpecified, out blad);

                        // An error is reported when the answer says the label was not printed,
                        // or when the service returned any non-empty message, even if it printed.
                        if ((wydrukowanoSpecified && !wydrukowano) || blad != string.Empty)
                            MessageBox.Show("Wystąpił błąd podczas wykonywania operacji: " + blad, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("DrukujKodKreskowy: " + ex);
                MessageBox.Show(Resources.MessageBoxTextBlad + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
            }
        }

        private void buttonDrukujGraficzna_Click(object sender, EventArgs e)
        {
            try
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.DrukowanieEtykiet))
                    return;

                using (PromptForm etykietaForm = new PromptForm())
                {
                    // Shows the title and the product's symbol and name. Towar must be non-null
                    // here, or the exception path runs.
                    etykietaForm.ShowPrompt("Etykieta graficzna", "Towar: " + Towar.tw_Symbol + " - " + Towar.tw_Nazwa);

                    if (etykietaForm.ShowDialog() == DialogResult.OK)
                    {
                        string blad = string.Empty;
                        bool wydrukowano, wydrukowanoSpecified;

                        // The graphic label is identified by tw_Id and tw_Symbol, plus the
                        // warehouse id from settings and the dialog's ResultValue.
                        new LicenceServiceClient().CreateProvider().DrukuEtykieteGraficzna(Towar.tw_Id, true, Towar.tw_Symbol, Settings.Default.IDMagazynu, true, etykietaForm.ResultValue, true, out wydrukowano, out wydrukowanoSpecified, out blad);

                        // Same rule as text labels: a reported non-print, or any non-empty
                        // message, is shown as a warning.
                        if ((wydrukowanoSpecified && !wydrukowano) || blad != string.Empty)
                            MessageBox.Show("Wystąpił błąd podczas wykonywania operacji: " + blad, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("DrukujEtykieteGraficzna: " + ex);
                MessageBox.Show(Resources.MessageBoxTextBlad + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
            }
        }

        private void showTowar_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a row nothing opens. The button's visibility comes from
                // zd_ZdjecieDostepne in the Towar setter.
                if (Towar != null)
                {
                    using (PhotoDialog zdjecieFrm = new PhotoDialog())
                    {
                        zdjecieFrm.CurrentProduct = Towar;
                        zdjecieFrm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("showTowar_Click: " + ex);
                MessageBox.Show(Resources.MessageBoxTextBlad + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
            }
        }
    }
}
