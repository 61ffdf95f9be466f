/*
 * Product search screen that fills the client area with a WyszukiwanieTowaru control and turns on
 * the base form's top panel. It registers a scan listener, so BaseScanForm hands scans to that
 * listener and not to a child control. Codes reach the search control through ForwardBarcodeRead.
 * Choosing to link a product opens ProductScanForm, and this form closes with OK only when that
 * dialog confirms.
 */
using System;
using System.Text;
using System.Windows.Forms;
using WelraVex.Inwentaryzacja;
using WelraVex;
using ProviderGarleLorGTExt.GarleLorWeb;

public sealed class ItemSearchForm : BaseScanForm
{
    public ItemSearchForm()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    private void InitializeComponent()
    {

        //
        // PrzyjmijTo
        //
        this.m_wyszukiwanieTowaru = new WelraVex.Inwentaryzacja.WyszukiwanieTowaru();
        this.SuspendLayout();

        //THIS
        this.m_wyszukiwanieTowaru.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_wyszukiwanieTowaru.Location = new System.Drawing.Point(0, 0);
        this.m_wyszukiwanieTowaru.Name = "WyszukiwanieTowaru";
        this.m_wyszukiwanieTowaru.Size = new System.Drawing.Size(240, 300);
        this.m_wyszukiwanieTowaru.TabIndex = 0;

        //
        // WyszukiwanieTowaru
        //
        this.m_wyszukiwanieTowaru.ButtonWyjdzClickEvt += new ExitClickHandler(this.WyszukiwanieTowaru_ButtonWyjdzClickEvt);
        this.m_wyszukiwanieTowaru.ButtonPowiazClickEvt += new ProductRowTextHandler(this.WyszukiwanieTowaru_ButtonPowiazClickEvt);

        //
        // Form
        //
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(240, 300);
        this.ControlBox = false;
        this.Controls.Add(this.m_wyszukiwanieTowaru);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "OdczytajTowaryDo_Form";

        SetPanelVisible(true);
        AddScanListener(new BarcodeScannedHandler(this.WyszukiwanieTowaru_OdczytanoKodEvt));

        this.Resize += new System.EventHandler(this.RetailHandheld_Resize);
        this.ResumeLayout(false);

    }

    #region Handlery

    private void RetailHandheld_Resize(object sender, System.EventArgs e)
    {
        new LayoutHelper().ApplyFormLayout(this);
    }

    #endregion

    /// <summary>
    /// Replaces the base handling completely, so on this form F5 and the manual-entry dialog are
    /// not reached; every key goes to the search control.
    /// </summary>
    public override void ProcessKeyInput(object sender, KeyEventArgs e)
    {
        try
        {
            m_wyszukiwanieTowaru.KeyDownMy(e);
        }
        catch (Exception err)
        {
            logger.Error(StringDecoder.GetString(-1180427184) + err);
        }
    }

    private void WyszukiwanieTowaru_OdczytanoKodEvt(String a_text, String a_typKodPochodzenia)
    {
    }

    public void ForwardBarcodeRead(String a_text, String a_typKodPochodzenia)
    {
        m_wyszukiwanieTowaru.SetBarcode(a_text, a_typKodPochodzenia);
    }

    #region Handlery

    private void WyszukiwanieTowaru_ButtonPowiazClickEvt(TowarRowWS a_towar, String a_kod)
    {
        try
        {
            // Writes the code and the control's current barcode type into the passed product
            // object before it is shown.
            a_towar.kk_Kod = a_kod;
            a_towar.TypKodu = m_wyszukiwanieTowaru.currentBarcodeType;

            using (ProductScanForm form = new ProductScanForm())
            {
                form.SetProduct(a_towar);

                // Any other result keeps this form open for another search.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }
        catch (Exception err)
        {
            logger.Error(StringDecoder.GetString(-1180427141), err);
            // Errors are both logged and shown to the user with the exception message.
            MessageBox.Show(StringDecoder.GetString(-1180405087) + err.Message);
        }
    }

    private void WyszukiwanieTowaru_ButtonWyjdzClickEvt()
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }
    #endregion

    #region Zmienne
    WyszukiwanieTowaru m_wyszukiwanieTowaru;
    System.ComponentModel.IContainer components;
    #endregion
}
