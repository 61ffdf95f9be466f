/*
 * A Windows Forms control for stepping through the items of one picking document, showing the
 * previous, current and next item in three stacked views with an "n/total" counter. SetDokument is
 * the entry point: it fills the header label from the document, sorts the items by location and
 * name, jumps to the first unfinished item and redraws. The navigation buttons move pozycjaIndex
 * and redraw through UstawPozycje. The PRINT button only forwards its click to handlers registered
 * from outside. The two mode flags are read whenever the views are refreshed and when SetDokument
 * chooses its starting item.
 */
using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WelraVex;

public sealed class PickingPanel : System.Windows.Forms.UserControl
{
    #region Define
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button buttonLeft;
    private System.Windows.Forms.Button buttonUp;
    private System.Windows.Forms.Button buttonDown;
    /// <summary>
    /// Each of these three views shows one item: the active one in the middle, with the next one
    /// below it and the previous one above it.
    /// </summary>
    private PozycjaAsortymentu pozycjaAsortymentuAktywna;
    private PozycjaAsortymentu pozycjaAsortymentuNastepna;
    private PozycjaAsortymentu pozycjaAsortymentuPoprzednia;
    private System.Windows.Forms.Label labelIndex;
    private System.Windows.Forms.Panel panelInformacje;
    private System.Windows.Forms.Label labelDokumentInfo;
    private System.Windows.Forms.Button buttonUwagi;
    public AutoSizePanel NavigationPanel;
    #endregion

    private log4net.ILog Log = LogManager.GetLogger(typeof(PozycjaAsortymentu));

    /// <summary>
    /// A multicast delegate that stays null until a handler is added. Adding the same handler twice
    /// makes it run twice per click.
    /// </summary>
    private EventHandler obslugaPrzyciskuPanelTrybPakowaniaDrukujAction;
    /// <summary>
    /// Kept in 0..Length-1 by the navigation handlers once Asortyment has items; SetDokument resets
    /// it before choosing a starting item.
    /// </summary>
    private int pozycjaIndex = 0;
    /// <summary>
    /// Holds the sorted copy built by SetDokument and stays null until that method runs, so
    /// navigation needs SetDokument to be called first.
    /// </summary>
    private DokumentPozycjaRowWS_Kompletacja[] Asortyment;
    private DokumentRowWS_Kompletacja Dokument;
    /// <summary>
    /// Both flags are copied into the three views only when UstawPozycje runs, so changing them
    /// through the setters shows up on the next redraw.
    /// </summary>
    private bool trybPakowania = false;
    private bool przeliczaniePowyzej1Szt = false;

    /// <summary>
    /// User Control constructor.
    /// </summary>

