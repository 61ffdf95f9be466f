/*
 * Shows a ListaKontrahentow list as a borderless dialog that fills the form, for choosing a
 * contractor. On Load the list fills its content. Keys and scanned codes are passed to the list.
 * The list's OK and cancel events close the form with DialogResult OK or Cancel. After OK, the
 * caller reads the choice through GetSelectedContractor.
 */
using System;
using System.Windows.Forms;

using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex.Dostawy;
using WelraVex;

public sealed class ContractorPickerForm : BaseScanForm
{
    public ContractorPickerForm()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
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
        this.listaKontrahentow = new WelraVex.Dostawy.ListaKontrahentow();
        this.SuspendLayout();
        // 
        // listaKontrahentow
        // 
        this.listaKontrahentow.Dock = System.Windows.Forms.DockStyle.Fill;
        this.listaKontrahentow.Location = new System.Drawing.Point(0, 0);
        this.listaKontrahentow.Name = "listaKontrahentow";
        this.listaKontrahentow.Size = new System.Drawing.Size(240, 300);
        this.listaKontrahentow.TabIndex = 0;
        this.listaKontrahentow.buttonOKClickedEvt += new ConfirmRequested(this.listaKontrahentow_buttonOKClickedEvt);
        this.listaKontrahentow.buttonAnulujClickedEvt += new CancelRequested(this.listaKontrahentow_buttonAnulujClickedEvt);
        // 
        // ContractorPickerForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(240, 300);
        this.ControlBox = false;
        this.Controls.Add(this.listaKontrahentow);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "KartaKontrahentowForm";
        this.AddScanListener(new BarcodeScannedHandler(this.HDCodeScanning));
        this.Resize += new System.EventHandler(this.KartaKontrahentowForm_Resize);
        this.Load += new System.EventHandler(this.KartaKontrahentowForm_Load);
        this.ResumeLayout(false);

    }
    #endregion

    private System.ComponentModel.IContainer components = null;
    private ListaKontrahentow listaKontrahentow;
    
    private void KartaKontrahentowForm_Load(object sender, EventArgs e)
    {
        this.listaKontrahentow.WyswietliLadujZawartosc();
    }

    /// <summary>
    /// Returns the list's current selection; it is non-null after an OK close, because the OK
    /// handler refuses to close without one.
    /// </summary>
    public KontrahentRowWS GetSelectedContractor()
    {
        return this.listaKontrahentow.WybranyKontrahent;
    }

    private void KartaKontrahentowForm_Resize(object sender, EventArgs e)
    {
        LayoutHelper layoutHelper = new LayoutHelper();
        layoutHelper.ApplyFormLayout(this);
        
        // Re-splits the list's button panel after the form layout changes, so the buttons follow
        // the new width.
        this.listaKontrahentow.panelButtons.ArrangeControls();
    }

    private void listaKontrahentow_buttonAnulujClickedEvt()
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    private void listaKontrahentow_buttonOKClickedEvt()
    {
        // With no contractor selected, OK only shows a prompt and the form stays open.
        if (this.listaKontrahentow.WybranyKontrahent == null)
        {
            MessageBox.Show("Wybierz kontrahenta");
            return;
        }
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    public override void ProcessKeyInput(object sender, KeyEventArgs e)
    {
        try
        {
            // Keys recognised as scanner input are not forwarded, so a scan is not also handled as
            // typing; scanned codes reach the list through HDCodeScanning.
            if (new NumericInputParser().IsScannerKey(e))
                return;

            this.listaKontrahentow.KeyDownMy(e);
        }
        catch (Exception ex)
        {
            logger.Error("Error: ", ex);
            MessageBox.Show("Błąd:" + ex.Message);
        }
    }

    private void HDCodeScanning(string kod, string kodBarcode)
    {
        try
        {
            this.listaKontrahentow.ZeskanowanoKodKreskowy(kod);
        }
        catch (Exception ex)
        {
            logger.Error("Error: ", ex);
            MessageBox.Show("Błąd:" + ex.Message);
        }
    }

}
