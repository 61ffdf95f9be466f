/*
 * A modal form that collects serial codes for one document line until their count reaches a target
 * quantity. Initialize seeds the list from a semicolon-separated string and shows it. Codes are
 * then added by the scanner listener, which checks for duplicates on the server and in the list,
 * or by the generate button, which prints a label for each code. The remove button drops the
 * selected code. Each path refreshes the list through Pokaz and closes the form with OK once the
 * count equals the target, and BuildCodeList returns the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WelraVex.Properties;

using System.Linq;
using WelraVex;
using ProviderGarleLorGTExt.GarleLorWeb;

/// <summary>
/// Kody seryjne
/// </summary>
public sealed class ScanCodesForm : BaseScanForm
{
    private IContainer components;
    private PaintRelay LabelPozycja;
    private AutoSizePanel PanelPrzyciski;
    private Button BtnGeneruj;
    public new Button CancelButton;
    private Label LabelPozycja_Tytul;
    public Button RemoveButton;

    #region Constructors

    public ScanCodesForm()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    #endregion

    #region Public Static Methods
    /// <summary>
    /// Sprawdza, czy na pozycji można jeszcze dodać kody seryjne
    /// </summary>
    public static bool CanAcceptEntries(bool walidacja, string listaSeryjnych, decimal ilosc)
    {
        // Returns false when validation is off and true when the list is null or empty. Otherwise
        // it compares the count of non-empty parts with the quantity: "A;B;" with ilosc 3 gives 2
        // < 3, so true.
        if (walidacja)
        {
            if (!String.IsNullOrEmpty(listaSeryjnych))
            {
                return listaSeryjnych.Split(new char[1] { ';' })
                    .Where<string>(c => !String.IsNullOrEmpty(c)).Count() < ilosc;
            }
            return true;
        }
        return false;
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Codes in the order they were added. Scanning rejects duplicates, but codes seeded by
    /// Initialize are kept as given.
    /// </summary>
    private List<string> al_JuzZeskanowane = new List<String>();
    private string SterTowaryId = String.Empty;
    private string SterProducentId = String.Empty;
    /// <summary>
    /// Target count. The form closes with OK only when the list count equals this exactly, so a
    /// fractional value never triggers the close.
    /// </summary>
    private decimal ilosc;

    public string BuildCodeList()
    {
        // Joins the codes with FormMain.SEPARATOR_SN and wraps the result in the separator: with
        // separator S, codes A and B give S+A+S+B+S. An empty list gives an empty string.
        string stringWynikowy = String.Join(FormMain.SEPARATOR_SN, al_JuzZeskanowane.ToArray());

        if (stringWynikowy.Length > 0)
        {
            if (!stringWynikowy.EndsWith(FormMain.SEPARATOR_SN))
                stringWynikowy = stringWynikowy + FormMain.SEPARATOR_SN;
        }

        if ((stringWynikowy.Length > 0) && (!stringWynikowy.StartsWith(FormMain.SEPARATOR_SN)))
            stringWynikowy = FormMain.SEPARATOR_SN + stringWynikowy;

        return stringWynikowy;
    }

    internal void Initialize(decimal ilosc,
        string stringZZewnatrzZeSnTowaru,
        string _SterTowaryId,
        string _SterProducentId)
    {
        
        this.ilosc = ilosc;

        // A null input is treated as empty. The input is split on ';' and empty parts are dropped,
        // so ";A;;B;" seeds A and B.
        this.al_JuzZeskanowane = (stringZZewnatrzZeSnTowaru ?? String.Empty).Split(new char[1] { ';' }).Where(c => !String.IsNullOrEmpty(c)).ToList();

        SterTowaryId = _SterTowaryId;
        SterProducentId = _SterProducentId;

        // Only refreshes the display. The form does not close here even if the seeded count
        // already equals ilosc.
        Pokaz();

    }

    void LabelPozycja_AddingNew(object sender, ItemPaintEventArgs e, Brush brush, Rectangle rect)
    {
        try
        {
            // The item text arrives as sender and is drawn on one line without wrapping. Errors
            // are logged rather than rethrown.
            string ss = (string)sender;
            LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);
            e.GetGraphics().DrawString(ss, e.GetFont(), brush, rect, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
        }
        catch (Exception eeee)
        {
            logger.Error("Wyjątek w kodzie", eeee);
        }
    }


    void SkanujHasla(string kod, string typKodu)
    {
        try
        {
            string message = string.Empty;
            ProviderGarleLorGTExt.GarleLorWeb.ObiektZKodemKreskowym ObiektZKodemKreskowym = null;

            // The server is asked about the code only when the setting is on. Any non-empty
            // message aborts the scan before any local checks.
            if (Settings.Default.KodySeryjneWalidacjaDuplikatu)
            {
                ObiektZKodemKreskowym = CreateScanContext()
                    .GetBarcodeItem(
                    true
                    , kod, typKodu, Settings.Default.IDMagazynu, true
                    , FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out message);

                if (message != string.Empty)
                {
                    logger.Error("!!!! " + message);
                    MessageBox.Show("Akcja z WS dane przekazanie kodu SN niepowiodła się - proces nie może kontynułować. " + message);
                    return;
                }
            }

            // A non-null object means the server already knows this code.
            if (ObiektZKodemKreskowym != null)
            {
                MessageDeduplicator.ShowMessageOnce("Kod był już wcześniej zeskanowany!");
                FormMain.Sound.PlaySound(SoundEffect.Error);
                return;
            }



            // An empty code is ignored without any message.
            if (!string.IsNullOrEmpty(kod))
            {
                if (al_JuzZeskanowane.Contains(kod))
                {
                    MessageDeduplicator.ShowMessageOnce("Kod był na tym dokumencie już wcześniej zeskanowany!");
                    FormMain.Sound.PlaySound(SoundEffect.Warning);
                    return;
                }

                al_JuzZeskanowane.Add(kod);

                Pokaz();
                // Reaching the target closes the dialog with OK.
                if (al_JuzZeskanowane.Count == ilosc)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }

            }
        }
        
        catch (Exception eeee)
        {
            logger.Error("Wyjątek w kodzie", eeee);
            MessageBox.Show(Resources.cInformacjaOZdarzeniach + eeee.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }





    void Generator_z_KodyseryjneGeneratorFormat_Click(object sender, EventArgs e)
    {
        try
        {
            // The format receives DateTime.Now as {0} and the running counter (starting at 1) as
            // {1}.
            string format = Settings.Default.KodySeryjneGeneratorFormat;
            
            var txt = "Z dnia " + SterTowaryId + " dokument nr " + SterProducentId;

            int ilosc_ = 0;
            // One attempt is made per missing code. For example, with 2 of 5 already present the
            // loop runs three times with counter values 1, 2 and 3.
            int i = al_JuzZeskanowane.Count;

            while (i < ilosc)
            {
                ilosc_++;

                string kod = string.Empty;

                try
                {
                    kod = string.Format(format, DateTime.Now, ilosc_);
                }
                catch (Exception lllEx)
                {
                    logger.Error("Nie udało się przetworzyć zdefioniownaego formatu: '" + format + "'", lllEx);
                    // The outer catch shows this error. Codes added earlier in the loop stay in
                    // the list, but the display is not refreshed.
                    throw new ArgumentException("Nie udało się przetworzyć zdefioniownaego formatu " + format);
                }

                bool wydrukowano = false;
                bool wydrukowanoSpecified = false;
                string Drukarka__InformacjaOpoblemach = string.Empty;

                // Prints one CODE128 label with the code and the txt caption.
                CreateGarlelorProvider().DrukujKodKreskowy(kod, BarcodeFormat.CODE128.ToString(), txt, 1, true, out wydrukowano, out wydrukowanoSpecified, out Drukarka__InformacjaOpoblemach);

                // A code is added unless the answer says the label was not printed or a printer
                // problem is reported. Otherwise the user is asked to print the label by hand and
                // the code is skipped.
                if ((wydrukowanoSpecified && !wydrukowano) || (Drukarka__InformacjaOpoblemach != String.Empty))
                {
                    MessageDeduplicator.ShowMessageOnce("Etykieta System Pracy Rewolucji - UWAGA! Wydrukuj etykietę!: \r\n" + Drukarka__InformacjaOpoblemach,
                        string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                    al_JuzZeskanowane.Add(kod);

                // The position advances even when a code is skipped, so failed prints can leave
                // the list short of ilosc and the form stays open.
                i++;
            }

            Pokaz();
            if (al_JuzZeskanowane.Count == ilosc)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }

        }
        catch (Exception eeee)
        {
            logger.Error("Wyjątek w kodzie", eeee);
            MessageBox.Show(Resources.cInformacjaOZdarzeniach + eeee.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
       
    }


    void Pokaz()
    {
        LabelPozycja.SetItems(al_JuzZeskanowane.ToArray());

        // The title shows the current count against the target.
        LabelPozycja_Tytul.Text = "Lista skanowanych: " + al_JuzZeskanowane.Count + " z " + DecimalExtensions.FormatDecimal(ilosc);
    }

    void KlawiszWybierz(object sender, EventArgs e)
    {
        try
        {
            // Removes the first occurrence of the selected code. With no selection, only the count
            // check below runs.
            if (LabelPozycja != null && LabelPozycja.GetSelectedItem() != null)
            {
                string ss = (string)LabelPozycja.GetSelectedItem();

                al_JuzZeskanowane.Remove(ss);

                Pokaz();
            }

            // A list seeded with more codes than ilosc closes the form once removals bring it down
            // to exactly ilosc.
            if (al_JuzZeskanowane.Count == ilosc)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        catch (Exception eeee)
        {
            logger.Error("Wyjątek w kodzie", eeee);
            MessageBox.Show(Resources.cInformacjaOZdarzeniach + eeee.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }
    #endregion

    #region Event handlers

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

    void Anuluj(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    void Panel2Resize(object sender, EventArgs e)
    {
        // Layout is reapplied on each resize of the form.
        LayoutHelper layout = new LayoutHelper();
        layout.ApplyFormLayout(this);

    }
    #endregion

    /// <summary>
    /// Wires the item painter, the three button clicks, the scanner listener and the resize
    /// handler. No scan, generate or remove path works without these handlers.
    /// </summary>
    private void InitializeComponent()
    {
        this.LabelPozycja = new PaintRelay();
        this.PanelPrzyciski = new AutoSizePanel();
        this.BtnGeneruj = new Button();
        this.RemoveButton = new Button();
        this.CancelButton = new Button();
        this.LabelPozycja_Tytul = new Label();
        this.PanelPrzyciski.SuspendLayout();
        this.SuspendLayout();
        // 
        // LabelPozycja
        // 
        this.LabelPozycja.SetSelectionColor(Color.LightYellow);
        this.LabelPozycja.BackColor = Color.Azure;
        this.LabelPozycja.Dock = DockStyle.Fill;
        this.LabelPozycja.Font = new Font(StringDecoder.GetString(-1180404667), 16f, FontStyle.Bold);
        this.LabelPozycja.SetLinesPerItem(1);
        this.LabelPozycja.Location = new Point(0, 22);
        this.LabelPozycja.Name = "LabelPozycja";
        this.LabelPozycja.SetSelectedIndex(-1);
        this.LabelPozycja.Size = new Size(320, 278);
        this.LabelPozycja.TabIndex = 10;
        this.LabelPozycja.Text = StringDecoder.GetString(-1180418927);
        this.LabelPozycja.AddPaintingHandler(new PaintItemHandler(this.LabelPozycja_AddingNew));
        // 
        // PanelPrzyciski
        // 
        this.PanelPrzyciski.Controls.Add(this.BtnGeneruj);
        this.PanelPrzyciski.Controls.Add(this.RemoveButton);
        this.PanelPrzyciski.Controls.Add(this.CancelButton);
        this.PanelPrzyciski.Dock = DockStyle.Bottom;
        this.PanelPrzyciski.Location = new Point(0, 246);
        this.PanelPrzyciski.Name = "PanelPrzyciski";
        this.PanelPrzyciski.Size = new Size(320, 54);
        // 
        // BtnGeneruj
        // 
        this.BtnGeneruj.BackColor = Color.FromArgb(0, 192, 0);
        this.BtnGeneruj.Dock = DockStyle.Fill;
        this.BtnGeneruj.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
        this.BtnGeneruj.ForeColor = Color.White;
        this.BtnGeneruj.Location = new Point(197, 0);
        this.BtnGeneruj.Name = "BtnGeneruj";
        this.BtnGeneruj.Size = new Size(123, 54);
        this.BtnGeneruj.TabIndex = 6;
        this.BtnGeneruj.Text = StringDecoder.GetString(-1180388249);
        this.BtnGeneruj.Click += new EventHandler(this.Generator_z_KodyseryjneGeneratorFormat_Click);
        // 
        // RemoveButton
        // 
        this.RemoveButton.BackColor = Color.FromArgb(192, 0, 0);
        this.RemoveButton.Dock = DockStyle.Left;
        this.RemoveButton.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Bold);
        this.RemoveButton.ForeColor = Color.White;
        this.RemoveButton.Location = new Point(113, 0);
        this.RemoveButton.Name = "RemoveButton";
        this.RemoveButton.Size = new Size(84, 54);
        this.RemoveButton.TabIndex = 9;
        this.RemoveButton.Text = StringDecoder.GetString(-1180421034);
        this.RemoveButton.Click += new EventHandler(this.KlawiszWybierz);
        // 
        // CancelButton
        // 
        this.CancelButton.BackColor = Color.FromArgb(192, 0, 0);
        this.CancelButton.Dock = DockStyle.Left;
        this.CancelButton.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
        this.CancelButton.ForeColor = Color.White;
        this.CancelButton.Location = new Point(0, 0);
        this.CancelButton.Name = "CancelButton";
        this.CancelButton.Size = new Size(113, 54);
        this.CancelButton.TabIndex = 8;
        this.CancelButton.Text = StringDecoder.GetString(-1180404579);
        this.CancelButton.Click += new EventHandler(this.Anuluj);
        // 
        // LabelPozycja_Tytul
        // 
        this.LabelPozycja_Tytul.BackColor = Color.Beige;
        this.LabelPozycja_Tytul.Dock = DockStyle.Top;
        this.LabelPozycja_Tytul.Font = new Font(StringDecoder.GetString(-1180404667), 11f, FontStyle.Bold);
        this.LabelPozycja_Tytul.ForeColor = Color.Navy;
        this.LabelPozycja_Tytul.Location = new Point(0, 0);
        this.LabelPozycja_Tytul.Name = "LabelPozycja_Tytul";
        this.LabelPozycja_Tytul.Size = new Size(320, 22);
        this.LabelPozycja_Tytul.Text = StringDecoder.GetString(-1180388247);
        this.LabelPozycja_Tytul.TextAlign = ContentAlignment.TopCenter;
        // 
        // ScanCodesForm
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        this.ClientSize = new Size(320, 300);
        this.ControlBox = false;
        this.Controls.Add(this.PanelPrzyciski);
        this.Controls.Add(this.LabelPozycja);
        this.Controls.Add(this.LabelPozycja_Tytul);
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ScanCodesForm";
        this.SetPanelVisible(true);
        this.AddScanListener(new BarcodeScannedHandler(this.SkanujHasla));
        this.Resize += new EventHandler(this.Panel2Resize);
        this.PanelPrzyciski.ResumeLayout(false);
        this.ResumeLayout(false);
    }

}