    public PickingPanel()
    {
        InitializeComponent();

        // Runs after InitializeComponent so that the child controls it works on already exist.
        new LayoutHelper().ApplyAutoScale(this);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
                components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.buttonUp = new System.Windows.Forms.Button();
        this.buttonDown = new System.Windows.Forms.Button();
        this.buttonUwagi = new System.Windows.Forms.Button();
        this.labelIndex = new System.Windows.Forms.Label();
        this.panelInformacje = new System.Windows.Forms.Panel();
        this.labelDokumentInfo = new System.Windows.Forms.Label();
        this.buttonLeft = new System.Windows.Forms.Button();
        this.pozycjaAsortymentuAktywna = new WelraVex.PozycjaAsortymentu();
        this.pozycjaAsortymentuNastepna = new WelraVex.PozycjaAsortymentu();
        this.pozycjaAsortymentuPoprzednia = new WelraVex.PozycjaAsortymentu();
        this.NavigationPanel = new AutoSizePanel();
        this.panelInformacje.SuspendLayout();
        this.NavigationPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // buttonUp
        // 
        this.buttonUp.Dock = System.Windows.Forms.DockStyle.Fill;
        this.buttonUp.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.buttonUp.Location = new System.Drawing.Point(111, 0);
        this.buttonUp.Name = "buttonUp";
        this.buttonUp.Size = new System.Drawing.Size(104, 54);
        this.buttonUp.TabIndex = 5;
        this.buttonUp.Text = "UP";
        this.buttonUp.Click += new System.EventHandler(this.ObslugaPrzyciskuButtonLeft);
        // 
        // buttonDown
        // 
        this.buttonDown.Dock = System.Windows.Forms.DockStyle.Right;
        this.buttonDown.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.buttonDown.Location = new System.Drawing.Point(215, 0);
        this.buttonDown.Name = "buttonDown";
        this.buttonDown.Size = new System.Drawing.Size(105, 54);
        this.buttonDown.TabIndex = 4;
        this.buttonDown.Text = "DOWN";
        this.buttonDown.Click += new System.EventHandler(this.ObslugaPrzyciskuButtonDown);
        // 
        // buttonUwagi
        // 
        this.buttonUwagi.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
        this.buttonUwagi.Dock = System.Windows.Forms.DockStyle.Right;
        this.buttonUwagi.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.buttonUwagi.Location = new System.Drawing.Point(215, 0);
        this.buttonUwagi.Name = "buttonUwagi";
        this.buttonUwagi.Size = new System.Drawing.Size(105, 36);
        this.buttonUwagi.TabIndex = 9;
        this.buttonUwagi.Text = "...UWAGI";
        this.buttonUwagi.Visible = false;
        this.buttonUwagi.Click += new System.EventHandler(this.ObslugaPrzyciskuUwagi);
        // 
        // labelIndex
        // 
        this.labelIndex.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.labelIndex.BackColor = System.Drawing.Color.LightSteelBlue;
        this.labelIndex.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.labelIndex.Location = new System.Drawing.Point(258, 37);
        this.labelIndex.Name = "labelIndex";
        this.labelIndex.Size = new System.Drawing.Size(61, 17);
        this.labelIndex.Text = "0/0";
        this.labelIndex.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // panelInformacje
        // 
        this.panelInformacje.Controls.Add(this.labelDokumentInfo);
        this.panelInformacje.Controls.Add(this.buttonUwagi);
        this.panelInformacje.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelInformacje.Location = new System.Drawing.Point(0, 0);
        this.panelInformacje.Name = "panelInformacje";
        this.panelInformacje.Size = new System.Drawing.Size(320, 36);
        // 
        // labelDokumentInfo
        // 
        this.labelDokumentInfo.BackColor = System.Drawing.Color.WhiteSmoke;
        this.labelDokumentInfo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelDokumentInfo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.labelDokumentInfo.Location = new System.Drawing.Point(0, 0);
        this.labelDokumentInfo.Name = "labelDokumentInfo";
        this.labelDokumentInfo.Size = new System.Drawing.Size(215, 36);
        // 
        // buttonLeft
        // 
        this.buttonLeft.Dock = System.Windows.Forms.DockStyle.Left;
        this.buttonLeft.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.buttonLeft.Location = new System.Drawing.Point(0, 0);
        this.buttonLeft.Name = "buttonLeft";
        this.buttonLeft.Size = new System.Drawing.Size(111, 54);
        this.buttonLeft.TabIndex = 3;
        this.buttonLeft.Text = "PRINT";
        this.buttonLeft.Click += new System.EventHandler(this.ObslugaPrzyciskuButtonUp);
        // 
        // pozycjaAsortymentuAktywna
        // 
        this.pozycjaAsortymentuAktywna.AktualnieAktywna = true;
        this.pozycjaAsortymentuAktywna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pozycjaAsortymentuAktywna.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pozycjaAsortymentuAktywna.Location = new System.Drawing.Point(0, 101);
        this.pozycjaAsortymentuAktywna.Name = "pozycjaAsortymentuAktywna";
        this.pozycjaAsortymentuAktywna.Size = new System.Drawing.Size(320, 80);
        this.pozycjaAsortymentuAktywna.TabIndex = 5;
        // 
        // pozycjaAsortymentuNastepna
        // 
        this.pozycjaAsortymentuNastepna.AktualnieAktywna = false;
        this.pozycjaAsortymentuNastepna.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pozycjaAsortymentuNastepna.Location = new System.Drawing.Point(0, 181);
        this.pozycjaAsortymentuNastepna.Name = "pozycjaAsortymentuNastepna";
        this.pozycjaAsortymentuNastepna.Size = new System.Drawing.Size(320, 65);
        this.pozycjaAsortymentuNastepna.TabIndex = 4;
        // 
        // pozycjaAsortymentuPoprzednia
        // 
        this.pozycjaAsortymentuPoprzednia.AktualnieAktywna = false;
        this.pozycjaAsortymentuPoprzednia.Dock = System.Windows.Forms.DockStyle.Top;
        this.pozycjaAsortymentuPoprzednia.Location = new System.Drawing.Point(0, 36);
        this.pozycjaAsortymentuPoprzednia.Name = "pozycjaAsortymentuPoprzednia";
        this.pozycjaAsortymentuPoprzednia.Size = new System.Drawing.Size(320, 65);
        this.pozycjaAsortymentuPoprzednia.TabIndex = 6;
        // 
        // NavigationPanel
        // 
        this.NavigationPanel.Controls.Add(this.buttonUp);
        this.NavigationPanel.Controls.Add(this.buttonDown);
        this.NavigationPanel.Controls.Add(this.buttonLeft);
        this.NavigationPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.NavigationPanel.Location = new System.Drawing.Point(0, 246);
        this.NavigationPanel.Name = "upDownControlTrybPakowania";
        this.NavigationPanel.Size = new System.Drawing.Size(320, 54);
        // 
        // AsortymentControl
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.labelIndex);
        this.Controls.Add(this.pozycjaAsortymentuAktywna);
        this.Controls.Add(this.pozycjaAsortymentuNastepna);
        this.Controls.Add(this.pozycjaAsortymentuPoprzednia);
        this.Controls.Add(this.panelInformacje);
        this.Controls.Add(this.NavigationPanel);
        this.Name = "AsortymentControl";
        this.Size = new System.Drawing.Size(320, 300);
        this.panelInformacje.ResumeLayout(false);
        this.NavigationPanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// Subscribers are called from the PRINT button (buttonLeft) click handler with that button as
    /// the sender.
    /// </summary>
    public void AddObslugaPrzyciskuPanelTrybPakowaniaDrukuj(EventHandler value)
    {
        this.obslugaPrzyciskuPanelTrybPakowaniaDrukujAction += value;
    }

