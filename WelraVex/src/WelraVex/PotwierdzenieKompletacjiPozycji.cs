/*
 * Shows one order line during picking and decides when it may be confirmed, turning taps, key
 * presses and scans into events for the hosting screen. Assigning Zawartosc fills the labels,
 * resets the scan counter licznik and the accepted shelf sprProdukt, and works out iloscMap, the
 * quantity expected from the current location. The host calls ScanItem, ScanShelf, ApplyShelf and
 * UpdatePickedDisplay as barcodes arrive; they update licznik or the location data and, when the
 * counts line up, call btnPobrano_Click, which runs Sprawdz before raising
 * PotwierdzeniePozycjiEvt. The settings PotwierdzenieSkanoZlicznik, SWSPelny and
 * PotwierdzenieWymaganaPolka switch between counting scans one by one, location-based stock, and a
 * required shelf scan. Handlers catch every exception, log it and show its message rather than
 * letting it reach the host.
 */
using System;
using System.Linq;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex.Dostawy;
using WelraVex.Others;

namespace WelraVex
{
    public class PotwierdzenieKompletacjiPozycji : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shelf declaration accepted by ApplyShelf, or an empty marker instance when only the
        /// line's Lokalizacja was matched. It is null until a shelf is accepted and is reset on
        /// every Zawartosc assignment, and Sprawdz uses null to mean that no shelf has been scanned
        /// yet.
        /// </summary>
        private TowarRowWSSWS sprProdukt;
        private DokumentPozycjaRowWS_Kompletacja zawartosc;
        /// <summary>
        /// In counter mode this is the quantity counted so far by scans. Otherwise it only records
        /// that at least one scan has happened, so the next scan of the matching product confirms.
        /// The Zawartosc setter resets it to zero.
        /// </summary>
        private decimal licznik;
        /// <summary>
        /// Quantity expected for this pass, set by the Zawartosc setter and by ApplyShelf. Scan
        /// checks compare licznik with its ceiling, so 2.5 expects 3 counted units.
        /// </summary>
        private decimal iloscMap;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelGora;
        private System.Windows.Forms.Button btnPobrano;
        private System.Windows.Forms.Button btnProblem;
        private System.Windows.Forms.Panel panelKuweta;
        private System.Windows.Forms.Label labelKuweta;
        private System.Windows.Forms.Label labelIlosc;
        private System.Windows.Forms.Label labelNazwaTowaru;
        private System.Windows.Forms.Panel panelDol;
        private System.Windows.Forms.Panel panelLewy;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.TextBox txtIlosc;
        private System.Windows.Forms.Panel panelIlosc;
        private System.Windows.Forms.Button btnPobLoka;
        private System.Windows.Forms.Panel panelPrawy;
        private System.Windows.Forms.Button btnNextLok;
        private System.Windows.Forms.Label btnPobTow;
        private System.Windows.Forms.Label labelJm;
        private System.Windows.Forms.Label labelSn;
        private System.Windows.Forms.Button btnSnPokaz;

        private log4net.ILog log = log4net.LogManager.GetLogger(typeof(PotwierdzenieKompletacjiPozycji));

        public PotwierdzenieKompletacjiPozycji()
        {
            this.InitializeComponent();
            new LayoutHelper().ApplyAutoScale(this);
        }
        /// <summary>
        /// Quantity typed in txtIlosc. If the text doesn't parse, the line's full IloscMag is
        /// returned instead of an error, so callers never see a parse failure from this property.
        /// </summary>
        public decimal Liczba
        {
            get
            {
                decimal wynik;
                try
                {
                    wynik = new NumericInputParser().ParseDecimal(this.txtIlosc.Text);
                }
                catch (Exception)
                {
                    wynik = this.Zawartosc.IloscMag;
                }
                return wynik;
            }
        }
        /// <summary>
        /// Raised with no arguments once Sprawdz has passed, whether the confirmation came from the
        /// button, Enter or a completed scan.
        /// </summary>
        public event NotifyRequested PotwierdzeniePozycjiEvt;
        public event FinishRequested ProblemPozycjiEvt;

        public event EventHandler AnulujPotwierdzenieEvt;
        public event EventHandler MapaDeklaracjaStanuLokalizacjiEvt;
        public event EventHandler CofanieOstatniegoPobraniaEvt;

