/*
 * PackingForm is a borderless scan form filled by an OrderPickingPanel. Scanned barcodes are
 * resolved by the server into objects, and only delivery-field results are loaded into the panel.
 * Panel events and the user button close the form after setting Result to a PackingResult value
 * and setting DialogResult, and the caller reads both once the form closes. SynchronizeOrder and
 * SynchronizeStockOnly send order updates through the provider and return null after logging and
 * showing any error.
 */
using System;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;

/// <summary>
/// Formularz z panelem informacji o kuwecie
/// </summary>
public sealed class PackingForm : BaseScanForm
{
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Panel z informacjami o kuwecie
    /// </summary>
    public OrderPickingPanel InfoPanel;

    /// <summary>
    /// Wynik zamknięcia formularza
    /// </summary>
    public PackingResult Result;

    public PackingForm()
    {
        InitializeComponent();
        // This runs after InitializeComponent, when InfoPanel, its handlers and the scan listener
        // already exist.
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The panel's cancel event maps to OnPrintRequested, its changed event to OnOrderTaken and its
    /// realized event to OnPickingStarted. The user button maps to OnCancel, and every resize
    /// reapplies the form layout.
    /// </summary>
    private void InitializeComponent()
    {
        this.InfoPanel = new OrderPickingPanel();
        this.SuspendLayout();
        this.InfoPanel.Dock = DockStyle.Fill;
        this.InfoPanel.Location = new System.Drawing.Point(0, 0);
        this.InfoPanel.Name = StringDecoder.GetString(-1180432151);
        this.InfoPanel.Size = new System.Drawing.Size(320, 300);
        this.InfoPanel.TabIndex = 0;
        this.InfoPanel.AddOrderCancelledHandler(new ClearRequested(this.OnPrintRequested));
        this.InfoPanel.AddOrderChangedHandler(new PackingDocumentCallback(this.OnOrderTaken));
        this.InfoPanel.AddOrderRealizedHandler(new ShippingDocumentCallback(this.OnPickingStarted));
        this.AutoScaleMode = AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(320, 300);
        this.ControlBox = false;
        this.Controls.Add(this.InfoPanel);
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringDecoder.GetString(-1180432123);
        this.SetPanelVisible(true);
        this.AddScanListener(new BarcodeScannedHandler(this.OnBarcodeScanned));
        this.UserButton.Click += new EventHandler(this.OnCancel);
        this.Resize += new EventHandler(this.PackingForm_Resize);
        this.ResumeLayout(false);
    }

    private void PackingForm_Resize(object sender, EventArgs e)
    {
        new LayoutHelper().ApplyFormLayout(this);
    }

    /// <summary>
    /// A non-empty error message is logged and shown, and the method returns without touching the
    /// panel. A result of any type other than KuwPoleOdstwczeWS is ignored without notice.
    /// </summary>
    private void OnBarcodeScanned(string barcode, string symbology)
    {
        ObiektZKodemKreskowym scanned = null;
        try
        {
            string errorMessage = string.Empty;
            scanned = this.CreateScanContext().GetBarcodeItem(false, barcode, symbology, WelraVex.Settings.Default.IDMagazynu, true, WelraVex.FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out errorMessage);
            // A null out-value also differs from string.Empty, so it takes this error path too.
            if (errorMessage != string.Empty)
            {
                this.logger.Error(StringDecoder.GetString(-1180432068) + errorMessage);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + errorMessage);
                return;
            }
            if (scanned is KuwPoleOdstwczeWS)
            {
                this.ApplyDeliveryField((KuwPoleOdstwczeWS)scanned);
            }
        }
        catch (Exception ex)
        {
            this.logger.Error(StringDecoder.GetString(-1180432049), ex);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    /// <summary>
    /// Wczytuje dane kuwety do panelu
    /// </summary>
    public void ApplyDeliveryField(KuwPoleOdstwczeWS field)
    {
        this.InfoPanel.LoadOrder(field);
    }

    /// <summary>
    /// Result is set before DialogResult and Close, so it is already final when the code that
    /// showed the form regains control.
    /// </summary>
    private void OnOrderTaken(DokumentRowWS_Kompletacja document)
    {
        this.Result = PackingResult.OrderTaken;
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    /// <summary>
    /// Aktualizuje zamówienie na serwerze
    /// </summary>
    public DokumentRowWS_SynchOutput SynchronizeOrder(DokumentRowWS_Kompletacja document, SynchInput_Dokumenty[] documents)
    {
        // Both a server-reported error and an exception return null, so callers must check for
        // null before using the output.
        try
        {
            string errorMessage = string.Empty;
            DokumentRowWS_SynchOutput output = this.CreateGarlelorProvider().Kompletacja_AktualizujZamowienie(documents, WelraVex.FormMain.ZalogowanyUzytkownik_ImieiNazwisko, document, WelraVex.Settings.Default.IDMagazynu, true, new WelraVex.MyTools().GenerujParametryFiltr(), out errorMessage);
            if (errorMessage != string.Empty)
            {
                this.logger.Error(StringDecoder.GetString(-1180431969) + errorMessage);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + errorMessage);
                return null;
            }
            return output;
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringDecoder.GetString(-1180414018) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            this.logger.Error(StringDecoder.GetString(-1180431913), ex);
            return null;
        }
    }

    private void OnPrintRequested()
    {
        this.Result = PackingResult.PrintRequested;
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    private void OnReturnedToPicking(DokumentRowWS_Kompletacja document)
    {
        this.Result = PackingResult.ReturnedToPicking;
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    /// <summary>
    /// Aktualizuje na serwerze tylko stan zamówienia
    /// </summary>
    public DokumentRowWS_SynchOutput SynchronizeStockOnly(DokumentRowWS_Kompletacja document, SynchInput_Dokumenty[] documents)
    {
        try
        {
            string errorMessage = string.Empty;
            // This differs from SynchronizeOrder in the provider method called, the argument order
            // and the extra fixed arguments it passes.
            DokumentRowWS_SynchOutput output = this.CreateGarlelorProvider().Kompletacja_AktualizujZamowienieTylkoStan(documents, document, WelraVex.FormMain.ZalogowanyUzytkownik_ImieiNazwisko, 4, true, WelraVex.Settings.Default.IDMagazynu, true, new WelraVex.MyTools().GenerujParametryFiltr(), out errorMessage);
            if (errorMessage != string.Empty)
            {
                this.logger.Error(StringDecoder.GetString(-1180431889) + errorMessage);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + errorMessage);
                return null;
            }
            return output;
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringDecoder.GetString(-1180414018) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            this.logger.Error(StringDecoder.GetString(-1180431825), ex);
            return null;
        }
    }

    private void OnPickingStarted(DokumentRowWS_Kompletacja document)
    {
        this.Result = PackingResult.PickingStarted;
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    /// <summary>
    /// This is the only handler here that sets DialogResult.Cancel; the closing handlers above all
    /// set OK.
    /// </summary>
    private void OnCancel(object sender, EventArgs e)
    {
        this.Result = PackingResult.Cancelled;
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }
}
