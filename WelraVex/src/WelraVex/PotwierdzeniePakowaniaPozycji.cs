/*
 * A WinForms control that shows one packing line (product name, bin number, suggested quantity,
 * unit and pallet details) and lets the operator confirm it, report a problem or cancel. The host
 * must set Zawartosc first, because every other method reads that row. The setter fills the
 * controls from the row and from Settings. The OK button or Enter runs SprawdzIPobierz and raises
 * PotwierdzeniePozycjiEvt only when it passes. ConfirmWithPallet is the scan path: it writes the
 * growing count and the verified, basket and pallet flags straight onto the same row object. Every
 * handler logs an exception and shows its message instead of throwing.
 */
using WelraVex.Dostawy;
using WelraVex.Others;
using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelraVex
{
    public class PotwierdzeniePakowaniaPozycji : UserControl
    {
        /// <summary>
        /// Backing row. ConfirmWithPallet, SprawdzIPobierz and the serial button change its fields
        /// in place, so the host sees those changes through the same object.
        /// </summary>
        private DokumentPozycjaRowWS_Pakowanie _Zawartosc;
        private IContainer components;
        private Panel panelGora;
        private Button buttonOK;
        private Button buttonProblem;
        private Panel panelIlosci;
        private Label labelNrKuwety;
        private Label labelIloscPolecona;
        private Label labelNazwaTowaru;
        private Panel panelPrzyciski;
        private Panel panelLewy;
        private Button buttonAnuluj;
        private TextBox textBoxLiczba;
        private Panel panelLiczba;
        private Panel panelPrawy;
        private Label labelPozycjaJm;
        private Button labelIlosciNaPalecieIdNaPalecie;
        private Button buttonIloscSerii;
        private Label labelTxtSeria;
        private ILog logger = LogManager.GetLogger(typeof(PotwierdzeniePakowaniaPozycji));

        public PotwierdzeniePakowaniaPozycji()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it needs the created child controls. The
            // designer sets AutoScaleMode to None and leaves scaling to this helper.
            new LayoutHelper().ApplyAutoScale(this);
        }

        /// <summary>
        /// Parses the textbox. If parsing throws, for example on the "[Przelicz]" placeholder, it
        /// returns IloscMag, so unreadable input counts as the full ordered quantity.
        /// </summary>
        public decimal Liczba
        {
            get
            {
                decimal liczba;
                try
                {
                    liczba = new NumericInputParser().ParseDecimal(textBoxLiczba.Text);
                }
                catch (Exception)
                {
                    liczba = Zawartosc.IloscMag;
                }
                return liczba;
            }
        }

        /// <summary>
        /// Raised only from the OK path, after SprawdzIPobierz returns true.
        /// </summary>
        public event NotifyRequested PotwierdzeniePozycjiEvt;
        /// <summary>
        /// Raised from the Problem button, and only after the permission check passes.
        /// </summary>
        public event FinishRequested ProblemPozycjiEvt;
        /// <summary>
        /// Gets the button's sender and args, or two nulls when Escape or key 125 triggers it.
        /// </summary>
        public event EventHandler AnulujPotwierdzenieEvt;

        public DokumentPozycjaRowWS_Pakowanie Zawartosc
        {
            get
            {
                return _Zawartosc;
            }
            set
            {
                try
                {
                    _Zawartosc = value;
                    // A null row is stored, but the controls keep showing the previous row's data.
                    if (value == null) return;
                    labelNazwaTowaru.Text = value.TowarNazwaSymbol + " :- :" + value.TowarNazwaPelna + Environment.NewLine + "JM:" + value.TowarJm + ".";
                    // Zawartosc already returns value here, because the field was assigned above.
                    if (!string.IsNullOrEmpty(Zawartosc.IlosciNaPaletach))
                    {
                        labelIlosciNaPalecieIdNaPalecie.Visible = true;
                        labelIlosciNaPalecieIdNaPalecie.Text = Zawartosc.IlosciNaPaletach;
                    }
                    else
                    {
                        labelIlosciNaPalecieIdNaPalecie.Visible = false;
                    }

                    // When the line's unit differs from the product's unit, the label shows
                    // IloscPoz followed by PozycjaJm, so the operator sees the order in its own
                    // unit.
                    if (value.TowarJm != value.PozycjaJm)
                    {
                        labelPozycjaJm.Text = DecimalExtensions.FormatDecimal(value.IloscPoz) + " " + value.PozycjaJm;
                        labelPozycjaJm.Visible = true;
                    }
                    else
                    {
                        labelPozycjaJm.Visible = false;
                    }
                    labelNrKuwety.Text = value.NrKuwety;

                    // Shows "[Przelicz]" instead of the number when recalculation is on, hinting
                    // is off, the line is unverified and IloscMag is over 1. For example, IloscMag
                    // 3 gives the placeholder, while IloscMag 1 shows the number.
                    labelIloscPolecona.Text = Settings.Default.PakowaniePrzeliczPowyzej1 && !Settings.Default.PakowaniePrzeliczPodpowiadaj && value.IloscMag > 1 && !value.Zweryfikowano ? "[Przelicz]" : DecimalExtensions.FormatDecimal(value.IloscMag);

                    // A line already packed, verified or in the basket is prefilled with the count
                    // collected so far. Any other line gets the ordered IloscMag. Unlike the
                    // label, the placeholder here ignores the hint setting but needs KplId 0.
                    if (Zawartosc.Spakowano || Zawartosc.Zweryfikowano || Zawartosc.WKoszyku)
                    {
                        textBoxLiczba.Text = Settings.Default.PakowaniePrzeliczPowyzej1 && value.IloscWKompletacji > 1 && !value.Zweryfikowano && value.KplId == 0 ? "[Przelicz]" : DecimalExtensions.FormatDecimal(value.IloscWKompletacji);
                    }
                    else
                    {
                        textBoxLiczba.Text = Settings.Default.PakowaniePrzeliczPowyzej1 && value.IloscMag > 1 && !value.Zweryfikowano && value.KplId == 0 ? "[Przelicz]" : DecimalExtensions.FormatDecimal(value.IloscMag);
                    }

                    // The textbox is editable only when KplId is 0 and either quantity-matching is
                    // on or recalculation applies. Example: recalculation on, IloscMag 2, KplId 0
                    // shows it; KplId 5 always hides it.
                    bool pokazTextBoxa = (Settings.Default.ZamowieniaZgodnieZIlosciami || (Settings.Default.PakowaniePrzeliczPowyzej1 && value.IloscMag > 1)) && value.KplId == 0;
                    textBoxLiczba.Visible = pokazTextBoxa;
                    if (pokazTextBoxa)
                    {
                        new MyTools().PodswietlTextBox(textBoxLiczba);
                    }

                    buttonIloscSerii.Visible = value.KodSerWym;
                    // The "Seria" label stays visible for as long as CanAcceptEntries reports that
                    // codes can still be entered for this row.
                    labelTxtSeria.Visible = ScanCodesForm.CanAcceptEntries(value.KodSerWym, value.KodSerTxt, value.IloscMag);
                }
                catch (Exception e)
                {
                    logger.Error("WelraVex.PotwierdzeniePozycjiPakowania", e);
                    MessageBox.Show("Błąd: " + e.Message);
                }
            }
        }

        /// <summary>
        /// Handles one scan and returns true only when that scan completes the line. It does
        /// nothing and returns false unless counting mode is on and the row is unverified. Example:
        /// IloscMag 5 with 2 collected gives a remaining limit of 3. A single-unit scan makes it 3,
        /// puts the row in the basket and returns false. The scans that reach 5 mark it verified
        /// and return true.
        /// </summary>
        internal bool ConfirmWithPallet(TowarRowWS towarWithByKod, PaletaRowWS paletaWithById)
        {
            decimal iloscMagHistoria = 0;
            int maxIloscPodpowiedzi = 0;
            decimal iloscSkanowana = 0;
            try
            {
                #region obsługa skanów wielokrotnie tego
                if (Settings.Default.PotwierdzenieSkanoZlicznik && !Zawartosc.Zweryfikowano)
                {
                    // A row flagged as a problem restarts counting from zero and ignores the
                    // earlier IloscWKompletacji.
                    iloscMagHistoria = Zawartosc.Problem ? 0 : Zawartosc.IloscWKompletacji;
                    // Rounded up, so a remainder of 2.5 allows up to 3 units in one scan.
                    maxIloscPodpowiedzi = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(Zawartosc.IloscMag - iloscMagHistoria)));
                    // Above the configured limit, and only for goods without a multi-pack size,
                    // the operator types the count instead of scanning each unit. A cancelled
                    // dialog returns before any field is changed.
                    if (maxIloscPodpowiedzi > Settings.Default.PotwierdzenieSkanoZlicznikWartGraniczna && towarWithByKod.WieloIlosc == 0)
                    {
                        using (FormIlosc f = new FormIlosc())
                        {
                            f.labelNazwaTowaru.Text = labelNazwaTowaru.Text + Environment.NewLine + "Ilość wybrana wg. predykcji= " + maxIloscPodpowiedzi;
                            if (f.ShowDialog() != DialogResult.OK)
                            {
                                return false;
                            }
                            iloscSkanowana = f.Quantity;
                        }
                    }
                    else
                    {
                        // Goods with a multi-pack size add the whole pack per scan, and other
                        // goods add 1.
                        iloscSkanowana = towarWithByKod.WieloIlosc == 0 ? 1 : towarWithByKod.WieloIlosc;
                    }

                    // A scan larger than the remainder is rejected before any field changes.
                    // Example: remainder 3 and WieloIlosc 6 means the scan is refused.
                    if (iloscSkanowana > maxIloscPodpowiedzi)
                    {
                        FormMain.Sound.PlaySound(SoundEffect.beep);
                        MessageBox.Show("Zbyt duża ilość zeskanowana dla towaru " + towarWithByKod.tw_Symbol + " czy chcesz tylko potwierdzić skan powyżej pozycji na zamówieniu?", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        return false;
                    }

                    decimal liczba;
                    // Clamping matters only for fractional orders. With IloscMag 2.5 and nothing
                    // collected, a scan of 3 passes the check above but is stored as 2.5.
                    if (iloscMagHistoria + iloscSkanowana <= Zawartosc.IloscMag)
                    {
                        liczba = iloscMagHistoria + iloscSkanowana;
                    }
                    else
                    {
                        liczba = Zawartosc.IloscMag;
                    }

                    // Serial codes are asked for only when the scan reaches the full quantity.
                    // Cancelling returns false before IloscWKompletacji changes.
                    if (liczba == Zawartosc.IloscMag && ScanCodesForm.CanAcceptEntries(Zawartosc.KodSerWym, Zawartosc.KodSerTxt, Zawartosc.IloscMag))
                    {
                        ScanCodesForm f = new ScanCodesForm();
                        f.Initialize(liczba, Zawartosc.KodSerTxt, Zawartosc.TowarNazwaSymbol, Zawartosc.TowarNazwaPelna);
                        if (f.ShowDialog() != DialogResult.OK)
                        {
                            return false;
                        }
                        Zawartosc.KodSerTxt = f.BuildCodeList();
                    }

                    // Completion clears any problem and marks the row verified. With a pallet
                    // given, IlosciNaPaletach is replaced by the pallet id, "$$$$$" and the count;
                    // with no pallet, the old text is kept.
                    Zawartosc.IloscWKompletacji = liczba;
                    if (Zawartosc.IloscWKompletacji == Zawartosc.IloscMag)
                    {
                        Zawartosc.WKoszyku = false;
                        Zawartosc.Problem = false;
                        Zawartosc.ProblemTyp = 0;
                        Zawartosc.ProblemTxt = string.Empty;
                        Zawartosc.Zweryfikowano = true;
                        Zawartosc.PaletowanieIdPalety = paletaWithById?.IdPalety;
                        Zawartosc.IlosciNaPaletach = paletaWithById != null ? paletaWithById.IdPalety + "$$$$$" + Zawartosc.IloscWKompletacji : Zawartosc.IlosciNaPaletach;
                        return true;
                    }

                    // A partial count clears the problem state and marks the row as in the basket.
                    // Returning false tells the caller the line is not finished yet.
                    Zawartosc.Problem = false;
                    Zawartosc.ProblemTyp = 0;
                    Zawartosc.ProblemTxt = string.Empty;
                    Zawartosc.WKoszyku = true;
                    Zawartosc.PaletowanieIdPalety = paletaWithById?.IdPalety;
                    Zawartosc.IlosciNaPaletach = paletaWithById != null ? paletaWithById.IdPalety + "$$$$$" + Zawartosc.IloscWKompletacji : Zawartosc.IlosciNaPaletach;
                    return false;
                }
                #endregion
                return false;
            }
            catch (Exception e)
            {
                // Returns false, but any row fields set before the exception keep their new
                // values.
                logger.Error("OdswiezIloscMag", e);
                MessageBox.Show("Błąd: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Works only in scan-counting mode. It changes the displayed text and never touches the
        /// row's counters.
        /// </summary>
        internal void RefreshQuantityText()
        {
            //ustawienie natrywniej ilości widocznej na ekrnie bez żadnej operacji
            try
            {
                if (Settings.Default.PotwierdzenieSkanoZlicznik)
                {
                    textBoxLiczba.Text = DecimalExtensions.FormatDecimal(Zawartosc.IloscMag);
                }
            }
            catch (Exception e)
            {
                logger.Error("OdswiezIloscMag", e);
                MessageBox.Show("Błąd: " + e.Message);
            }
        }

        /// <summary>
        /// Problem button handler. When the permission check fails, the event is not raised.
        /// </summary>
        private void Wykonaj(object sender, EventArgs e)
        {
            try
            {
                if(!FormMain.Ochrona.UprawnionyKomunikat(Ochroniarz.Permission.PakowanieZglaszanieProblemu))
                {
                    return; 
                }

                if (ProblemPozycjiEvt != null)
                    ProblemPozycjiEvt.Invoke();
            }
            catch (Exception ex)
            {
                logger.Error("WelraVex.PotwierdzeniePozycjiPakowania", ex);
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }
        /// <summary>
        /// A failed validation raises nothing, and SprawdzIPobierz has already shown its message.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (SprawdzIPobierz() && PotwierdzeniePozycjiEvt != null)
                    PotwierdzeniePozycjiEvt.Invoke();
            }
            catch (Exception ex)
            {
                logger.Error("WelraVex.PotwierdzeniePozycjiPakowania", ex);
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        private void buttonAnuluj_Click(object sender, EventArgs e)
        {
            try
            {
                if (AnulujPotwierdzenieEvt != null)
                {
                    AnulujPotwierdzenieEvt(sender, e);
                }
            }
            catch (Exception ex)
            {
                logger.Error("WelraVex.PotwierdzeniePozycjiPakowania", ex);
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        /// <summary>
        /// The host forwards key presses here. Scanner keys are ignored first, so scanned data
        /// cannot trigger OK or cancel. Enter acts only while OK is enabled.
        /// </summary>
        public void KeyDownMy(KeyEventArgs e)
        {
            try
            {
                if (new NumericInputParser().IsScannerKey(e))
                {
                    return;
                }
                if (e != null && e.KeyCode == Keys.Enter && buttonOK.Enabled)
                {
                    buttonOK_Click(null, null);
                }
                else if (e != null && (e.KeyCode == Keys.Escape || e.KeyValue == 125))
                {
                    buttonAnuluj_Click(null, null);
                }
                else
                {
                    if (textBoxLiczba.Focused)
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("WelraVex.PotwierdzeniePozycjiPakowania", ex);
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        /// <summary>
        /// Checks run in order: the text must parse, it must be above zero, recalculation must have
        /// been done, and serial codes must be given if needed. The first failure shows a message,
        /// highlights the textbox when visible and returns false. It is public, so the host can run
        /// the same checks.
        /// </summary>
        public bool SprawdzIPobierz()
        {
            decimal liczba;
            try
            {
                try
                {
                    liczba = new NumericInputParser().ParseDecimal(textBoxLiczba.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("Nieprawdidłowa ilość w zamówienu lub spakowana");
                    if(textBoxLiczba.Visible)
                    {
                        new MyTools().PodswietlTextBox(textBoxLiczba);
                    }
                    return false;
                }
                if (liczba <= 0)
                {
                    MessageBox.Show("Nieprawdidłowa ilość w zamówienu lub spakowana");
                    if (textBoxLiczba.Visible)
                    {
                        new MyTools().PodswietlTextBox(textBoxLiczba);
                    }
                    return false;
                }

                #region sprawdzenie ilości wykonano
                // The text already parsed above, so Liczba cannot use its fallback here. This
                // compares the typed value with IloscMag: IloscMag 3 with 2 typed is rejected.
                if (Settings.Default.PakowaniePrzeliczPowyzej1 &&
                    Zawartosc.IloscMag > 1 &&
                    Liczba != Zawartosc.IloscMag)
                {
                    MessageBox.Show("Średnica nie została przeliczona wykonaj podane przeliczenie");
                    if (textBoxLiczba.Visible)
                    {
                        new MyTools().PodswietlTextBox(textBoxLiczba);
                    }
                    return false;
                }
                #endregion

                // The serial dialog opens on every confirmation while entries are still possible.
                // Cancelling it blocks the confirmation and leaves KodSerTxt unchanged.
                if (ScanCodesForm.CanAcceptEntries(Zawartosc.KodSerWym, Zawartosc.KodSerTxt, Zawartosc.IloscMag))
                {
                    ScanCodesForm f = new ScanCodesForm();
                    f.Initialize(
                        Zawartosc.IloscMag,
                        Zawartosc.KodSerTxt,
                        Zawartosc.TowarNazwaSymbol,
                        Zawartosc.TowarNazwaPelna);

                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    Zawartosc.KodSerTxt = f.BuildCodeList();
                }
                return true;
            }
            catch (Exception ex)
            {
                logger.Error("Sprawdzanie pola textbox ilość", ex);
                MessageBox.Show("Błąd: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Lets the operator edit serial codes at any time. Only a confirmed dialog replaces
        /// KodSerTxt, and the label's visibility is then worked out again.
        /// </summary>
        private void buttonIloscSerii_Click(object sender, EventArgs e)
        {
            try
            {
                ScanCodesForm f = new ScanCodesForm();
                f.Initialize(
                    Zawartosc.IloscMag,
                    Zawartosc.KodSerTxt,
                    Zawartosc.TowarNazwaSymbol,
                    Zawartosc.TowarNazwaPelna);

                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                Zawartosc.KodSerTxt = f.BuildCodeList();
                labelTxtSeria.Visible = ScanCodesForm.CanAcceptEntries(Zawartosc.KodSerWym, Zawartosc.KodSerTxt, Zawartosc.IloscMag);
            }
            catch (Exception ex)
            {
                logger.Error("WelraVex.PotwierdzeniePozycjiPakowania", ex);
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        /// <summary>
        /// Releases the components container, when one exists, and only on explicit disposal,
        /// before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout is 240 by 300. The top panel holds the name, the pallet button, the unit
        /// label and the quantity row. The bottom panel, 133 high, holds the serial label, Problem
        /// over Anuluj on the left and Serie over OK on the right. The order of docking and of
        /// Controls.Add decides which control takes which edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelGora = new Panel();
            this.labelNazwaTowaru = new Label();
            this.labelIlosciNaPalecieIdNaPalecie = new Button();
            this.labelPozycjaJm = new Label();
            this.panelIlosci = new Panel();
            this.labelNrKuwety = new Label();
            this.panelLiczba = new Panel();
            this.labelIloscPolecona = new Label();
            this.textBoxLiczba = new TextBox();
            this.buttonOK = new Button();
            this.buttonProblem = new Button();
            this.panelPrzyciski = new Panel();
            this.panelPrawy = new Panel();
            this.buttonIloscSerii = new Button();
            this.panelLewy = new Panel();
            this.buttonAnuluj = new Button();
            this.labelTxtSeria = new Label();
            this.panelGora.SuspendLayout();
            this.panelIlosci.SuspendLayout();
            this.panelLiczba.SuspendLayout();
            this.panelPrzyciski.SuspendLayout();
            this.panelPrawy.SuspendLayout();
            this.panelLewy.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGora
            // 
            this.panelGora.Controls.Add(this.labelNazwaTowaru);
            this.panelGora.Controls.Add(this.labelIlosciNaPalecieIdNaPalecie);
            this.panelGora.Controls.Add(this.labelPozycjaJm);
            this.panelGora.Controls.Add(this.panelIlosci);
            this.panelGora.Dock = DockStyle.Fill;
            this.panelGora.Location = new Point(0, 0);
            this.panelGora.Name = "panelGora";
            this.panelGora.Size = new Size(240, 167);
            // 
            // labelNazwaTowaru
            // 
            this.labelNazwaTowaru.Dock = DockStyle.Fill;
            this.labelNazwaTowaru.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            this.labelNazwaTowaru.Location = new Point(0, 0);
            this.labelNazwaTowaru.Name = "labelNazwaTowaru";
            this.labelNazwaTowaru.Size = new Size(240, 74);
            this.labelNazwaTowaru.Text = "Nazwa towaru";
            this.labelNazwaTowaru.TextAlign = ContentAlignment.TopCenter;
            // 
            // labelIlosciNaPalecieIdNaPalecie
            // 
            this.labelIlosciNaPalecieIdNaPalecie.Dock = DockStyle.Bottom;
            this.labelIlosciNaPalecieIdNaPalecie.Location = new Point(0, 74);
            this.labelIlosciNaPalecieIdNaPalecie.Name = "labelIlosciNaPalecieIdNaPalecie";
            this.labelIlosciNaPalecieIdNaPalecie.Size = new Size(240, 20);
            this.labelIlosciNaPalecieIdNaPalecie.TabIndex = 3;
            this.labelIlosciNaPalecieIdNaPalecie.Text = "Ilości na paletach";
            // 
            // labelPozycjaJm
            // 
            this.labelPozycjaJm.BackColor = Color.White;
            this.labelPozycjaJm.Dock = DockStyle.Bottom;
            this.labelPozycjaJm.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.labelPozycjaJm.ForeColor = Color.Navy;
            this.labelPozycjaJm.Location = new Point(0, 94);
            this.labelPozycjaJm.Name = "labelPozycjaJm";
            this.labelPozycjaJm.Size = new Size(240, 18);
            this.labelPozycjaJm.TextAlign = ContentAlignment.TopCenter;
            this.labelPozycjaJm.Visible = false;
            // 
            // panelIlosci
            // 
            this.panelIlosci.Controls.Add(this.labelNrKuwety);
            this.panelIlosci.Controls.Add(this.panelLiczba);
            this.panelIlosci.Dock = DockStyle.Bottom;
            this.panelIlosci.Location = new Point(0, 112);
            this.panelIlosci.Name = "panelIlosci";
            this.panelIlosci.Size = new Size(240, 55);
            // 
            // labelNrKuwety
            // 
            this.labelNrKuwety.Dock = DockStyle.Top;
            this.labelNrKuwety.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.labelNrKuwety.Location = new Point(112, 0);
            this.labelNrKuwety.Name = "labelNrKuwety";
            this.labelNrKuwety.Size = new Size(128, 55);
            this.labelNrKuwety.Text = "labelNrKuwety";
            this.labelNrKuwety.TextAlign = ContentAlignment.TopCenter;
            // 
            // panelLiczba
            // 
            this.panelLiczba.Controls.Add(this.labelIloscPolecona);
            this.panelLiczba.Controls.Add(this.textBoxLiczba);
            this.panelLiczba.Dock = DockStyle.Left;
            this.panelLiczba.Location = new Point(0, 0);
            this.panelLiczba.Name = "panelLiczba";
            this.panelLiczba.Size = new Size(112, 55);
            // 
            // labelIloscPolecona
            // 
            this.labelIloscPolecona.Dock = DockStyle.Fill;
            this.labelIloscPolecona.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.labelIloscPolecona.Location = new Point(0, 29);
            this.labelIloscPolecona.Name = "labelIloscPolecona";
            this.labelIloscPolecona.Size = new Size(112, 26);
            this.labelIloscPolecona.Text = "labelIloscPolecona";
            this.labelIloscPolecona.TextAlign = ContentAlignment.TopCenter;
            // 
            // textBoxLiczba
            // 
            this.textBoxLiczba.Dock = DockStyle.Top;
            this.textBoxLiczba.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.textBoxLiczba.Location = new Point(0, 0);
            this.textBoxLiczba.Name = "textBoxLiczba";
            this.textBoxLiczba.Size = new Size(112, 29);
            this.textBoxLiczba.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Dock = DockStyle.Fill;
            this.buttonOK.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.buttonOK.Location = new Point(0, 43);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(128, 70);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonProblem
            // 
            this.buttonProblem.Dock = DockStyle.Top;
            this.buttonProblem.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.buttonProblem.Location = new Point(0, 0);
            this.buttonProblem.Name = "buttonProblem";
            this.buttonProblem.Size = new Size(112, 43);
            this.buttonProblem.TabIndex = 2;
            this.buttonProblem.Text = "Problem";
            this.buttonProblem.Click += new EventHandler(this.Wykonaj);
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.panelPrawy);
            this.panelPrzyciski.Controls.Add(this.panelLewy);
            this.panelPrzyciski.Controls.Add(this.labelTxtSeria);
            this.panelPrzyciski.Dock = DockStyle.Bottom;
            this.panelPrzyciski.Location = new Point(0, 167);
            this.panelPrzyciski.Name = "panelPrzyciski";
            this.panelPrzyciski.Size = new Size(240, 133);
            // 
            // panelPrawy
            // 
            this.panelPrawy.Controls.Add(this.buttonOK);
            this.panelPrawy.Controls.Add(this.buttonIloscSerii);
            this.panelPrawy.Dock = DockStyle.Fill;
            this.panelPrawy.Location = new Point(112, 20);
            this.panelPrawy.Name = "panelPrawy";
            this.panelPrawy.Size = new Size(128, 113);
            // 
            // buttonIloscSerii
            // 
            this.buttonIloscSerii.Dock = DockStyle.Top;
            this.buttonIloscSerii.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.buttonIloscSerii.Location = new Point(0, 0);
            this.buttonIloscSerii.Name = "buttonIloscSerii";
            this.buttonIloscSerii.Size = new Size(128, 43);
            this.buttonIloscSerii.TabIndex = 2;
            this.buttonIloscSerii.Text = "Serie";
            this.buttonIloscSerii.Visible = false;
            this.buttonIloscSerii.Click += new EventHandler(this.buttonIloscSerii_Click);
            // 
            // panelLewy
            // 
            this.panelLewy.Controls.Add(this.buttonAnuluj);
            this.panelLewy.Controls.Add(this.buttonProblem);
            this.panelLewy.Dock = DockStyle.Left;
            this.panelLewy.Location = new Point(0, 20);
            this.panelLewy.Name = "panelLewy";
            this.panelLewy.Size = new Size(112, 113);
            // 
            // buttonAnuluj
            // 
            this.buttonAnuluj.Dock = DockStyle.Fill;
            this.buttonAnuluj.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.buttonAnuluj.Location = new Point(0, 43);
            this.buttonAnuluj.Name = "buttonAnuluj";
            this.buttonAnuluj.Size = new Size(112, 70);
            this.buttonAnuluj.TabIndex = 5;
            this.buttonAnuluj.Text = "Anuluj";
            this.buttonAnuluj.Click += new EventHandler(this.buttonAnuluj_Click);
            // 
            // labelTxtSeria
            // 
            this.labelTxtSeria.BackColor = Color.White;
            this.labelTxtSeria.Dock = DockStyle.Top;
            this.labelTxtSeria.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.labelTxtSeria.ForeColor = Color.Navy;
            this.labelTxtSeria.Location = new Point(0, 0);
            this.labelTxtSeria.Name = "labelTxtSeria";
            this.labelTxtSeria.Size = new Size(240, 20);
            this.labelTxtSeria.Text = "Seria";
            this.labelTxtSeria.TextAlign = ContentAlignment.TopCenter;
            this.labelTxtSeria.Visible = false;
            // 
            // PotwierdzeniePakowaniaPozycji
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panelGora);
            this.Controls.Add(this.panelPrzyciski);
            this.Name = "PotwierdzeniePakowaniaPozycji";
            this.Size = new Size(240, 300);
            this.panelGora.ResumeLayout(false);
            this.panelIlosci.ResumeLayout(false);
            this.panelLiczba.ResumeLayout(false);
            this.panelPrzyciski.ResumeLayout(false);
            this.panelPrawy.ResumeLayout(false);
            this.panelLewy.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