        /// <summary>
        /// The line being confirmed. Assigning it resets licznik, sprProdukt and the confirm button
        /// text before the null check, so assigning null clears the per-line state but leaves the
        /// old labels on screen.
        /// </summary>
        public DokumentPozycjaRowWS_Kompletacja Zawartosc
        {
            get
            {
                return this.zawartosc;
            }
            set
            {
                try
                {
                    this.zawartosc = value;
                    this.btnPobrano.Text = "";
                    this.licznik = 0m;
                    this.sprProdukt = null;
                    if (value == null)
                        return;

                    this.labelNazwaTowaru.Text = value.TowarNazwaSymbol + "" + value.TowarNazwaPelna + Environment.NewLine + "" + value.TowarJm + "";
                    // The second quantity line is shown only when the product unit differs from
                    // the order line's unit, for example 2 boxes against a stock unit of pieces.
                    if (value.TowarJm != value.PozycjaJm)
                    {
                        this.labelJm.Text = DecimalExtensions.FormatDecimal(value.IloscPoz) + "" + value.PozycjaJm;
                        this.labelJm.Visible = true;
                    }
                    else
                    {
                        this.labelJm.Visible = false;
                    }
                    this.labelKuweta.Text = value.NrKuwety;
                    // Location-based branch, used only with full SWS stock and a TowarRodzaj other
                    // than 2. Products of that kind, or installations without SWS, fall through to
                    // the plain quantity view below.
                    if (Settings.Default.SWSPelny && value.TowarRodzaj != 2)
                    {
                        // The button for the previous pick only makes sense when this line already
                        // has a recorded pick (PobranieId above zero).
                        this.btnNextLok.Visible = value.PobranieId > 0;
                        this.btnPobLoka.Visible = true;
                        // Button text is the stock location code with its quantity, or "Brak dat."
                        // when no location is known. The expiry date and the total over all
                        // locations are appended when present, and the total only when it differs
                        // from this location's quantity.
                        this.btnPobLoka.Text = ((value.MapaLokalizacjaKod.Length > 0) ? (value.MapaLokalizacjaKod + " - ") : "Brak dat. ") + DecimalExtensions.FormatDecimal(value.MapaStanIlosc);
                        if (Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci && value.MapaStanDataWazn.HasValue)
                        {
                            this.btnPobLoka.Text = this.btnPobLoka.Text + " Dt.waż: " + value.MapaStanDataWazn.Value.ToString("yyyy-MM-dd") + "";
                        }
                        if (value.MapaStanIlosc != value.MapaStanIloscRazem)
                        {
                            this.btnPobLoka.Text = this.btnPobLoka.Text + " - " + DecimalExtensions.FormatDecimal(value.MapaStanIloscRazem);
                        }
                        this.labelIlosc.Text = DecimalExtensions.FormatDecimal(value.IloscWKompletacji) + " / " + DecimalExtensions.FormatDecimal(value.IloscMag);
                        // Expected quantity is the smaller of what is still missing on the line
                        // and what this location holds. For example, IloscMag 10 with 4 already
                        // picked leaves 6; with 5 in stock here, iloscMap becomes 5.
                        decimal d = value.IloscMag - value.IloscWKompletacji;
                        if (d <= value.MapaStanIlosc)
                        {
                            this.btnPobTow.Text = DecimalExtensions.FormatDecimal(d);
                            this.txtIlosc.Text = DecimalExtensions.FormatDecimal(d);
                            this.iloscMap = d;
                        }
                        else
                        {
                            this.btnPobTow.Text = DecimalExtensions.FormatDecimal(value.MapaStanIlosc);
                            this.txtIlosc.Text = DecimalExtensions.FormatDecimal(value.MapaStanIlosc);
                            this.iloscMap = value.MapaStanIlosc;
                        }
                        // With ZamowieniaZgodnieZIlosciami on and no KplId, the picker types the
                        // quantity. Otherwise it is only displayed, so for KplId of zero or above
                        // exactly one of txtIlosc and btnPobTow is visible.
                        this.txtIlosc.Visible = Settings.Default.ZamowieniaZgodnieZIlosciami && value.KplId == 0;
                        this.btnPobTow.Visible = !Settings.Default.ZamowieniaZgodnieZIlosciami || value.KplId > 0;
                        new MyTools().PodswietlTextBox(this.txtIlosc);
                    }
                    else
                    {
                        this.btnNextLok.Visible = false;
                        this.btnPobLoka.Visible = false;
                        this.labelIlosc.Text = DecimalExtensions.FormatDecimal(value.IloscMag);
                        if (value.TowarRodzaj != 2 && Settings.Default.PotwierdzenieWymaganaPolka)
                        {
                            this.labelIlosc.Text = this.labelIlosc.Text + " / " + value.Lokalizacja;
                        }
                        // A line that is already packed, verified or in the basket expects the
                        // quantity already in picking rather than the full line quantity.
                        if (value.Spakowano || value.Zweryfikowano || value.WKoszyku)
                        {
                            this.btnPobTow.Text = DecimalExtensions.FormatDecimal(value.IloscWKompletacji);
                            this.txtIlosc.Text = DecimalExtensions.FormatDecimal(value.IloscWKompletacji);
                            this.iloscMap = value.IloscWKompletacji;
                        }
                        else
                        {
                            this.btnPobTow.Text = DecimalExtensions.FormatDecimal(value.IloscMag);
                            this.txtIlosc.Text = DecimalExtensions.FormatDecimal(value.IloscMag);
                            this.iloscMap = value.IloscMag;
                        }
                        this.txtIlosc.Visible = Settings.Default.ZamowieniaZgodnieZIlosciami && value.KplId == 0;
                        this.btnPobTow.Visible = !Settings.Default.ZamowieniaZgodnieZIlosciami || value.KplId > 0;
                        new MyTools().PodswietlTextBox(this.txtIlosc);
                    }
                    // In counter mode the button is disabled, so confirmation can only come from
                    // the scan paths, which call btnPobrano_Click directly. The Enabled check in
                    // KeyDownMy also stops Enter from confirming here.
                    this.btnPobrano.Enabled = !Settings.Default.PotwierdzenieSkanoZlicznik;
                    this.btnSnPokaz.Visible = value.KodSerWym;
                    // Uses the same check that Sprawdz uses to decide whether the serial-code
                    // dialog must be shown, so the hint label appears exactly when confirming will
                    // ask for codes.
                    this.labelSn.Visible = ScanCodesForm.CanAcceptEntries(value.KodSerWym, value.KodSerTxt, value.IloscMag);
                }
                catch (Exception exc)
                {
                    log.Error("", exc);
                    System.Windows.Forms.MessageBox.Show("Wyjątek...: " + exc.Message);
                }
            }
        }

