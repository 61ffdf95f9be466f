/*
 * Shows one stock-transfer row and finishes its transfer once the operator has scanned both the
 * item and the target shelf. ShowItem fills the labels and the quantity box and stores the row in
 * Pozycja. Each scan goes to ObsluzZeskanowanyKod, which sets one of two flags; when both are set
 * it calls PrzyjmijUzupelnij, the same handler the OK button uses. PrzyjmijUzupelnij validates the
 * quantity, sends the update to the provider and closes with OK. A scanned shelf other than the
 * expected target is offered on a button and can replace the row's target location. The scan, OK
 * and button paths all read Pozycja, which only ShowItem sets.
 */
using WelraVex;
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

public sealed class TransferForm : BaseScanForm
{
    private IContainer components;
    private Button Pobierz;
    public new Button CancelButton;
    private Panel spacer;
    private Label lblNazwaTowaru;
    private Label lblZrodloLokalizacjaKod;
    private TextBox txtIlosc;
    private Label lblInfoOpis;
    private Button btnPrzejdzDoZnalezionejPozycji;
    private Label lblCeluLokalizacjaKod;
    private Label lblOpisZDatami;
    private AutoSizePanel toolbar;
    /// <summary>
    /// Rows returned by the provider's update call, for the caller to read after the dialog closes.
    /// They are assigned before the API error check, so they are set even when the form stays open
    /// after an error.
    /// </summary>
    public TowarRowWSPrzeniesienie[] updatedItems;
    /// <summary>
    /// The row being transferred. Its target location code is overwritten when the operator accepts
    /// an offered alternative shelf.
    /// </summary>
    private TowarRowWSPrzeniesienie Pozycja;
    /// <summary>
    /// Quantity stored by ValidateQuantity only after every check passes, then sent by
    /// PrzyjmijUzupelnij.
    /// </summary>
    private decimal ilosc;
    /// <summary>
    /// Set when the scanned item matches Pozycja.TowarId. It is only ever set to true here, so it
    /// stays set for the life of the form.
    /// </summary>
    private bool przedmiotSkanowany;
    /// <summary>
    /// Set when the target shelf is scanned or an alternative shelf is accepted. Like the item
    /// flag, it is never reset.
    /// </summary>
    private bool miejsceSkanowane;