    public void RemoveObslugaPrzyciskuPanelTrybPakowaniaDrukuj(EventHandler value)
    {
        this.obslugaPrzyciskuPanelTrybPakowaniaDrukujAction -= value;
    }

    public bool TrybPakowania()
    {
        return this.trybPakowania;
    }

    public void SetTrybPakowania(bool value)
    {
        this.trybPakowania = value;
    }

    public bool PrzeliczaniePowyzej1Szt()
    {
        return this.przeliczaniePowyzej1Szt;
    }

    public void SetPrzeliczaniePowyzej1Szt(bool value)
    {
        this.przeliczaniePowyzej1Szt = value;
    }

    /// <summary>
    /// Clears all three views and then refills them from pozycjaIndex, so a view for which no item
    /// exists stays empty. For example, with 5 items and index 2, the views show items 1, 2 and 3
    /// and the label reads "3/5"; with index 4 the next view stays empty. With zero items every
    /// view is cleared and the counter keeps its old text.
    /// </summary>
    private void UstawPozycje()
    {
        try
        {
            this.pozycjaAsortymentuAktywna.TrybPakowania = this.TrybPakowania();
            this.pozycjaAsortymentuNastepna.TrybPakowania = this.TrybPakowania();
            this.pozycjaAsortymentuPoprzednia.TrybPakowania = this.TrybPakowania();
            this.pozycjaAsortymentuAktywna.PrzeliczaniePowyzej1Szt = this.PrzeliczaniePowyzej1Szt();
            this.pozycjaAsortymentuNastepna.PrzeliczaniePowyzej1Szt = this.PrzeliczaniePowyzej1Szt();
            this.pozycjaAsortymentuPoprzednia.PrzeliczaniePowyzej1Szt = this.PrzeliczaniePowyzej1Szt();
            this.pozycjaAsortymentuPoprzednia.Zawartosc = null;
            this.pozycjaAsortymentuAktywna.Zawartosc = null;
            this.pozycjaAsortymentuNastepna.Zawartosc = null;

            if (this.Asortyment.Length == 0)
                return;
            // With a single item the label is always "1/1", whatever the index is.
            if (this.Asortyment.Length == 1)
            {
                this.pozycjaAsortymentuAktywna.Zawartosc = this.Asortyment[0];
                this.labelIndex.Text = "1/1";
            }
            else
            {
                this.labelIndex.Text = (this.pozycjaIndex + 1).ToString() + "/" + this.Asortyment.Length;
                // At the first position there is no previous item, so items 0 and 1 fill the
                // active and next views.
                if (this.pozycjaIndex <= 0)
                {
                    this.pozycjaAsortymentuPoprzednia.Zawartosc = null;
                    this.pozycjaAsortymentuAktywna.Zawartosc = this.Asortyment[0];
                    this.pozycjaAsortymentuNastepna.Zawartosc = this.Asortyment[1];
                }
                else if (this.pozycjaIndex < this.Asortyment.Length - 1)
                {
                    this.pozycjaAsortymentuPoprzednia.Zawartosc = this.Asortyment[this.pozycjaIndex - 1];
                    this.pozycjaAsortymentuAktywna.Zawartosc = this.Asortyment[this.pozycjaIndex];
                    this.pozycjaAsortymentuNastepna.Zawartosc = this.Asortyment[this.pozycjaIndex + 1];
                }
                else
                {
                    this.pozycjaAsortymentuPoprzednia.Zawartosc = this.Asortyment[this.pozycjaIndex - 1];
                    this.pozycjaAsortymentuAktywna.Zawartosc = this.Asortyment[this.pozycjaIndex];
                    this.pozycjaAsortymentuNastepna.Zawartosc = null;
                }
            }
        }
        catch (Exception ex)
        {
            this.Log.Error(nameof(UstawPozycje), ex);
            MessageBox.Show("Wystąpił błąd: " + ex.Message);
        }
    }