        private void btnProblem_Click(object sender, EventArgs e)
        {
            try
            {
                // A user without the interrupt-packing permission gets the permission message from
                // UprawnionyKomunikat, and no event is raised.
                if (!FormMain.Ochrona.UprawnionyKomunikat(Ochroniarz.Permission.KompletacjaPrzerwaniePakowania))
                    return;

                if (this.ProblemPozycjiEvt != null)
                    this.ProblemPozycjiEvt();
            }
            catch (Exception exc)
            {
                log.Error("komp anulowanie i powrot do pozycji zamowienia. Blad: ", exc);
                System.Windows.Forms.MessageBox.Show("Wyjątek...: " + exc.Message);
            }
        }

        private void btnPobrano_Click(object sender, EventArgs e)
        {
            try
            {
                // Sprawdz shows its own message on failure, so nothing else is reported here.
                if (!this.Sprawdz()) return;

                if (this.PotwierdzeniePozycjiEvt != null)
                    this.PotwierdzeniePozycjiEvt();
            }
            catch (Exception exc)
            {
                log.Error("komp potwierdzenie pozycji przez uzytk. Blad: ", exc);
                System.Windows.Forms.MessageBox.Show("Wyjątek...: " + exc.Message);
            }
        }
        /// <summary>
        /// Handles a scanned product barcode for the current line. Without counting, the first scan
        /// only raises licznik and a later scan of the matching product confirms; any scan that
        /// does not confirm adds one. In counter mode only the matching product is counted, and
        /// each scan adds its pack size.
        /// </summary>
        internal void ScanItem(TowarRowWS towar)
        {
            try
            {
                decimal num2;
                if (!Settings.Default.PotwierdzenieSkanoZlicznik)
                {
                    if (this.Zawartosc.TowarId == towar.tw_Id && this.licznik > decimal.Zero)
                    {
                        this.btnPobrano_Click(null, null);
                        return;
                    }
                    this.licznik++;
                    return;
                }
                // A different product is rejected with an error sound and a message shown once,
                // and licznik is not changed.
                if (towar.tw_Id != this.zawartosc.TowarId)
                {
                    FormMain.Sound.PlaySound(SoundEffect.Error);
                    MessageDeduplicator.ShowMessageOnce("zeskanowano towar " + towar.tw_Symbol + "", "ERROR KOMPLETACJI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
                // Counts are compared against whole units, so a fractional iloscMap such as 2.5 is
                // rounded up to 3.
                int num3 = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(this.iloscMap)));
                // When more than the configured threshold is still missing and the product has no
                // pack size, the picker enters the quantity in FormIlosc instead of scanning each
                // unit. Cancelling that dialog counts nothing.
                if ((decimal)num3 - this.licznik > (decimal)Settings.Default.PotwierdzenieSkanoZlicznikWartGraniczna && towar.WieloIlosc == decimal.Zero)
                {
                    using (FormIlosc formIlosc = new FormIlosc())
                    {
                        formIlosc.labelNazwaTowaru.Text = this.labelNazwaTowaru.Text + Environment.NewLine + "w tym " + num3;
                        if (formIlosc.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }
                        num2 = formIlosc.Quantity;
                    }
                }
                else
                {
                    // Each scan counts the pack size WieloIlosc, or one unit when the product has
                    // none.
                    num2 = ((towar.WieloIlosc == decimal.Zero) ? 1m : towar.WieloIlosc);
                }
                // A scan that would push the count past the expected whole units is refused and
                // not counted. For example, with 3 expected, 2 counted and a pack size of 2, the
                // total would be 4, so the scan is refused.
                if (this.licznik + num2 > num3)
                {
                    FormMain.Sound.PlaySound(SoundEffect.Error);
                    MessageDeduplicator.ShowMessageOnce("zeskanowano dodatkowy towar " + towar.tw_Symbol + "", "OSTRZEŻENIE", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
                this.licznik += num2;
                if (this.licznik <= num3)
                {
                    this.btnPobrano.Text = "Pobrano z kuwety " + DecimalExtensions.FormatDecimal(this.licznik);
                }
            }
            catch (Exception exc)
            {
                log.Error("", exc);
                System.Windows.Forms.MessageBox.Show("Wyjątek...: " + exc.Message);
            }
        }
        /// <summary>
        /// Marks the current pass as fully taken. In counter mode licznik jumps to the rounded-up
        /// expected quantity and the button shows it, so a following ScanShelf or ApplyShelf can
        /// confirm. Otherwise iloscMap is added to licznik.
        /// </summary>
        internal void UpdatePickedDisplay()
        {
            try
            {
                if (Settings.Default.PotwierdzenieSkanoZlicznik)
                {
                    int n = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(this.iloscMap)));
                    this.licznik = (decimal)n;
                    if (this.licznik <= n)
                    {
                        this.btnPobrano.Text = "Pobrano z kuwety " + DecimalExtensions.FormatDecimal(this.licznik);
                    }
                }
                else
                {
                    this.licznik += this.iloscMap;
                }
            }
            catch (Exception exc)
            {
                log.Error("komp zlicznik z dat nazwa dokumentu i pozycji", exc);
                System.Windows.Forms.MessageBox.Show("Wyjątek...: " + exc.Message);
            }
        }
        /// <summary>
        /// Handles a scanned tote (kuweta) number. Matching uses Contains, so the scanned number
        /// only has to occur within the line's NrKuwety.
        /// </summary>
        internal void ScanShelf(KuwPoleOdstwczeWS kuweta)
        {
            try
            {
                // Without counting, scanning the right tote confirms at once, and a wrong tote is
                // ignored silently.
                if (!Settings.Default.PotwierdzenieSkanoZlicznik)
                {
                    if (this.Zawartosc.NrKuwety.Contains(kuweta.NrKuwety))
                    {
                        this.btnPobrano_Click(null, null);
                    }
                }
                else
                {
                    if (!this.zawartosc.NrKuwety.Contains(kuweta.NrKuwety))
                    {
                        FormMain.Sound.PlaySound(SoundEffect.Error);
                        MessageDeduplicator.ShowMessageOnce("zeskanowano kuwetę " + kuweta.NrKuwety + "", "ERROR KOMPLETACJI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        // In counter mode the tote scan confirms only when exactly the rounded-up
                        // expected quantity has been counted. For example, with iloscMap 3 and
                        // licznik 2 it reports 1 still to count, and with licznik 4 it reports 1
                        // extra.
                        int num = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(this.iloscMap)));
                        if ((decimal)num - this.licznik > decimal.Zero)
                        {
                            FormMain.Sound.PlaySound(SoundEffect.Error);
                            MessageDeduplicator.ShowMessageOnce("Nie zliczyłeś jeszcze " + DecimalExtensions.FormatDecimal((decimal)num - this.licznik) + "", "OSTRZEŻENIE", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        else if ((decimal)num - this.licznik < decimal.Zero)
                        {
                            FormMain.Sound.PlaySound(SoundEffect.Error);
                            MessageDeduplicator.ShowMessageOnce("zeskanowano dodatkowy towar " + DecimalExtensions.FormatDecimal(this.licznik - (decimal)num) + "", "OSTRZEŻENIE", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        else if (this.licznik == (decimal)num && this.zawartosc.NrKuwety.Contains(kuweta.NrKuwety))
                        {
                            this.btnPobrano_Click(null, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("komp bledne zeskanowanie kuwety", ex);
                System.Windows.Forms.MessageBox.Show("Wyjątek...: " + ex.Message);
            }
        }
        /// <summary>
        /// Handles a scanned shelf when PotwierdzenieWymaganaPolka is on. When zatwierdz is set, it
        /// then tries to confirm if the count is complete.
        /// </summary>
        internal void ApplyShelf(PolkaRowWS polka, bool zatwierdz)
        {
            try
            {
                if (Settings.Default.PotwierdzenieWymaganaPolka)
                {
                    if (Settings.Default.SWSPelny)
                    {
                        string text = string.Empty;
                        // Asks the server for all shelf declarations of this product in the
                        // configured warehouse. Any non-empty error text aborts the method before
                        // the zatwierdz step.
                        TowarRowWSSWS[] towarRowWSSWS = new LicenceServiceClient().CreateProvider().PobierzDeklaracjeDlaPolki(null, this.Zawartosc.TowarId, true, Settings.Default.IDMagazynu, true, out text);
                        if (text != string.Empty)
                        {
                            this.log.Error("Blad z serwera: " + text);
                            System.Windows.Forms.MessageBox.Show("Wyjątek...: " + text);
                            return;
                        }
                        else
                        {
                            // The declaration is picked by comparing its location code with the
                            // shelf barcode. Its stock fields are then copied onto Zawartosc, so
                            // Sprawdz later validates against this shelf's quantity and location.
                            this.sprProdukt = towarRowWSSWS.FirstOrDefault((TowarRowWSSWS x) => x.MapaLokalizacjaKod == polka.KodKreskowy);
                            if (this.sprProdukt != null)
                            {
                                this.Zawartosc.MapaStanIlosc = this.sprProdukt.MapaStanIlosc;
                                this.Zawartosc.MapaStanIloscSpecified = this.sprProdukt.MapaStanIloscSpecified;
                                this.Zawartosc.MapaStanId = this.sprProdukt.MapaStanId;
                                this.Zawartosc.MapaStanIdSpecified = this.sprProdukt.MapaStanIdSpecified;
                                this.Zawartosc.MapaLokalizacjaKod = this.sprProdukt.MapaLokalizacjaKod;
                                this.Zawartosc.MapaStanDataWazn = this.sprProdukt.MapaStanDataWaznosci;
                                this.Zawartosc.MapaStanDataWaznSpecified = this.sprProdukt.MapaStanDataWaznosciSpecified;
                                this.Zawartosc.MapaAtrybut = this.sprProdukt.MapaStanAtrybut;
                                this.labelKuweta.Text = this.Zawartosc.NrKuwety + " / " + polka.NrPolki;
                                this.btnPobLoka.Text = ((this.sprProdukt.MapaLokalizacjaKod.Length > 0) ? (this.sprProdukt.MapaLokalizacjaKod + " - ") : "Brak dat. ") + DecimalExtensions.FormatDecimal(this.sprProdukt.MapaStanIlosc);
                                if (Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci && this.sprProdukt.MapaStanDataWaznosci.HasValue)
                                {
                                    this.btnPobLoka.Text = this.btnPobLoka.Text + " Dt.waż: " + this.sprProdukt.MapaStanDataWaznosci.Value.ToString("yyyy-MM-dd") + "";
                                }
                                if (this.sprProdukt.MapaStanIlosc != this.sprProdukt.MapaStanIloscRazem)
                                {
                                    this.btnPobLoka.Text = this.btnPobLoka.Text + " - " + DecimalExtensions.FormatDecimal(this.sprProdukt.MapaStanIloscRazem);
                                }
                                // Recomputes the expected quantity for the new shelf in the same
                                // way as the Zawartosc setter: the smaller of what is still
                                // missing and what the shelf holds.
                                decimal d = this.Zawartosc.IloscMag - this.Zawartosc.IloscWKompletacji;
                                if (d <= this.sprProdukt.MapaStanIlosc)
                                {
                                    this.btnPobTow.Text = DecimalExtensions.FormatDecimal(d);
                                    this.txtIlosc.Text = DecimalExtensions.FormatDecimal(d);
                                    this.iloscMap = d;
                                }
                                else
                                {
                                    this.btnPobTow.Text = DecimalExtensions.FormatDecimal(this.sprProdukt.MapaStanIlosc);
                                    this.txtIlosc.Text = DecimalExtensions.FormatDecimal(this.sprProdukt.MapaStanIlosc);
                                    this.iloscMap = this.sprProdukt.MapaStanIlosc;
                                }
                            }
                            else
                            {
                                MessageDeduplicator.ShowMessageOnce("Ten towar nie znajduje się na tej półce", "OSTRZEŻENIE", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        // Without SWS, the only check is that the scanned barcode equals the
                        // line's Lokalizacja. A match stores an empty declaration that serves only
                        // as the non-null marker Sprawdz looks for.
                        if (polka.KodKreskowy == this.Zawartosc.Lokalizacja)
                        {
                            this.labelKuweta.Text = this.Zawartosc.NrKuwety + " / " + polka.NrPolki;
                            this.sprProdukt = new TowarRowWSSWS();
                        }
                        else
                        {
                            MessageDeduplicator.ShowMessageOnce("Ten towar nie znajduje się na tej półce", "OSTRZEŻENIE", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                // This step runs whether or not the shelf matched. Sprawdz still blocks
                // confirmation while no shelf has been accepted since Zawartosc was set.
                if (zatwierdz)
                {
                    int n = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(this.iloscMap)));
                    if (this.licznik == (decimal)n)
                    {
                        this.btnPobrano_Click(null, null);
                    }
                }
            }
            catch (Exception exc)
            {
                log.Error("komp kod punktu skanowania", exc);
                System.Windows.Forms.MessageBox.Show("Wyjątek...: " + exc.Message, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Validates the line before confirmation and returns false after showing the reason. In
        /// order, it checks that the typed quantity parses and is not negative, that it is within
        /// the maximum allowed, and that a shelf was accepted when one is required. When needed it
        /// then collects serial codes, storing them in KodSerTxt.
        /// </summary>
        public bool Sprawdz()
        {
            bool result;
            try
            {
                decimal num = 0m;
                try
                {
                    // txtIlosc is read even when it is hidden. The setter and ApplyShelf prefill
                    // it with the expected quantity, so in that case the prefilled value is what
                    // gets checked.
                    num = new NumericInputParser().ParseDecimal(this.txtIlosc.Text);
                }
                catch (Exception)
                {
                    MessageDeduplicator.ShowMessageOnce("Błędna ilość");
                    result = false;
                    return result;
                }
                if (num < 0m)
                {
                    MessageDeduplicator.ShowMessageOnce("Błędna ilość");
                    result = false;
                }
                else
                {
                    decimal num2 = this.Zawartosc.IloscMag;
                    if (Settings.Default.SWSPelny)
                    {
                        if (this.Zawartosc.TowarRodzaj != 2)
                        {
                            if (string.IsNullOrEmpty(this.Zawartosc.MapaLokalizacjaKod))
                            {
                                MessageDeduplicator.ShowMessageOnce("Nie wybrano produktu z półki");
                                result = false;
                                return result;
                            }
                            // For a line already packed, verified or in the basket, the maximum is
                            // the smaller of IloscMag and shelf stock plus the quantity already in
                            // picking. Otherwise it is the smaller of what is still missing and
                            // the shelf stock. With IloscMag 10, 4 in picking and 5 on the shelf,
                            // that gives 9 and 5.
                            if (this.Zawartosc.Spakowano || this.Zawartosc.Zweryfikowano || this.Zawartosc.WKoszyku)
                            {
                                num2 = ((this.Zawartosc.IloscMag <= this.Zawartosc.MapaStanIlosc + this.Zawartosc.IloscWKompletacji) ? this.Zawartosc.IloscMag : (this.Zawartosc.MapaStanIlosc + this.Zawartosc.IloscWKompletacji));
                            }
                            else
                            {
                                decimal d = this.Zawartosc.IloscMag - this.Zawartosc.IloscWKompletacji;
                                num2 = ((d <= this.Zawartosc.MapaStanIlosc) ? d : this.Zawartosc.MapaStanIlosc);
                            }
                        }
                    }
                    if (num > num2)
                    {
                        MessageDeduplicator.ShowMessageOnce("Maksymalna ilość pozycji do skompletowania: " + DecimalExtensions.FormatDecimal(num2));
                        result = false;
                    }
                    else if (Settings.Default.PotwierdzenieWymaganaPolka && this.sprProdukt == null && this.Zawartosc.TowarRodzaj != 2)
                    {
                        MessageDeduplicator.ShowMessageOnce("Nie wybrano produktu z półki");
                        result = false;
                    }
                    else if (ScanCodesForm.CanAcceptEntries(this.Zawartosc.KodSerWym, this.Zawartosc.KodSerTxt, this.Zawartosc.IloscMag))
                    {
                        ScanCodesForm formWymaganieSn = new ScanCodesForm();
                        formWymaganieSn.Initialize(this.Zawartosc.IloscMag, this.Zawartosc.KodSerTxt, this.Zawartosc.TowarNazwaSymbol, this.Zawartosc.TowarNazwaPelna);
                        if (formWymaganieSn.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            result = false;
                        }
                        else
                        {
                            // Codes are saved only when the dialog returns OK; cancelling leaves
                            // KodSerTxt unchanged and blocks confirmation.
                            this.Zawartosc.KodSerTxt = formWymaganieSn.BuildCodeList();
                            result = true;
                        }
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            catch (Exception exc)
            {
                this.log.Error("komp potwierdzenie danych", exc);
                System.Windows.Forms.MessageBox.Show("Wyjątek...: " + exc.Message);
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Wired to the location button btnPobLoka. It opens the product's shelf declarations for
        /// users with view permission and, if the editor closes with OK, raises
        /// MapaDeklaracjaStanuLokalizacjiEvt so the host can react to the changed declarations.
        /// </summary>
        private void btnNextTow_Click(object sender, EventArgs e)
        {
            try
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Ochroniarz.Permission.BazaTowaruTylkoPodglad))
                    return;

                using (ShelfEditorForm formPodgladTowaru = new ShelfEditorForm())
                {
                    formPodgladTowaru.LoadShelfDeclarations(null, this.Zawartosc.TowarId, this.Zawartosc.TowarNazwaSymbol, this.Zawartosc.TowarNazwaPelna);
                    if (formPodgladTowaru.ShowDialog() == System.Windows.Forms.DialogResult.OK && this.MapaDeklaracjaStanuLokalizacjiEvt != null)
                    {
                        this.MapaDeklaracjaStanuLokalizacjiEvt(sender, e);
                    }
                }
            }
            catch (Exception exc)
            {
                log.Error("zamowienie potwierdzenie pozycji w polce nastepny towar", exc);
                System.Windows.Forms.MessageBox.Show("Wyjątek...: " + exc.Message);
            }
        }

        /// <summary>
        /// Shows the line's previous pick (id, quantity, expiry date, attribute, location) in
        /// BarcodeEntryForm and raises CofanieOstatniegoPobraniaEvt only when that form returns OK.
        /// </summary>
        private void btnNextLok_Click(object sender, EventArgs e)
        {
            try
            {
                using (BarcodeEntryForm formProdFifo = new BarcodeEntryForm())
                {
                    formProdFifo.SetEntryValues(this.Zawartosc.TowarNazwaSymbol, this.Zawartosc.TowarNazwaPelna, this.Zawartosc.PobranieId, this.Zawartosc.PobranieIlosc, this.Zawartosc.PobranieDataWazn, this.Zawartosc.PobranieAtrybut, this.Zawartosc.PobranieLokalizacjaKod);

                    if (formProdFifo.ShowDialog() == System.Windows.Forms.DialogResult.OK && this.CofanieOstatniegoPobraniaEvt != null)
                    {
                        this.CofanieOstatniegoPobraniaEvt(sender, e);
                    }
                }
            }
            catch (Exception exc)
            {
                log.Error("komp potwierdzenie pozycji nastepna lokalizacja", exc);
                System.Windows.Forms.MessageBox.Show("Wyjątek...: " + exc.Message);
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.AnulujPotwierdzenieEvt != null)
                {
                    this.AnulujPotwierdzenieEvt(sender, e);
                }
            }
            catch (Exception exc)
            {
                log.Error("komp anuluj potwierdzenie pozycji ", exc);
                System.Windows.Forms.MessageBox.Show("Wyjątek...: " + exc.Message);
            }
        }

        /// <summary>
        /// Key handler the host forwards key events to. Scanner keys are ignored first, so barcode
        /// input doesn't trigger shortcuts. Enter confirms only while btnPobrano is enabled, and
        /// Escape or F14 cancel.
        /// </summary>
        public void KeyDownMy(System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (new NumericInputParser().IsScannerKey(e))
                    return;

                if (e != null && e.KeyCode == System.Windows.Forms.Keys.Return && this.btnPobrano.Enabled)
                {
                    this.btnPobrano_Click(null, null);
                }
                else if ((e != null) && ((e.KeyCode == System.Windows.Forms.Keys.Escape) || (e.KeyValue == (int)System.Windows.Forms.Keys.F14)))
                {
                    //anuluj potowierdzenie nad towarem
                    this.btnAnuluj_Click(null, null);
                    return;
                }
            }
            catch (Exception exc)
            {
                log.Error("komp potwierdzenie pozycji klawisze skrotu", exc);
                System.Windows.Forms.MessageBox.Show("Wyjątek...: " + exc.Message);
            }
        }

        /// <summary>
        /// Lets the picker review or enter serial codes at any time. After OK, the hint label stays
        /// visible while the list is empty or holds fewer non-empty ';'-separated entries than
        /// IloscMag; for example, "A;B;" with IloscMag 3 counts 2 entries, so the label stays
        /// visible.
        /// </summary>
        private void btnSnPokaz_Click(object sender, EventArgs e)
        {
            try
            {
                ScanCodesForm formWymaganieSn = new ScanCodesForm();
                formWymaganieSn.Initialize(this.Zawartosc.IloscMag, this.Zawartosc.KodSerTxt, this.Zawartosc.TowarNazwaSymbol, this.Zawartosc.TowarNazwaPelna);
                if (formWymaganieSn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.Zawartosc.KodSerTxt = formWymaganieSn.BuildCodeList();
                    this.labelSn.Visible = string.IsNullOrEmpty(this.Zawartosc.KodSerTxt) || Enumerable.Count<string>(Enumerable.Where<string>(this.Zawartosc.KodSerTxt.Split(new char[]
                    {
                        ';'
                    }), (string x) => !string.IsNullOrEmpty(x))) < this.Zawartosc.IloscMag;
                }
            }
            catch (Exception exc)
            {
                log.Error("zamowienie pokaz numery seryjne towarow", exc);
                System.Windows.Forms.MessageBox.Show("Wyjątek...: " + exc.Message);
            }
        }
        /// <summary>
        /// Disposes the designer component container, if one was created, before the base control
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a 240 by 300 control: product details, location and quantity on top,
        /// with cancel, problem, previous-pick, serial-code and confirm buttons in the bottom
        /// panel. Built-in autoscaling is switched off because the constructor scales through
        /// LayoutHelper. btnPobTow is a Label despite its name, and btnPobLoka's click goes to
        /// btnNextTow_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelGora = new System.Windows.Forms.Panel();
            this.labelNazwaTowaru = new System.Windows.Forms.Label();
            this.labelJm = new System.Windows.Forms.Label();
            this.btnPobLoka = new System.Windows.Forms.Button();
            this.panelKuweta = new System.Windows.Forms.Panel();
            this.labelKuweta = new System.Windows.Forms.Label();
            this.panelIlosc = new System.Windows.Forms.Panel();
            this.btnPobTow = new System.Windows.Forms.Label();
            this.labelIlosc = new System.Windows.Forms.Label();
            this.txtIlosc = new System.Windows.Forms.TextBox();
            this.btnPobrano = new System.Windows.Forms.Button();
            this.btnProblem = new System.Windows.Forms.Button();
            this.panelDol = new System.Windows.Forms.Panel();
            this.panelPrawy = new System.Windows.Forms.Panel();
            this.btnSnPokaz = new System.Windows.Forms.Button();
            this.btnNextLok = new System.Windows.Forms.Button();
            this.panelLewy = new System.Windows.Forms.Panel();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.labelSn = new System.Windows.Forms.Label();
            this.panelGora.SuspendLayout();
            this.panelKuweta.SuspendLayout();
            this.panelIlosc.SuspendLayout();
            this.panelDol.SuspendLayout();
            this.panelPrawy.SuspendLayout();
            this.panelLewy.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGora
            // 
            this.panelGora.Controls.Add(this.labelNazwaTowaru);
            this.panelGora.Controls.Add(this.labelJm);
            this.panelGora.Controls.Add(this.btnPobLoka);
            this.panelGora.Controls.Add(this.panelKuweta);
            this.panelGora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGora.Location = new System.Drawing.Point(0, 0);
            this.panelGora.Name = "panelGora";
            this.panelGora.Size = new System.Drawing.Size(240, 167);
            // 
            // labelNazwaTowaru
            // 
            this.labelNazwaTowaru.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNazwaTowaru.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11F, System.Drawing.FontStyle.Bold);
            this.labelNazwaTowaru.Location = new System.Drawing.Point(0, 28);
            this.labelNazwaTowaru.Name = "labelNazwaTowaru";
            this.labelNazwaTowaru.Size = new System.Drawing.Size(240, 66);
            this.labelNazwaTowaru.Text = "";
            this.labelNazwaTowaru.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelJm
            // 
            this.labelJm.BackColor = System.Drawing.Color.White;
            this.labelJm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelJm.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.labelJm.ForeColor = System.Drawing.Color.Navy;
            this.labelJm.Location = new System.Drawing.Point(0, 94);
            this.labelJm.Name = "labelJm";
            this.labelJm.Size = new System.Drawing.Size(240, 18);
            this.labelJm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelJm.Visible = false;
            // 
            // btnPobLoka
            // 
            this.btnPobLoka.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPobLoka.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular);
            this.btnPobLoka.Location = new System.Drawing.Point(0, 0);
            this.btnPobLoka.Name = "btnPobLoka";
            this.btnPobLoka.Size = new System.Drawing.Size(240, 28);
            this.btnPobLoka.TabIndex = 2;
            this.btnPobLoka.Text = "";
            this.btnPobLoka.Click += new System.EventHandler(this.btnNextTow_Click);
            // 
            // panelKuweta
            // 
            this.panelKuweta.Controls.Add(this.labelKuweta);
            this.panelKuweta.Controls.Add(this.panelIlosc);
            this.panelKuweta.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelKuweta.Location = new System.Drawing.Point(0, 112);
            this.panelKuweta.Name = "panelKuweta";
            this.panelKuweta.Size = new System.Drawing.Size(240, 55);
            // 
            // labelKuweta
            // 
            this.labelKuweta.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelKuweta.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Bold);
            this.labelKuweta.Location = new System.Drawing.Point(112, 0);
            this.labelKuweta.Name = "labelKuweta";
            this.labelKuweta.Size = new System.Drawing.Size(128, 55);
            this.labelKuweta.Text = "labelKuweta";
            this.labelKuweta.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelIlosc
            // 
            this.panelIlosc.Controls.Add(this.btnPobTow);
            this.panelIlosc.Controls.Add(this.labelIlosc);
            this.panelIlosc.Controls.Add(this.txtIlosc);
            this.panelIlosc.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelIlosc.Location = new System.Drawing.Point(0, 0);
            this.panelIlosc.Name = "panelIlosc";
            this.panelIlosc.Size = new System.Drawing.Size(112, 55);
            // 
            // btnPobTow
            // 
            this.btnPobTow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPobTow.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Bold);
            this.btnPobTow.Location = new System.Drawing.Point(0, 29);
            this.btnPobTow.Name = "btnPobTow";
            this.btnPobTow.Size = new System.Drawing.Size(112, 3);
            this.btnPobTow.Text = "";
            this.btnPobTow.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelIlosc
            // 
            this.labelIlosc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelIlosc.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11F, System.Drawing.FontStyle.Bold);
            this.labelIlosc.Location = new System.Drawing.Point(0, 32);
            this.labelIlosc.Name = "labelIlosc";
            this.labelIlosc.Size = new System.Drawing.Size(112, 23);
            this.labelIlosc.Text = "";
            this.labelIlosc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtIlosc
            // 
            this.txtIlosc.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtIlosc.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Bold);
            this.txtIlosc.Location = new System.Drawing.Point(0, 0);
            this.txtIlosc.Name = "txtIlosc";
            this.txtIlosc.Size = new System.Drawing.Size(112, 29);
            this.txtIlosc.TabIndex = 2;
            // 
            // btnPobrano
            // 
            this.btnPobrano.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPobrano.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Bold);
            this.btnPobrano.Location = new System.Drawing.Point(0, 86);
            this.btnPobrano.Name = "btnPobrano";
            this.btnPobrano.Size = new System.Drawing.Size(128, 27);
            this.btnPobrano.TabIndex = 1;
            this.btnPobrano.Text = "";
            this.btnPobrano.Click += new System.EventHandler(this.btnPobrano_Click);
            // 
            // btnProblem
            // 
            this.btnProblem.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnProblem.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Bold);
            this.btnProblem.Location = new System.Drawing.Point(0, 0);
            this.btnProblem.Name = "btnProblem";
            this.btnProblem.Size = new System.Drawing.Size(112, 43);
            this.btnProblem.TabIndex = 2;
            this.btnProblem.Text = "";
            this.btnProblem.Click += new System.EventHandler(this.btnProblem_Click);
            // 
            // panelDol
            // 
            this.panelDol.Controls.Add(this.panelPrawy);
            this.panelDol.Controls.Add(this.panelLewy);
            this.panelDol.Controls.Add(this.labelSn);
            this.panelDol.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDol.Location = new System.Drawing.Point(0, 167);
            this.panelDol.Name = "panelDol";
            this.panelDol.Size = new System.Drawing.Size(240, 133);
            // 
            // panelPrawy
            // 
            this.panelPrawy.Controls.Add(this.btnPobrano);
            this.panelPrawy.Controls.Add(this.btnSnPokaz);
            this.panelPrawy.Controls.Add(this.btnNextLok);
            this.panelPrawy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrawy.Location = new System.Drawing.Point(112, 20);
            this.panelPrawy.Name = "panelPrawy";
            this.panelPrawy.Size = new System.Drawing.Size(128, 113);
            // 
            // btnSnPokaz
            // 
            this.btnSnPokaz.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSnPokaz.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Bold);
            this.btnSnPokaz.Location = new System.Drawing.Point(0, 43);
            this.btnSnPokaz.Name = "btnSnPokaz";
            this.btnSnPokaz.Size = new System.Drawing.Size(128, 43);
            this.btnSnPokaz.TabIndex = 3;
            this.btnSnPokaz.Text = "";
            this.btnSnPokaz.Visible = false;
            this.btnSnPokaz.Click += new System.EventHandler(this.btnSnPokaz_Click);
            // 
            // btnNextLok
            // 
            this.btnNextLok.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNextLok.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Bold);
            this.btnNextLok.Location = new System.Drawing.Point(0, 0);
            this.btnNextLok.Name = "btnNextLok";
            this.btnNextLok.Size = new System.Drawing.Size(128, 43);
            this.btnNextLok.TabIndex = 2;
            this.btnNextLok.Text = "";
            this.btnNextLok.Visible = false;
            this.btnNextLok.Click += new System.EventHandler(this.btnNextLok_Click);
            // 
            // panelLewy
            // 
            this.panelLewy.Controls.Add(this.btnAnuluj);
            this.panelLewy.Controls.Add(this.btnProblem);
            this.panelLewy.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLewy.Location = new System.Drawing.Point(0, 20);
            this.panelLewy.Name = "panelLewy";
            this.panelLewy.Size = new System.Drawing.Size(112, 113);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAnuluj.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Bold);
            this.btnAnuluj.Location = new System.Drawing.Point(0, 43);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(112, 70);
            this.btnAnuluj.TabIndex = 5;
            this.btnAnuluj.Text = "";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // labelSn
            // 
            this.labelSn.BackColor = System.Drawing.Color.White;
            this.labelSn.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSn.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.labelSn.ForeColor = System.Drawing.Color.Navy;
            this.labelSn.Location = new System.Drawing.Point(0, 0);
            this.labelSn.Name = "labelSn";
            this.labelSn.Size = new System.Drawing.Size(240, 20);
            this.labelSn.Text = "";
            this.labelSn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelSn.Visible = false;
            // 
            // PotwierdzenieKompletacjiPozycji
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelGora);
            this.Controls.Add(this.panelDol);
            this.Name = "PotwierdzenieKompletacjiPozycji";
            this.Size = new System.Drawing.Size(240, 300);
            this.panelGora.ResumeLayout(false);
            this.panelKuweta.ResumeLayout(false);
            this.panelIlosc.ResumeLayout(false);
            this.panelDol.ResumeLayout(false);
            this.panelPrawy.ResumeLayout(false);
            this.panelLewy.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