    public TransferForm()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Top-docked controls are added in reverse of their on-screen order, because WinForms docks
    /// the last-added control first. That places lblNazwaTowaru at the top and
    /// btnPrzejdzDoZnalezionejPozycji lowest. The scan listener and resize handler are hooked at
    /// the end of the method.
    /// </summary>
    private void InitializeComponent()
    {
        this.Pobierz = new Button();
        this.CancelButton = new Button();
        this.spacer = new Panel();
        this.txtIlosc = new TextBox();
        this.lblNazwaTowaru = new Label();
        this.lblZrodloLokalizacjaKod = new Label();
        this.lblInfoOpis = new Label();
        this.btnPrzejdzDoZnalezionejPozycji = new Button();
        this.lblOpisZDatami = new Label();
        this.lblCeluLokalizacjaKod = new Label();
        this.toolbar = new AutoSizePanel();
        this.spacer.SuspendLayout();
        this.toolbar.SuspendLayout();
        base.SuspendLayout();
        this.Pobierz.BackColor = Color.FromArgb(0, 0xc0, 0);
        this.Pobierz.Dock = DockStyle.Fill;
        this.Pobierz.Font = new Font("Arial Narrow", 14f, FontStyle.Bold);
        this.Pobierz.ForeColor = Color.White;
        this.Pobierz.Location = new Point(120, 0);
        this.Pobierz.Name = "Pobierz";
        this.Pobierz.Size = new Size(120, 0x36);
        this.Pobierz.TabIndex = 6;
        this.Pobierz.Text = "OK";
        this.Pobierz.Click += new EventHandler(this.PrzyjmijUzupelnij);
        this.CancelButton.BackColor = Color.FromArgb(0xc0, 0, 0);
        this.CancelButton.Dock = DockStyle.Left;
        this.CancelButton.Font = new Font("Arial Narrow", 14f, FontStyle.Bold);
        this.CancelButton.ForeColor = Color.White;
        this.CancelButton.Location = new Point(0, 0);
        this.CancelButton.Name = "Niedostepny";
        this.CancelButton.Size = new Size(120, 0x36);
        this.CancelButton.TabIndex = 7;
        this.CancelButton.Text = "Anuluj";
        this.CancelButton.Click += new EventHandler(this.Niedostepny_Click);
        this.spacer.BackColor = Color.Red;
        this.spacer.Controls.Add(this.txtIlosc);
        this.spacer.Dock = DockStyle.Top;
        this.spacer.Location = new Point(0, 0x75);
        this.spacer.Name = "spacer";
        this.spacer.Size = new Size(240, 0x22);
        this.txtIlosc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.txtIlosc.Font = new Font("Arial Narrow", 14f, FontStyle.Bold);
        this.txtIlosc.Location = new Point(0x10, 2);
        this.txtIlosc.Name = "txtIlosc";
        this.txtIlosc.Size = new Size(0xd5, 0x1d);
        this.txtIlosc.TabIndex = 2;
        this.lblNazwaTowaru.BackColor = Color.Beige;
        this.lblNazwaTowaru.Dock = DockStyle.Top;
        this.lblNazwaTowaru.Font = new Font("Arial Narrow", 11f, FontStyle.Bold);
        this.lblNazwaTowaru.ForeColor = Color.Navy;
        this.lblNazwaTowaru.Location = new Point(0, 0);
        this.lblNazwaTowaru.Name = "lblNazwaTowaru";
        this.lblNazwaTowaru.Size = new Size(240, 0x49);
        this.lblNazwaTowaru.Text = "labelX";
        this.lblNazwaTowaru.TextAlign = ContentAlignment.TopCenter;
        this.lblZrodloLokalizacjaKod.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
        this.lblZrodloLokalizacjaKod.Dock = DockStyle.Top;
        this.lblZrodloLokalizacjaKod.Font = new Font("Arial Narrow", 14f, FontStyle.Bold);
        this.lblZrodloLokalizacjaKod.ForeColor = Color.Navy;
        this.lblZrodloLokalizacjaKod.Location = new Point(0, 0x5b);
        this.lblZrodloLokalizacjaKod.Name = "lblZrodloLokalizacjaKod";
        this.lblZrodloLokalizacjaKod.Size = new Size(240, 0x1a);
        this.lblZrodloLokalizacjaKod.Text = "lblZrodloLokalizacjaKod";
        this.lblZrodloLokalizacjaKod.TextAlign = ContentAlignment.TopCenter;
        this.lblInfoOpis.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
        this.lblInfoOpis.Dock = DockStyle.Top;
        this.lblInfoOpis.Font = new Font("Arial Narrow", 9f, FontStyle.Bold);
        this.lblInfoOpis.Location = new Point(0, 0xb1);
        this.lblInfoOpis.Name = "lblInfoOpis";
        this.lblInfoOpis.Size = new Size(240, 0x12);
        this.lblInfoOpis.Text = "labelX";
        this.lblInfoOpis.TextAlign = ContentAlignment.TopCenter;
        this.btnPrzejdzDoZnalezionejPozycji.BackColor = Color.FromArgb(0, 0x40, 0xc0);
        this.btnPrzejdzDoZnalezionejPozycji.Dock = DockStyle.Top;
        this.btnPrzejdzDoZnalezionejPozycji.Font = new Font("Arial Narrow", 16f, FontStyle.Bold);
        this.btnPrzejdzDoZnalezionejPozycji.ForeColor = Color.White;
        this.btnPrzejdzDoZnalezionejPozycji.Location = new Point(0, 195);
        this.btnPrzejdzDoZnalezionejPozycji.Name = "btnPrzejdzDoZnalezionejPozycji";
        this.btnPrzejdzDoZnalezionejPozycji.Size = new Size(240, 0x33);
        this.btnPrzejdzDoZnalezionejPozycji.TabIndex = 8;
        this.btnPrzejdzDoZnalezionejPozycji.Visible = false;
        this.btnPrzejdzDoZnalezionejPozycji.Click += new EventHandler(this.btnPrzejdzDoZnalezionejPozycji_Click);
        this.lblOpisZDatami.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
        this.lblOpisZDatami.Dock = DockStyle.Top;
        this.lblOpisZDatami.Font = new Font("Arial Narrow", 9f, FontStyle.Bold);
        this.lblOpisZDatami.Location = new Point(0, 0x49);
        this.lblOpisZDatami.Name = "lblOpisZDatami";
        this.lblOpisZDatami.Size = new Size(240, 0x12);
        this.lblOpisZDatami.TextAlign = ContentAlignment.TopCenter;
        this.lblCeluLokalizacjaKod.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
        this.lblCeluLokalizacjaKod.Dock = DockStyle.Top;
        this.lblCeluLokalizacjaKod.Font = new Font("Arial Narrow", 14f, FontStyle.Bold);
        this.lblCeluLokalizacjaKod.ForeColor = Color.Navy;
        this.lblCeluLokalizacjaKod.Location = new Point(0, 0x97);
        this.lblCeluLokalizacjaKod.Name = "lblCeluLokalizacjaKod";
        this.lblCeluLokalizacjaKod.Size = new Size(240, 0x1a);
        this.lblCeluLokalizacjaKod.Text = "lblCeluLokalizacjaKod";
        this.lblCeluLokalizacjaKod.TextAlign = ContentAlignment.TopCenter;
        this.toolbar.Controls.Add(this.Pobierz);
        this.toolbar.Controls.Add(this.CancelButton);
        this.toolbar.Dock = DockStyle.Bottom;
        this.toolbar.Location = new Point(0, 0xf6);
        this.toolbar.Name = "toolbar";
        this.toolbar.Size = new Size(240, 0x36);
        base.AutoScaleMode = AutoScaleMode.None;
        base.ClientSize = new Size(240, 300);
        base.ControlBox = false;
        base.Controls.Add(this.btnPrzejdzDoZnalezionejPozycji);
        base.Controls.Add(this.lblInfoOpis);
        base.Controls.Add(this.lblCeluLokalizacjaKod);
        base.Controls.Add(this.spacer);
        base.Controls.Add(this.lblZrodloLokalizacjaKod);
        base.Controls.Add(this.lblOpisZDatami);
        base.Controls.Add(this.lblNazwaTowaru);
        base.Controls.Add(this.toolbar);
        base.FormBorderStyle = FormBorderStyle.None;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "FormUzupelnijSzczegoly";
        this.SetPanelVisible(true);
        this.AddScanListener(new BarcodeScannedHandler(this.ObsluzZeskanowanyKod));
        base.Resize += new EventHandler(this.TransferForm_Resize);
        this.spacer.ResumeLayout(false);
        this.toolbar.ResumeLayout(false);
        base.ResumeLayout(false);
    }