    private void ObslugaPrzyciskuButtonUp(object sender, EventArgs e)
    {
        try
        {
            // Checking for null first avoids invoking a delegate that has no subscribers. An
            // exception thrown by a subscriber is caught, logged and shown below.
            if (this.obslugaPrzyciskuPanelTrybPakowaniaDrukujAction == null)
                return;
            this.obslugaPrzyciskuPanelTrybPakowaniaDrukujAction(sender, e);
        }
        catch (Exception ex)
        {
            this.Log.Error(nameof(ObslugaPrzyciskuButtonUp), ex);
            MessageBox.Show("Wystąpił błąd: " + ex.Message);
        }
    }

    private void ObslugaPrzyciskuButtonDown(object sender, EventArgs e)
    {
        try
        {
            if (this.Asortyment.Length <= 0)
                return;
            // Moves forward one item. Going past the last item puts the index back on the last one
            // and returns without redrawing, because the display would not change.
            this.pozycjaIndex++;
            if (this.pozycjaIndex == this.Asortyment.Length)
            {
                this.pozycjaIndex = this.Asortyment.Length - 1;
                return;
            }
            this.UstawPozycje();
        }
        catch (Exception ex)
        {
            this.Log.Error(nameof(ObslugaPrzyciskuButtonDown), ex);
            MessageBox.Show("Wystąpił błąd: " + ex.Message);
        }
    }

    private void ObslugaPrzyciskuButtonLeft(object sender, EventArgs e)
    {
        try
        {
            if (this.Asortyment.Length <= 0)
                return;
            // Moves back one item and stops at 0, then redraws. buttonUp is wired to this method.
            this.pozycjaIndex--;
            if (this.pozycjaIndex <= 0)
                this.pozycjaIndex = 0;
            this.UstawPozycje();
        }
        catch (Exception ex)
        {
            this.Log.Error(nameof(ObslugaPrzyciskuButtonLeft), ex);
            MessageBox.Show("Wystąpił błąd: " + ex.Message);
        }
    }

