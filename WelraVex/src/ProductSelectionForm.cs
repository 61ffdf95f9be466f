/*
 * Shows an order-picking panel and closes as soon as the panel reports an outcome, so the caller
 * reads Result and GetSelectedRow after the dialog returns. A scanned code is resolved through the
 * scan context, and only a bin result is passed to the panel to load its order. Each of the three
 * panel events sets a different DialogKind and closes the form with OK. The same file also holds
 * SettingsAccessor, which reads and writes fixed keys on SettingsBase.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using log4net;
using ProviderGarleLorGTExt;
using WelraVex;
using WelraVex.Others;

public sealed class ProductSelectionForm : BaseScanForm
{
    private void OnResize(object sender, EventArgs e)
    {
        new LayoutHelper().ApplyFormLayout(this);
    }

    /// <summary>
    /// Holds Packing, Shipping or Cleared depending on which panel event closed the form; the
    /// dialog result is OK in all three cases.
    /// </summary>
    public DialogKind Result;

    public DokumentRowWS_Kompletacja GetSelectedRow()
    {
        // Reads the panel's current order, so it is meaningful only after an order has been
        // loaded.
        return this.orderPickingPanel.CurrentOrder;
    }

    private IContainer components;

    private OrderPickingPanel orderPickingPanel;

    private void OnBarcodeScanned(string kodKreskowy, string typKodu)
    {
        try
        {
            //pobierz dane z webservice'u
            string outMessage = string.Empty;
            // The lookup contract matches the other scan forms: a non-empty outMessage means
            // failure, and null means the code matched nothing.
            ObiektZKodemKreskowym obiektBiznesowy = base.CreateScanContext().GetBarcodeItemMulti(true, kodKreskowy, typKodu, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out outMessage);

            //jeżeli wystąpił bład
            if (outMessage != string.Empty)
            {
                logger.Error("LsSokgwiInQcVZCig - " + outMessage);
                MessageBox.Show("Wystąpił problem z serwerem:\r\n" + outMessage);

                return; //usluga z Webservice'u zwróciła nam blad. Nie ma potrzeby procesowac informacji
            }

            //po przetworzeniu jezeli instancja obiektu bizensowego jest null, to nie udalo sie dopasowac podanego kodu do zadnego elementu
            if (obiektBiznesowy == null)
                return;

            #region dla poszczególnych obiektów biznesowych - stworz zdefineiowane zachowania

            // Only bin results are acted on; products, shelves and other types are ignored, and
            // the bool returned by LoadOrder is not checked here.
            if (obiektBiznesowy is KuwPoleOdstwczeWS)
            {
                this.orderPickingPanel.LoadOrder((KuwPoleOdstwczeWS)obiektBiznesowy);
            }
            #endregion
        }
        catch (Exception ex)
        {
            logger.Error("cxHyTyeeBkxGOR8QLsO", ex);
            MessageBox.Show("Wystąpił problem z serwerem:\r\n" + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    internal bool TryAddPosition(KuwPoleOdstwczeWS kwPoleOdstwcze)
    {
        // Unlike the scan path, this passes the panel's success flag back to the caller.
        return orderPickingPanel.LoadOrder(kwPoleOdstwcze);
    }


    private void OnPackingDocument(DokumentRowWS_Kompletacja dokument)
    {
        // The panel's order-changed event maps to Packing.
        Result = DialogKind.Packing;
        DialogResult = DialogResult.OK;
        Close();
    }

    private void OnShippingDocument(DokumentRowWS_Kompletacja dokument)
    {
        // The panel's order-realized event maps to Shipping.
        Result = DialogKind.Shipping;
        DialogResult = DialogResult.OK;
        Close();
    }

    private void OnClearRequested()
    {
        // The panel's order-cancelled event maps to Cleared, yet the dialog result is still OK.
        Result = DialogKind.Cleared;
        DialogResult = DialogResult.OK;
        Close();
    }

    public ProductSelectionForm()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        orderPickingPanel = new OrderPickingPanel();
        base.SuspendLayout();

        //
        // orderPickingPanel
        //
        this.orderPickingPanel.Dock = DockStyle.Fill;
        this.orderPickingPanel.Location = new Point(0, 0);
        this.orderPickingPanel.Name = "gotowyPasekKodyKreskowePaneliKompletacjiZamowien_i";
        this.orderPickingPanel.Size = new Size(320, 300);
        this.orderPickingPanel.TabIndex = 1;
        this.orderPickingPanel.AddOrderRealizedHandler(OnShippingDocument);
        this.orderPickingPanel.AddOrderCancelledHandler(OnClearRequested);
        this.orderPickingPanel.AddOrderChangedHandler(OnPackingDocument);

        //
        // StartPage
        //
        base.AutoScaleMode = AutoScaleMode.None;
        base.ClientSize = new Size(320, 300);
        base.ControlBox = false;
        base.Controls.Add(this.orderPickingPanel);
        base.FormBorderStyle = FormBorderStyle.None;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "StartPage";
        SetPanelVisible(true);
        AddScanListener(OnBarcodeScanned);
        Resize += OnResize;
        base.ResumeLayout(performLayout: false);
    }        
}

/// <summary>
/// Exposes two settings values through the base class's key-based GetValue and SetValue, each with
/// a matching getter and setter.
/// </summary>
internal sealed class SettingsAccessor : SettingsBase
{
    public string GetPrimaryValue()
    {
        return base.GetValue("SimulatorUIWstepujacegoGodloOperator");
    }

    public void SetPrimaryValue(string value)
    {
        SetValue("SimulatorUIWstepujacegoGodloOperator", value);
    }

    public string GetSecondaryValue()
    {
        // If the stored value is null, a fixed default is returned instead, so this getter never
        // passes a missing value on.
        return base.GetValue(StringDecoder.GetString(-1180368353)) ?? StringDecoder.GetString(-1180368331);
    }

    public void SetSecondaryValue(string value)
    {
        SetValue(StringDecoder.GetString(-1180368353), value);
    }

    public string GetKeyName()
    {
        return "1266208502";
    }
}