    /// <summary>
    /// Handles one scan result, which is an item, a list of candidate items or a shelf. Shelf
    /// example: the target is A and B is scanned, so the button shows "B". Scanning B again while
    /// the button is shown adopts B as the target. Scanning A instead hides the button and clears
    /// its text.
    /// </summary>
    private void ObsluzZeskanowanyKod(string kod1, string kod2)
    {
        try
        {
            ObiektZKodemKreskowym odebranyTowarZKodemKreskowym = null;
            string komunikatBleduApi = string.Empty;
            // Lookup errors come back through the out parameter rather than as an exception. The
            // message is shown, but the returned object is still processed.
            odebranyTowarZKodemKreskowym = base.CreateScanContext().GetBarcodeItemMulti(false, kod1, kod2, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out komunikatBleduApi);
            if (komunikatBleduApi != string.Empty)
            {
                logger.Error("Błąd bazy danych: " + komunikatBleduApi);
                MessageBox.Show("Błąd bazy danych: " + komunikatBleduApi);
            }

            if (odebranyTowarZKodemKreskowym is TowarRowWS)
            {
                // An item with a different id is ignored silently.
                if (((TowarRowWS)odebranyTowarZKodemKreskowym).tw_Id == this.Pozycja.TowarId)
                {
                    this.przedmiotSkanowany = true;
                    if (this.miejsceSkanowane)
                    {
                        this.PrzyjmijUzupelnij(null, null);
                    }
                    else
                    {
                        this.lblInfoOpis.Text = "Miejsce nie zeskanowane";
                    }
                }
            }
            else if (odebranyTowarZKodemKreskowym is TowarRowsWS)
            {
                TowarRowWS[] towaryWyniki = ((TowarRowsWS)odebranyTowarZKodemKreskowym).Towary;
                // When the code matches several items, the scan counts if any of them has the
                // row's item id.
                if (towaryWyniki.Any(this.SprawdzTowarWyniku))
                {
                    this.przedmiotSkanowany = true;
                    if (this.miejsceSkanowane)
                    {
                        this.PrzyjmijUzupelnij(null, null);
                    }
                    else
                    {
                        this.lblInfoOpis.Text = "Miejsce nie zeskanowane";
                    }
                }
            }
            else if (odebranyTowarZKodemKreskowym is PolkaRowWS)
            {
                PolkaRowWS polka = (PolkaRowWS)odebranyTowarZKodemKreskowym;
                if (polka.KodKreskowy == this.Pozycja.CelMapaLokalizacjaKod)
                {
                    this.btnPrzejdzDoZnalezionejPozycji.Visible = false;
                    // Clearing the text stops a later scan of the previously offered shelf from
                    // matching the next branch.
                    this.btnPrzejdzDoZnalezionejPozycji.Text = string.Empty;
                    this.miejsceSkanowane = true;
                    if (this.przedmiotSkanowany)
                    {
                        this.PrzyjmijUzupelnij(null, null);
                    }
                    else
                    {
                        this.lblInfoOpis.Text = "Towar nie zeskanowany";
                    }
                }
                else if ((polka.KodKreskowy == this.btnPrzejdzDoZnalezionejPozycji.Text) && this.btnPrzejdzDoZnalezionejPozycji.Visible)
                {
                    this.Pozycja.CelMapaLokalizacjaKod = polka.KodKreskowy;
                    this.lblZrodloLokalizacjaKod.Text = this.Pozycja.ZrodloLokalizacjaKod;
                    this.lblCeluLokalizacjaKod.Text = this.Pozycja.CelMapaLokalizacjaKod;
                    this.btnPrzejdzDoZnalezionejPozycji.Visible = false;
                    this.miejsceSkanowane = true;
                    if (this.przedmiotSkanowany)
                    {
                        this.PrzyjmijUzupelnij(null, null);
                    }
                    else
                    {
                        this.lblInfoOpis.Text = "Towar nie zeskanowany";
                    }
                }
                else
                {
                    // Any other shelf becomes the offered alternative. The place flag stays unset
                    // until it is accepted.
                    this.btnPrzejdzDoZnalezionejPozycji.Text = polka.KodKreskowy;
                    this.btnPrzejdzDoZnalezionejPozycji.Visible = true;
                }
            }
        }
        catch (Exception exception)
        {
            logger.Error("błąd:", exception);
            MessageBox.Show("Błąd bazy danych: " + exception.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    public void ShowItem(TowarRowWSPrzeniesienie pozycja)
    {
        try
        {
            this.Pozycja = pozycja;
            this.lblNazwaTowaru.Text = "Tw.Sym: " + pozycja.TowarNazwaSymbol + "\r\nO: " + pozycja.TowarNazwaPelna;
            this.lblZrodloLokalizacjaKod.Text = pozycja.ZrodloLokalizacjaKod;
            this.lblCeluLokalizacjaKod.Text = pozycja.CelMapaLokalizacjaKod;
            // Prefills the maximum when it is positive, otherwise the minimum. For example, min 2
            // and max 0 gives "2", while min 2 and max 5 gives "5".
            this.txtIlosc.Text = (pozycja.IloscDoPrzeniesieniaMax <= 0M) ? DecimalExtensions.FormatDecimal(pozycja.IloscDoPrzeniesieniaMin) : DecimalExtensions.FormatDecimal(pozycja.IloscDoPrzeniesieniaMax);

            new MyTools().PodswietlTextBox(this.txtIlosc);

            // Builds text such as "2 - 5 / daty waż.: " followed by the attribute. The max part is
            // omitted when max ≤ 0. The expiry date is added only when the setting is on and the
            // date is both specified and present.
            this.lblOpisZDatami.Text = string.Concat(new string[] { DecimalExtensions.FormatDecimal(pozycja.IloscDoPrzeniesieniaMin), (pozycja.IloscDoPrzeniesieniaMax <= 0M) ? string.Empty : (" - " + DecimalExtensions.FormatDecimal(pozycja.IloscDoPrzeniesieniaMax)), " / daty waż.: ", (Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci && pozycja.ZrodloDataWaznSpecified && pozycja.ZrodloDataWazn.HasValue) ? (pozycja.ZrodloDataWazn.Value.ToString("dd-MM-yyyy") + " / ") : string.Empty, pozycja.ZrodloAtrybut });
        }
        catch (Exception exception)
        {
            // Failures here are logged only, with no message shown.
            logger.Error("WelraVex.TransferForm.ShowItem", exception);
        }
    }

    /// <summary>
    /// Rejects unparsable or non-positive quantities. It also rejects quantities above the target's
    /// maximum stock, but only when that maximum is positive. For example, max 10 and quantity 12
    /// fails, while max 0 and quantity 12 passes.
    /// </summary>
    public bool ValidateQuantity()
    {
        decimal ile = 0M;
        try
        {
            try
            {
                ile = new NumericInputParser().ParseDecimal(this.txtIlosc.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Nieprawidłowa ilość.");
                new MyTools().PodswietlTextBox(this.txtIlosc);
                return false;
            }
            if (ile <= 0M)
            {
                MessageBox.Show("Nieprawidłowa ilość.");
                new MyTools().PodswietlTextBox(this.txtIlosc);
                return false;
            }
            if ((ile > this.Pozycja.CelMapaLokalizacjaStanMax) && (this.Pozycja.CelMapaLokalizacjaStanMax > 0M))
            {
                MessageBox.Show("Przekroczony stan maksymalny gniazda docelowego.");
                new MyTools().PodswietlTextBox(this.txtIlosc);
                return false;
            }
            this.ilosc = ile;
            return true;
        }
        catch (Exception exception)
        {
            logger.Error("", exception);
            MessageBox.Show("Błąd bazy danych: " + exception.Message);
            return false;
        }
    }

    /// <summary>
    /// Runs from the OK button and from the scan handler, which passes nulls. The form closes only
    /// after the update succeeds. After an API error or an exception it stays open so the operator
    /// can try again.
    /// </summary>
    private void PrzyjmijUzupelnij(object sender, EventArgs e)
    {
        try
        {
            if (this.ValidateQuantity())
            {
                try
                {
                    string komunikatBleduApi = string.Empty;
                    TowarRowWSPrzeniesienie[] towaryWyniki = base.CreateGarlelorProvider().Uzupelnianie_AktualizujPozycje(this.Pozycja, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, this.ilosc, true, Settings.Default.IDMagazynu, true, out komunikatBleduApi);
                    this.updatedItems = towaryWyniki;
                    if (komunikatBleduApi != string.Empty)
                    {
                        logger.Error("Błąd api: " + komunikatBleduApi);
                        MessageBox.Show("Błąd bazy danych: " + komunikatBleduApi);
                        return;
                    }
                }
                catch (Exception exception)
                {
                    logger.Error(exception);
                    MessageBox.Show("Błąd bazy danych: " + exception.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }
        catch (Exception exception)
        {
            logger.Error("błąd:", exception);
            MessageBox.Show("Błąd bazy danych: " + exception.Message);
        }
    }

    private void Niedostepny_Click(object sender, EventArgs e)
    {
        base.DialogResult = DialogResult.Cancel;
        base.Close();
    }

    /// <summary>
    /// Adopts the offered shelf as the target. Unlike the scan path, it does not submit even if the
    /// item has already been scanned. A later item scan or the OK button completes the transfer.
    /// </summary>
    private void btnPrzejdzDoZnalezionejPozycji_Click(object sender, EventArgs e)
    {
        try
        {
            this.miejsceSkanowane = true;
            this.btnPrzejdzDoZnalezionejPozycji.Visible = false;
            this.Pozycja.CelMapaLokalizacjaKod = this.btnPrzejdzDoZnalezionejPozycji.Text;
            this.lblZrodloLokalizacjaKod.Text = this.Pozycja.ZrodloLokalizacjaKod;
            this.lblCeluLokalizacjaKod.Text = this.Pozycja.CelMapaLokalizacjaKod;
        }
        catch (Exception exception)
        {
            logger.Error("", exception);
            MessageBox.Show("Błąd bazy danych: " + exception.Message);
        }
    }

    public override void ProcessKeyInput(object sender, KeyEventArgs e)
    {
        try
        {
            // Scanner keystrokes stop here so they never reach the base key handler.
            if (new NumericInputParser().IsScannerKey(e))
                return;
            // Enter in the quantity box moves focus to OK instead of submitting. Other keys typed
            // into the box are not passed on to the base handler.
            if ((e != null) && (e.KeyCode == Keys.Return) && this.txtIlosc.Focused)
            {
                this.Pobierz.Focus();
            }
            else
            {
                if (!this.txtIlosc.Focused)
                {
                    base.ProcessKeyInput(sender, e);
                }
            }
        }
        catch (Exception exception)
        {
            logger.Error("", exception);
            MessageBox.Show("Błąd bazy danych: " + exception.Message);
        }
    }

    private void TransferForm_Resize(object sender, EventArgs e)
    {
        // Layout is reapplied on every resize.
        new LayoutHelper().ApplyFormLayout(this);
    }

    /// <summary>
    /// Predicate for Any over the multi-item results. It compares only item ids.
    /// </summary>
    private bool SprawdzTowarWyniku(TowarRowWS t)
    {
        int ID_towaru = t.tw_Id;
        return ID_towaru == this.Pozycja.TowarId;
    }
}