    public void SetDokument(DokumentRowWS_Kompletacja dokument, DokumentPozycjaRowWS_Kompletacja[] asortyment)
    {
        try
        {
            this.Dokument = dokument;
            // The header is rebuilt from scratch. Each non-empty field after the first is added
            // with " - " before it, so a document with only KontrahentSymbol "K1" gives " - K1".
            this.labelDokumentInfo.Text = string.Empty;
            this.buttonUwagi.Visible = false;
            if (this.Dokument != null && !string.IsNullOrEmpty(this.Dokument.NumerPelny))
                this.labelDokumentInfo.Text = this.Dokument.NumerPelny;
            if (this.Dokument != null && !string.IsNullOrEmpty(this.Dokument.KontrahentSymbol))
                this.labelDokumentInfo.Text = this.labelDokumentInfo.Text + " - " + this.Dokument.KontrahentSymbol;
            if (this.Dokument != null && !string.IsNullOrEmpty(this.Dokument.OsobaRealizujaca))
                this.labelDokumentInfo.Text = this.labelDokumentInfo.Text + " - " + this.Dokument.OsobaRealizujaca;
            if (this.Dokument != null && !string.IsNullOrEmpty(this.Dokument.NrKuwPolaOdstawczego))
                this.labelDokumentInfo.Text = this.labelDokumentInfo.Text + " - " + this.Dokument.NrKuwPolaOdstawczego;
            if (this.Dokument != null && !string.IsNullOrEmpty(this.Dokument.TypWysylki))
                this.labelDokumentInfo.Text = this.labelDokumentInfo.Text + " - " + this.Dokument.TypWysylki;
            // The notes button appears only when the document has non-empty Uwagi; otherwise it
            // stays hidden from the reset above.
            if (this.Dokument != null && !string.IsNullOrEmpty(this.Dokument.Uwagi))
                this.buttonUwagi.Visible = !string.IsNullOrEmpty(this.Dokument.Uwagi);
            // The setting decides which location field sorts the items. The given comparer orders
            // them, and ties are broken by TowarNazwaSymbol. A null asortyment throws here, and
            // the catch below handles it.
            if (Settings.Default.SWSPelny)
            {
                this.Asortyment = asortyment
                    .OrderBy(item => item.MapaLokalizacjaKod, new NumericStringComparer())
                    .ThenBy(item => item.TowarNazwaSymbol)
                    .ToArray();
            }
            else
            {
                NumericStringComparer numericComparer = new NumericStringComparer();
                this.Asortyment = asortyment
                    .OrderBy(item => item.Lokalizacja, numericComparer)
                    .ThenBy(item => item.TowarNazwaSymbol)
                    .ToArray();
            }
            this.pozycjaIndex = 0;
            // Looks for the first item still to be done in the current mode that has not been
            // flagged as a problem. Outside packing mode that means not Spakowano. In packing mode
            // it means neither Zweryfikowano nor WKoszyku.
            DokumentPozycjaRowWS_Kompletacja pozycja = this.Asortyment.FirstOrDefault(item =>
                ((!this.TrybPakowania() && !item.Spakowano)
                    || (this.TrybPakowania() && !item.Zweryfikowano && !item.WKoszyku))
                && !item.Problem);
            this.UstawPozycje();
            // If every unfinished item is flagged as a problem, this search drops the Problem
            // condition. If nothing is unfinished at all, the index stays at 0.
            if (pozycja == null)
            {
                pozycja = this.Asortyment.FirstOrDefault(item =>
                    (!this.TrybPakowania() && !item.Spakowano)
                    || (this.TrybPakowania() && !item.Zweryfikowano && !item.WKoszyku));
            }
            if (pozycja != null)
                this.pozycjaIndex = this.Asortyment.ToList().IndexOf(pozycja);
            this.UstawPozycje();
        }
        catch (Exception ex)
        {
            this.Log.Error("SetDokument", ex);
            MessageBox.Show("Wystąpił błąd: " + ex.Message);
        }
    }

    private void ObslugaPrzyciskuUwagi(object sender, EventArgs e)
    {
        try
        {
            // Returns early when no document has been set, because the notes are read from it.
            if (this.Dokument == null)
                return;
            MessageForm.ShowMessage(this.Dokument.Uwagi);
        }
        catch (Exception ex)
        {
            this.Log.Error(nameof(ObslugaPrzyciskuUwagi), ex);
            MessageBox.Show("Wystąpił błąd: " + ex.Message);
        }
    }
}
