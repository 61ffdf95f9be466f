/*
 * Shows and edits the stock records one product has on one shelf location, inside a dialog built
 * around the DateAmountEntry editor. The caller runs LoadShelfDeclarations for editing, or
 * ShowShelf for a read-only view that swaps the bottom buttons and disables every field. Records
 * fetched from the provider go into lokalizacje, and index selects the one shown in the editor.
 * Paging and adding a blank record first copy the editor's values back into the shown record. Save
 * sends the shown record to the server and closes with OK. Accept returns it through selectedItem,
 * and scanning a shelf barcode reloads the form for that shelf.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex;
using WelraVex.Others;
using Ochroniarz = WelraVex.Others.Ochroniarz;

//Formatka służąca do obsługi lokalizacji
public sealed class ShelfEditorForm : BaseScanForm
{

    #region Konstruktor
    /// <summary>
    /// Position in lokalizacje of the record shown in sterowanie; the paging and add handlers keep
    /// it between 0 and Count - 1, and every read or write of the editor goes through
    /// lokalizacje[index].
    /// </summary>
    private int index = 0;
    /// <summary>
    /// Set only by a successful save, just before the form closes with OK.
    /// </summary>
    public TowarRowWS updatedDeclaration;            //Deklaracja zwrócona przez serwer po zapisie
    /// <summary>
    /// Set only by Accept, just before the form closes with OK.
    /// </summary>
    public TowarRowWSSWS selectedItem;               //Aktualnie wybrany produkt

    /// <summary>
    /// Shelf and product from the last LoadShelfDeclarations call; Lokalizacja() copies them into
    /// blank records, and the scan handler reuses the product part for a newly scanned shelf.
    /// </summary>
    private string _lokalizacja;
    private int _identyfikator;
    private string _KodTowaru;
    private string _nazwa;

    private System.ComponentModel.IContainer components;
    private Button btnSave;
    public Button cancelButton;
    private DateAmountEntry sterowanie;
    private Button btnNast;
    public Button previousButton;
    private Button btnAccept;
    public Button dismissButton;
    private Button btnNewPosition;
    private Label lblCount;
    private AutoSizePanel p_Akceptacja;
    private AutoSizePanel p_Edycja;
    private AutoSizePanel p_Nawigacja;
    private Button btnEtykieta;
    private Button btnEtykietaEdycja;

    /// <summary>
    /// Records of the current shelf in the order returned, plus any appended by New position;
    /// UstawLokalizacje replaces the whole list on each successful load.
    /// </summary>
    private List<TowarRowWSSWS> lokalizacje = new List<TowarRowWSSWS>();
    /// <summary>
    /// Records whose editor values were copied in by either save method; the Contains checks keep
    /// each record in it at most once.
    /// </summary>
    private List<TowarRowWSSWS> zmodyfikowane = new List<TowarRowWSSWS>();
    //Konstruktor
    public ShelfEditorForm()
    {
        // Both scaling passes run after InitializeComponent because they work on the controls it
        // creates.
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        new LayoutHelper().ScaleControl(this);
    }
    #endregion
    #region Zdarzenie Akceptuj

    /// <summary>
    /// Registered through AddScanListener. It keeps the product from the previous load, so it
    /// relies on LoadShelfDeclarations or ShowShelf having run first; before that the product id is
    /// 0 and its code and name are null.
    /// </summary>
    private void wyswietlKontrolkeLokalizacji_Akceptuj(string kodKreskowy, string typKodu)
    {
        try
        {
            ObiektZKodemKreskowym obiekt = null;
            string sQuery = string.Empty;
            obiekt = CreateScanContext().GetBarcodeItem(false
                , kodKreskowy, typKodu
                , Settings.Default.IDMagazynu
                , true
                , FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out sQuery);
            // A non-empty sQuery is the lookup's error text; it is logged and shown, and the
            // returned object is not used.
            if (sQuery != string.Empty)
            {
                logger.Error(StringDecoder.GetString(-1180433482) + sQuery); MessageBox.Show(StringDecoder.GetString(-1180405087) + sQuery);
                return;
            }

            // Barcodes that resolve to anything other than a shelf are ignored without a message.
            if (obiekt is PolkaRowWS)
            {
                LoadShelfDeclarations(((PolkaRowWS)obiekt).KodKreskowy, _identyfikator, _KodTowaru, _nazwa
                    );
            }
        }
        catch (Exception xExc)
        {
            logger.Error(StringDecoder.GetString(-1180433468), xExc); MessageBox.Show(StringDecoder.GetString(-1180405087) + xExc.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    #endregion

    //Zamyka formatkę bez zapisu
    private void btnExit_Click(object sender, EventArgs e)
    {
        // Shared by Cancel, Dismiss and the editor's Cancelled event; nothing is sent to the
        // server.
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    //Wyświetlenie lokalizacji tylko do podglądu, bez możliwości edycji pól
    public void ShowShelf(string lokalizacja, int idtowaru, string kodTowaru, string nazwaTowaru)
    {
        // Loading comes before the boxes are disabled because LoadShelfDeclarations enables each
        // box by permission; the calls after it override that, so every field is read-only
        // whatever the permissions. p_Akceptacja replaces p_Edycja, putting Accept, Dismiss and
        // Label in place of Save and Cancel.
        sterowanie.SetSubtitle(StringDecoder.GetString(-1180431343));
        LoadShelfDeclarations(lokalizacja, idtowaru, kodTowaru, nazwaTowaru);
        p_Akceptacja.Visible = true;
        p_Edycja.Visible = false;
        sterowanie.SetReferenceBoxEnabled(false);
        sterowanie.SetAmountBoxEnabled(false);
        sterowanie.SetDeductionBoxEnabled(false);
        sterowanie.SetRangeBoxesEnabled(false);
        sterowanie.SetDateBoxesEnabled(false);
        sterowanie.SetNoteBoxEnabled(false);
    }

    //Pobranie deklaracji dla półki i ustawienie uprawnień do edycji pól
    public void LoadShelfDeclarations(string lokalizacja, int idtowaru, string kodTowaru, string nazwaTowaru
        )
    {
        try
        {
            // The arguments are stored before the service call, so blank records and later scans
            // use them even if the call fails.
            _lokalizacja = lokalizacja;
            _identyfikator = idtowaru;
            _KodTowaru = kodTowaru;
            _nazwa = nazwaTowaru;
            string sError = string.Empty;
            TowarRowWSSWS[] wynik = CreateGarlelorProvider().PobierzDeklaracjeDlaPolki(lokalizacja, idtowaru, true, Settings.Default.IDMagazynu, true, out sError);
            // A non-empty sError means the fetch failed; the method returns with the previous
            // records and box states left as they were.
            if (sError != string.Empty)
            {
                logger.Error(StringDecoder.GetString(-1180431300) + sError); MessageBox.Show(StringDecoder.GetString(-1180405087) + sError);
                return;
            }

            // A null result keeps the previous list and index, while the permission checks below
            // still run.
            if (wynik != null)
                UstawLokalizacje(new List<TowarRowWSSWS>(wynik));
            // Each editor box is enabled by its own permission, except amount and deduction, which
            // share one.
            sterowanie.SetReferenceBoxEnabled(FormMain.Ochrona.Uprawniony(Ochroniarz.Permission.UP_LOKALIZACJE_EDYCJA_LOKALIZACJI));
            sterowanie.SetAmountBoxEnabled(FormMain.Ochrona.Uprawniony(Ochroniarz.Permission.UP_LOKALIZACJE_EDYCJA_ILOSCI));
            sterowanie.SetDeductionBoxEnabled(FormMain.Ochrona.Uprawniony(Ochroniarz.Permission.UP_LOKALIZACJE_EDYCJA_ILOSCI));
            sterowanie.SetRangeBoxesEnabled(FormMain.Ochrona.Uprawniony(Ochroniarz.Permission.UP_LOKALIZACJE_EDYCJA_STANOW));
            sterowanie.SetDateBoxesEnabled(FormMain.Ochrona.Uprawniony(Ochroniarz.Permission.UP_LOKALIZACJE_EDYCJA_DATY));
            sterowanie.SetNoteBoxEnabled(FormMain.Ochrona.Uprawniony(Ochroniarz.Permission.UP_LOKALIZACJE_EDYCJA_ATRYBUTU));
        }
        catch (Exception xExc)
        {
            logger.Error(StringDecoder.GetString(-1180431282), xExc); MessageBox.Show(StringDecoder.GetString(-1180405087) + xExc.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    //Ustawia zawartość lokalizacji
    private void UstawLokalizacje(List<TowarRowWSSWS> dostepneLokalizacje)
    {
        try
        {
            ///Jeżeli lista lokalizacji jest pusta
            ///stwórz pustą lokalizacje (dla ktorej ilość = 0)

            lokalizacje = dostepneLokalizacje;
            // lokalizacje and dostepneLokalizacje are the same list, so the blank record added
            // here also raises dostepneLokalizacje.Count to 1; the block below then always runs
            // and the editor never faces an empty list.
            if (dostepneLokalizacje.Count == 0)
                lokalizacje.Add(Lokalizacja());

            // Navigation appears only with two or more records; a shelf with no records gets one
            // blank record and no navigation.
            p_Nawigacja.Visible = dostepneLokalizacje.Count > 1;

            if (dostepneLokalizacje.Count > 0)
            {
                // Each load restarts at the first record with Previous disabled;
                // btnNastepnie_Click checks the index before moving, so Next cannot leave the
                // list.
                index = 0;
                previousButton.Enabled = false;
                btnNast.Enabled = true;
                WyswietlProdukt();
                sterowanie.FocusFirstEditableField();
            }
        }
        catch (Exception xExc)
        {
            logger.Error(StringDecoder.GetString(-1180431202), xExc); MessageBox.Show(StringDecoder.GetString(-1180405087) + xExc.Message);
        }
    }

    private void btnWstecznie_Click(object sender, EventArgs e)
    {
        try
        {
            // ValidateInput runs first, so an invalid entry blocks paging and stays on screen. The
            // editor values are copied into the record before index changes, otherwise
            // WyswietlProdukt would overwrite them. Example: with 3 records at index 1, Previous
            // moves to 0, disables itself and enables Next.
            if (sterowanie.ValidateInput() && index > 0)
            {
                ZapiszZmiennaDoPamieci();

                index--;
                btnNast.Enabled = true;

                if (index == 0)
                    previousButton.Enabled = false;

                WyswietlProdukt();
            }
        }
        catch (Exception xExc)
        {
            logger.Error(StringDecoder.GetString(-1180431199), xExc); MessageBox.Show(StringDecoder.GetString(-1180405087) + xExc.Message);
        }
    }

    //Zapisuje bieżącą lokalizację na serwerze
    //i zamyka formatkę
    private void btnZaakceptujWGenerowanej_Click(object sender, EventArgs e)
    {
        try
        {
            // Failed validation or a missing save permission leaves the form open with nothing
            // sent.
            if (sterowanie.ValidateInput())
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Ochroniarz.Permission.UP_LOKALIZACJE_ZAPISZ))
                    return;

                // The editor values are copied into the shown record, which is the only one sent;
                // records edited earlier while paging stay in memory only.
                ZapiszArtykolNaDisk();

                try
                {
                    string sError = string.Empty;
                    updatedDeclaration = CreateGarlelorProvider().AktualizujDeklaracjeDlaPolki(FormMain.ZalogowanyUzytkownik_ImieiNazwisko
                    , new TowarRowWSSWS[] { lokalizacje[index] }, Settings.Default.IDMagazynu, true, out sError);
                    // An error text or a null reply returns before closing, so the form stays open
                    // for another try; the inner catch does the same for exceptions thrown by the
                    // call.
                    if (sError != string.Empty)
                    {
                        logger.Error(StringDecoder.GetString(-1180431020) + sError); MessageBox.Show(StringDecoder.GetString(-1180405087) + sError);
                        return;
                    }
                    if (updatedDeclaration == null)
                    {
                        logger.Error(StringDecoder.GetString(-1180430983) + sError); MessageBox.Show(StringDecoder.GetString(-1180430965));
                        return;
                    }

                    // On success the subtitle and the sound come before the form closes with OK.
                    sterowanie.SetSubtitle(lokalizacje[index].MapaLokalizacjaKod + StringDecoder.GetString(-1180430850)); FormMain.Sound.PlaySound(SoundEffect.Success);
                }
                catch (Exception xExc)
                {
                    logger.Error(xExc); MessageBox.Show(StringDecoder.GetString(-1180414018) + xExc.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        catch (Exception xExc)
        {
            logger.Error(StringDecoder.GetString(-1180430825), xExc); MessageBox.Show(StringDecoder.GetString(-1180405087) + xExc.Message);
        }
    }


    private void btnNastepnie_Click(object sender, EventArgs e)
    {
        try
        {
            // Mirrors Previous: with 3 records at index 1, Next moves to 2, and since 2 >= Count -
            // 1 it disables itself while Previous is enabled.
            if (sterowanie.ValidateInput() && index < lokalizacje.Count - 1)
            {
                ZapiszZmiennaDoPamieci();

                index++;
                previousButton.Enabled = true;

                if (index >= lokalizacje.Count - 1)
                    btnNast.Enabled = false;

                WyswietlProdukt();
            }
        }
        catch (Exception xExc)
        {
            logger.Error(StringDecoder.GetString(-1180431105), xExc); MessageBox.Show(StringDecoder.GetString(-1180405087) + xExc.Message);
        }
    }

    //Dodaje nową, pustą pozycję do listy lokalizacji
    //i przechodzi do jej edycji
    private void butNewPosition_Click(object sender, EventArgs e)
    {
        try
        {
            if (lokalizacje != null && sterowanie.ValidateInput())
            {
                // The shown record keeps its edits, as on paging. The new record is appended, and
                // index jumps to it. Amount is always editable here, while date and note follow
                // the settings rather than permissions.
                ZapiszZmiennaDoPamieci();
                lokalizacje.Add(Lokalizacja());
                sterowanie.SetAmountBoxEnabled(true);
                sterowanie.SetDateBoxesEnabled(Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci);
                sterowanie.SetDatePanelVisible(Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci);
                sterowanie.SetNoteBoxEnabled(Settings.Default.SWSDodatkowyAtrybutTekstowy);
                sterowanie.SetNotePanelVisible(Settings.Default.SWSDodatkowyAtrybutTekstowy);

                // The new record is always last; with 2 records index becomes 2 and the counter
                // shows 3 and 3.
                index = lokalizacje.Count - 1;
                previousButton.Enabled = true;
                WyswietlProdukt();
                sterowanie.FocusFirstEditableField();
            }
        }
        catch (Exception xExc)
        {
            logger.Error(StringDecoder.GetString(-1180431202), xExc); MessageBox.Show(StringDecoder.GetString(-1180405087) + xExc.Message);
        }
    }

    //Tworzenie pustych lokalizacji 
    //w przypadku pustych danych
    private TowarRowWSSWS Lokalizacja()
    {
        // Blank record for the stored product and shelf: quantity, damaged count and both stock
        // limits are 0, the date is null and the attribute empty, and the reference code is the
        // shelf code.
        TowarRowWSSWS Lokalizacja = new TowarRowWSSWS();

        Lokalizacja.Lokalizacja = _lokalizacja;
        Lokalizacja.tw_Id = _identyfikator;
        Lokalizacja.tw_IdSpecified = true;
        Lokalizacja.tw_Symbol = _KodTowaru;
        Lokalizacja.tw_Nazwa = _nazwa;

        Lokalizacja.MapaLokalizacjaKod = _lokalizacja;
        Lokalizacja.MapaStanIlosc = 0;
        Lokalizacja.MapaStanIloscUszkodzonych = 0;
        Lokalizacja.MapaStanAtrybut = string.Empty;
        Lokalizacja.MapaStanDataWaznosci = null;
        Lokalizacja.MapaLokalizacjaStanMin = 0;
        Lokalizacja.MapaLokalizacjaStanMax = 0;

        return Lokalizacja;
    }

    //pobiera informacje na temat produktu
    private void WyswietlProdukt()
    {
        TowarRowWSSWS wyswietl = new TowarRowWSSWS(); ;

        try
        {
            // Operators bind left to right, so index + 1 is summed before the string is joined: at
            // index 2 of 5 records the label starts with 3 and ends with 5.
            lblCount.Text = index + 1 + StringDecoder.GetString(-1180414985) + lokalizacje.Count;

            wyswietl = lokalizacje[index];

            sterowanie.SetTitle(StringDecoder.GetString(-1180415574) + wyswietl.tw_Symbol + StringDecoder.GetString(-1180415534) + wyswietl.tw_Nazwa);

            sterowanie.SetReference(wyswietl.MapaLokalizacjaKod);
            sterowanie.SetAmount(wyswietl.MapaStanIlosc);
            // These three totals are only displayed; neither save method copies them back into the
            // record.
            sterowanie.SetFirstPart(wyswietl.MapaStanIloscRazem);
            sterowanie.SetSecondPart(wyswietl.MultiStanIloscRazem);
            sterowanie.SetThirdPart(wyswietl.FirmaStanIloscRazem);
            sterowanie.SetDeduction(wyswietl.MapaStanIloscUszkodzonych);
            sterowanie.SetDateAndShow(wyswietl.MapaStanDataWaznosci);
            sterowanie.SetNoteAndDisplay(wyswietl.MapaStanAtrybut);
            sterowanie.SetRangeMin(wyswietl.MapaLokalizacjaStanMin);
            sterowanie.SetRangeMax(wyswietl.MapaLokalizacjaStanMax);

        }
        catch (Exception xExc)
        {
            logger.Error(StringDecoder.GetString(-1180431103), xExc); MessageBox.Show(StringDecoder.GetString(-1180405087) + xExc.Message);
        }

    }

    //zapisuje informacje wcześniej wprowadzone przez człowieka
    private void ZapiszZmiennaDoPamieci()
    {

        TowarRowWSSWS wyswietl = new TowarRowWSSWS(); ;

        try
        {
            wyswietl = lokalizacje[index];

            // The record is written and listed as modified only when at least one editor value
            // differs, so paging through unchanged records leaves zmodyfikowane as it is.
            if (wyswietl.MapaLokalizacjaKod != sterowanie.GetReference() ||
                wyswietl.MapaStanIlosc != sterowanie.GetAmount() ||
                wyswietl.MapaStanIloscUszkodzonych != sterowanie.GetDeduction() ||
                wyswietl.MapaStanDataWaznosci != sterowanie.GetCurrentDate() ||
                wyswietl.MapaStanAtrybut != sterowanie.GetNoteText() ||
                wyswietl.MapaLokalizacjaStanMin != sterowanie.GetRangeMin() ||
                wyswietl.MapaLokalizacjaStanMax != sterowanie.GetRangeMax())
            {
                wyswietl.MapaLokalizacjaKod = sterowanie.GetReference();
                wyswietl.MapaStanIlosc = sterowanie.GetAmount();
                // Each ...Specified flag is set next to its value; in the XmlSerializer convention
                // such a flag marks the paired value as present.
                wyswietl.MapaStanIloscSpecified = true;
                wyswietl.MapaStanIloscUszkodzonych = sterowanie.GetDeduction();
                wyswietl.MapaStanIloscUszkodzonychSpecified = true;
                wyswietl.MapaStanDataWaznosci = sterowanie.GetCurrentDate();
                wyswietl.MapaStanDataWaznosciSpecified = true;
                wyswietl.MapaStanAtrybut = sterowanie.GetNoteText();
                wyswietl.MapaLokalizacjaStanMin = sterowanie.GetRangeMin();
                wyswietl.MapaLokalizacjaStanMinSpecified = true;
                wyswietl.MapaLokalizacjaStanMax = sterowanie.GetRangeMax();
                wyswietl.MapaLokalizacjaStanMaxSpecified = true;

                // Contains keeps a single entry per record even when it is edited on several
                // visits.
                if (!zmodyfikowane.Contains(wyswietl)) zmodyfikowane.Add(wyswietl);
            }
        }
        catch (Exception xExc)
        {
            logger.Error(StringDecoder.GetString(-1180431103), xExc); MessageBox.Show(StringDecoder.GetString(-1180405087) + xExc.Message);
        }

    }

    //zapisuje zmiany wprowadzone przez człowieka
    private void ZapiszArtykolNaDisk()
    {

        TowarRowWSSWS wyswietl = new TowarRowWSSWS(); ;

        try
        {
            // Unlike ZapiszZmiennaDoPamieci, nothing is compared first, so a save always sends
            // what is on screen.
            wyswietl = lokalizacje[index];

            wyswietl.MapaLokalizacjaKod = sterowanie.GetReference();
            wyswietl.MapaStanIlosc = sterowanie.GetAmount();
            wyswietl.MapaStanIloscSpecified = true;
            wyswietl.MapaStanIloscUszkodzonych = sterowanie.GetDeduction();
            wyswietl.MapaStanIloscUszkodzonychSpecified = true;
            wyswietl.MapaStanDataWaznosci = sterowanie.GetCurrentDate();
            wyswietl.MapaStanDataWaznosciSpecified = true;
            wyswietl.MapaStanAtrybut = sterowanie.GetNoteText();
            wyswietl.MapaLokalizacjaStanMin = sterowanie.GetRangeMin();
            wyswietl.MapaLokalizacjaStanMinSpecified = true;
            wyswietl.MapaLokalizacjaStanMax = sterowanie.GetRangeMax();
            wyswietl.MapaLokalizacjaStanMaxSpecified = true;

            if (!zmodyfikowane.Contains(wyswietl)) zmodyfikowane.Add(wyswietl);
        }
        catch (Exception xExc)
        {
            logger.Error(StringDecoder.GetString(-1180431103), xExc); MessageBox.Show(StringDecoder.GetString(-1180405087) + xExc.Message);
        }
    }

    #region Ustawienie widoczności pól po załadowaniu
    private void ShelfEditorForm_Load(object sender, System.EventArgs e)
    {
        // The settings override the panel visibility set in InitializeComponent, hiding date and
        // note entry when those features are off.
        sterowanie.SetDatePanelVisible(Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci);
        sterowanie.SetNotePanelVisible(Settings.Default.SWSDodatkowyAtrybutTekstowy);
        sterowanie.FocusFirstEditableField();
    }
    #endregion

    //Pobiera aktualnie dostępny towar
    //oraz przypsisuje do zmiennej publicznej,
    //zamyka kontrolkę
    private void lokalizacje_btnAccept_Click(object sender, EventArgs e)
    {
        try
        {
            ///Sprawdzenie czy została wybrana jakakolwiek pozycja
            if ((lokalizacje != null) && (lokalizacje.Count > 0))
            {
                // Returns the shown record itself, with any editor values copied into it while
                // paging.
                selectedItem = lokalizacje[index];

                this.DialogResult = DialogResult.OK;
                this.Close();
            }

        }
        catch (Exception xExc)
        {
            logger.Error(StringDecoder.GetString(-1180430792), xExc); MessageBox.Show(StringDecoder.GetString(-1180405087) + xExc.Message);

        }

    }

    //zmiana rozmiaru formatki
    private void ShelfEditorForm_Resize(object sender, EventArgs e)
    {
        // Layout is reapplied on every resize, with a new LayoutHelper each time.
        LayoutHelper Narzedzia = new LayoutHelper();
        Narzedzia.ApplyFormLayout(this);
    }

    //Wydruk etykiety dla wybranego produktu
    private void btnEtykieta_Click(object sender, EventArgs e)
    {
        try
        {
            if ((lokalizacje != null) && (lokalizacje.Count > 0))
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Ochroniarz.Permission.UP_LOKALIZACJE_ETYKIETA))
                    return;

                // The label is for the shown record; selectedItem is set only by Accept, which
                // closes the form.
                TowarRowWSSWS wybrany = lokalizacje[index];
                using (FormOklejanieTowaru oklejanie = new FormOklejanieTowaru())
                {
                    // The expiry date goes on the label only when dates are enabled in settings
                    // and the stored record marks its date as specified; otherwise null is passed.
                    // If the stored amount carries a fraction, the (int) cast drops it, so 2.7
                    // becomes 2.
                    DateTime? dataWaznosci = null;
                    if (Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci && wybrany.MapaStanDataWaznosciSpecified)
                        dataWaznosci = wybrany.MapaStanDataWaznosci;

                    oklejanie.SetValue(wybrany.tw_Id, StringDecoder.GetString(-1180415574) + wybrany.tw_Symbol + StringDecoder.GetString(-1180415434) + wybrany.tw_Nazwa, dataWaznosci, (int)wybrany.MapaStanIlosc);
                    // ShowDialog blocks until the label dialog closes, and the using block
                    // disposes it afterwards.
                    oklejanie.ShowDialog();
                }
            }
        }
        catch (Exception xExc)
        {
            logger.Error(StringDecoder.GetString(-1180430733), xExc); MessageBox.Show(StringDecoder.GetString(-1180405087) + xExc.Message);
        }
    }

    //Wydruk etykiety dla edytowanej pozycji
    private void btnEtykietaEdycja_Click(object sender, EventArgs e)
    {
        try
        {
            if (!FormMain.Ochrona.UprawnionyKomunikat(Ochroniarz.Permission.UP_LOKALIZACJE_ETYKIETA))
                return;

            // Prints from what is in the editor rather than the stored record: with dates enabled,
            // a date TryReadDate cannot read ends the method before the label dialog opens, and
            // the amount comes from the amount box.
            DateTime? dataWaznosci = null;
            if (Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci)
            {
                if (!sterowanie.TryReadDate())
                    return;
                dataWaznosci = sterowanie.GetCurrentDate();
            }

            // The stored record supplies only the product id, symbol and name here.
            TowarRowWSSWS wybrany = lokalizacje[index];

            using (FormOklejanieTowaru oklejanie = new FormOklejanieTowaru())
            {
                oklejanie.SetValue(wybrany.tw_Id, StringDecoder.GetString(-1180415574) + wybrany.tw_Symbol + StringDecoder.GetString(-1180415434) + wybrany.tw_Nazwa, dataWaznosci, (int)sterowanie.GetAmount());
                oklejanie.ShowDialog();
            }
        }
        catch (Exception xExc)
        {
            logger.Error(StringDecoder.GetString(-1180430707), xExc); MessageBox.Show(StringDecoder.GetString(-1180405087) + xExc.Message);
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Designer components are disposed only on explicit disposal, then the base form releases
        // the rest.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout with p_Edycja visible and p_Akceptacja hidden, so the form starts in edit
    /// mode until ShowShelf swaps them. sterowanie is added first because WinForms docks from the
    /// last-added control back: the two bottom panels and the top panel take their edges, and the
    /// editor fills the rest. Besides the buttons, the editor's Submitted event runs Save, its
    /// Cancelled event runs Cancel, and a scan listener handles barcodes.
    /// </summary>
    private void InitializeComponent()
    {
        this.btnSave = new Button();
        this.cancelButton = new Button();
        this.sterowanie = new DateAmountEntry();
        this.btnNewPosition = new Button();
        this.lblCount = new Label();
        this.btnNast = new Button();
        this.previousButton = new Button();
        this.dismissButton = new Button();
        this.btnAccept = new Button();
        this.p_Akceptacja = new AutoSizePanel();
        this.btnEtykieta = new Button();
        this.p_Edycja = new AutoSizePanel();
        this.btnEtykietaEdycja = new Button();
        this.p_Nawigacja = new AutoSizePanel();
        this.p_Akceptacja.SuspendLayout();
        this.p_Edycja.SuspendLayout();
        this.p_Nawigacja.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnSave
        // 
        this.btnSave.BackColor = Color.FromArgb(0, 192, 0);
        this.btnSave.Dock = DockStyle.Right;
        this.btnSave.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
        this.btnSave.ForeColor = Color.White;
        this.btnSave.Location = new Point(147, 0);
        this.btnSave.Name = StringDecoder.GetString(-1180413982);
        this.btnSave.Size = new Size(82, 54);
        this.btnSave.TabIndex = 6;
        this.btnSave.Text = StringDecoder.GetString(-1180415979);
        this.btnSave.Click += new EventHandler(this.btnZaakceptujWGenerowanej_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.BackColor = Color.FromArgb(192, 0, 0);
        this.cancelButton.Dock = DockStyle.Left;
        this.cancelButton.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
        this.cancelButton.ForeColor = Color.White;
        this.cancelButton.Location = new Point(0, 0);
        this.cancelButton.Name = StringDecoder.GetString(-1180404626);
        this.cancelButton.Size = new Size(82, 54);
        this.cancelButton.TabIndex = 7;
        this.cancelButton.Text = StringDecoder.GetString(-1180430628);
        this.cancelButton.Click += new EventHandler(this.btnExit_Click);
        // 
        // sterowanie
        // 
        this.sterowanie.Dock = DockStyle.Fill;
        this.sterowanie.SetNoteBoxEnabled(true);
        this.sterowanie.SetDateBoxesEnabled(true);
        this.sterowanie.SetAmountBoxEnabled(true);
        this.sterowanie.SetDeductionBoxEnabled(true);
        this.sterowanie.SetReferenceBoxEnabled(true);
        this.sterowanie.Location = new Point(0, 38);
        this.sterowanie.Name = StringDecoder.GetString(-1180415994);
        this.sterowanie.Size = new Size(229, 158);
        this.sterowanie.TabIndex = 3;
        this.sterowanie.SetSubtitle(StringDecoder.GetString(-1180430642));
        this.sterowanie.SetNotePanelVisible(true);
        this.sterowanie.SetDatePanelVisible(true);
        this.sterowanie.SetAmountPanelVisible(true);
        this.sterowanie.SetDeductionVisible(true);
        this.sterowanie.SetReferencePanelVisible(true);
        this.sterowanie.AddCancelled(new EventHandler(this.btnExit_Click));
        this.sterowanie.AddSubmitted(new EventHandler(this.btnZaakceptujWGenerowanej_Click));
        // 
        // btnNewPosition
        // 
        this.btnNewPosition.BackColor = Color.FromArgb(255, 255, 192);
        this.btnNewPosition.Dock = DockStyle.Fill;
        this.btnNewPosition.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
        this.btnNewPosition.ForeColor = Color.Navy;
        this.btnNewPosition.Location = new Point(82, 0);
        this.btnNewPosition.Name = StringDecoder.GetString(-1180430611);
        this.btnNewPosition.Size = new Size(65, 38);
        this.btnNewPosition.TabIndex = 8;
        this.btnNewPosition.Text = StringDecoder.GetString(-1180414523);
        this.btnNewPosition.Click += new EventHandler(this.butNewPosition_Click);
        // 
        // lblCount
        // 
        this.lblCount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lblCount.BackColor = Color.FromArgb(255, 255, 192);
        this.lblCount.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
        this.lblCount.ForeColor = Color.Navy;
        this.lblCount.Location = new Point(194, 0);
        this.lblCount.Name = StringDecoder.GetString(-1180430563);
        this.lblCount.Size = new Size(33, 14);
        this.lblCount.Text = StringDecoder.GetString(-1180430584);
        // 
        // btnNast
        // 
        this.btnNast.BackColor = Color.FromArgb(0, 192, 0);
        this.btnNast.Dock = DockStyle.Right;
        this.btnNast.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
        this.btnNast.ForeColor = Color.White;
        this.btnNast.Location = new Point(147, 0);
        this.btnNast.Name = StringDecoder.GetString(-1180430532);
        this.btnNast.Size = new Size(82, 38);
        this.btnNast.TabIndex = 6;
        this.btnNast.Text = StringDecoder.GetString(-1180430547);
        this.btnNast.Click += new EventHandler(this.btnNastepnie_Click);
        // 
        // previousButton
        // 
        this.previousButton.BackColor = Color.FromArgb(192, 0, 0);
        this.previousButton.Dock = DockStyle.Left;
        this.previousButton.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
        this.previousButton.ForeColor = Color.White;
        this.previousButton.Location = new Point(0, 0);
        this.previousButton.Name = StringDecoder.GetString(-1180430510);
        this.previousButton.Size = new Size(82, 38);
        this.previousButton.TabIndex = 7;
        this.previousButton.Text = StringDecoder.GetString(-1180430513);
        this.previousButton.Click += new EventHandler(this.btnWstecznie_Click);
        // 
        // dismissButton
        // 
        this.dismissButton.BackColor = Color.FromArgb(192, 0, 0);
        this.dismissButton.Dock = DockStyle.Left;
        this.dismissButton.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
        this.dismissButton.ForeColor = Color.White;
        this.dismissButton.Location = new Point(0, 0);
        this.dismissButton.Name = StringDecoder.GetString(-1180430476);
        this.dismissButton.Size = new Size(82, 54);
        this.dismissButton.TabIndex = 8;
        this.dismissButton.Text = StringDecoder.GetString(-1180404579);
        this.dismissButton.Click += new EventHandler(this.btnExit_Click);
        // 
        // btnAccept
        // 
        this.btnAccept.BackColor = Color.FromArgb(0, 192, 0);
        this.btnAccept.Dock = DockStyle.Right;
        this.btnAccept.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
        this.btnAccept.ForeColor = Color.White;
        this.btnAccept.Location = new Point(147, 0);
        this.btnAccept.Name = StringDecoder.GetString(-1180430496);
        this.btnAccept.Size = new Size(82, 54);
        this.btnAccept.TabIndex = 6;
        this.btnAccept.Text = StringDecoder.GetString(-1180430458);
        this.btnAccept.Click += new EventHandler(this.lokalizacje_btnAccept_Click);
        // 
        // p_Akceptacja
        // 
        this.p_Akceptacja.Controls.Add(this.btnEtykieta);
        this.p_Akceptacja.Controls.Add(this.dismissButton);
        this.p_Akceptacja.Controls.Add(this.btnAccept);
        this.p_Akceptacja.Dock = DockStyle.Bottom;
        this.p_Akceptacja.Location = new Point(0, 250);
        this.p_Akceptacja.Name = StringDecoder.GetString(-1180430456);
        this.p_Akceptacja.Size = new Size(229, 54);
        this.p_Akceptacja.Visible = false;
        // 
        // btnEtykieta
        // 
        this.btnEtykieta.BackColor = Color.White;
        this.btnEtykieta.Dock = DockStyle.Fill;
        this.btnEtykieta.Font = new Font(StringDecoder.GetString(-1180404667), 11f, FontStyle.Bold);
        this.btnEtykieta.Location = new Point(82, 0);
        this.btnEtykieta.Name = StringDecoder.GetString(-1180430425);
        this.btnEtykieta.Size = new Size(65, 54);
        this.btnEtykieta.TabIndex = 10;
        this.btnEtykieta.Text = StringDecoder.GetString(-1180415886);
        this.btnEtykieta.Click += new EventHandler(this.btnEtykieta_Click);
        // 
        // p_Edycja
        // 
        this.p_Edycja.Controls.Add(this.btnEtykietaEdycja);
        this.p_Edycja.Controls.Add(this.btnSave);
        this.p_Edycja.Controls.Add(this.cancelButton);
        this.p_Edycja.Dock = DockStyle.Bottom;
        this.p_Edycja.Location = new Point(0, 196);
        this.p_Edycja.Name = StringDecoder.GetString(-1180404573);
        this.p_Edycja.Size = new Size(229, 54);
        // 
        // btnEtykietaEdycja
        // 
        this.btnEtykietaEdycja.BackColor = Color.White;
        this.btnEtykietaEdycja.Dock = DockStyle.Fill;
        this.btnEtykietaEdycja.Font = new Font(StringDecoder.GetString(-1180404667), 11f, FontStyle.Bold);
        this.btnEtykietaEdycja.Location = new Point(82, 0);
        this.btnEtykietaEdycja.Name = StringDecoder.GetString(-1180415932);
        this.btnEtykietaEdycja.Size = new Size(65, 54);
        this.btnEtykietaEdycja.TabIndex = 9;
        this.btnEtykietaEdycja.Text = StringDecoder.GetString(-1180415886);
        this.btnEtykietaEdycja.Click += new EventHandler(this.btnEtykietaEdycja_Click);
        // 
        // p_Nawigacja
        // 
        this.p_Nawigacja.Controls.Add(this.lblCount);
        this.p_Nawigacja.Controls.Add(this.btnNewPosition);
        this.p_Nawigacja.Controls.Add(this.btnNast);
        this.p_Nawigacja.Controls.Add(this.previousButton);
        this.p_Nawigacja.Dock = DockStyle.Top;
        this.p_Nawigacja.Location = new Point(0, 0);
        this.p_Nawigacja.Name = StringDecoder.GetString(-1180430372);
        this.p_Nawigacja.Size = new Size(229, 38);
        // 
        // ShelfEditorForm
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        this.ClientSize = new Size(229, 304);
        this.ControlBox = false;
        this.Controls.Add(this.sterowanie);
        this.Controls.Add(this.p_Nawigacja);
        this.Controls.Add(this.p_Edycja);
        this.Controls.Add(this.p_Akceptacja);
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringDecoder.GetString(-1180430391);
        this.AddScanListener(new BarcodeScannedHandler(this.wyswietlKontrolkeLokalizacji_Akceptuj));
        this.Resize += new EventHandler(this.ShelfEditorForm_Resize);
        this.Load += new EventHandler(this.ShelfEditorForm_Load);
        this.p_Akceptacja.ResumeLayout(false);
        this.p_Edycja.ResumeLayout(false);
        this.p_Nawigacja.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
