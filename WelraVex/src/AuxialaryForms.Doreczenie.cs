/*
 * Hands a delivery document over to a courier. SetDelivery stores the document and shows it in the
 * InfoOPrzesylce control. While the processing flag is set, a scanned code is looked up as a
 * delivery document. If its Id equals the stored one, the control auto-accepts the stored
 * document. The control's handover event checks a permission, sets StanRealizacji to 20, sends the
 * update and closes the form with OK on success. The cancel button closes it with Cancel.
 */
using System;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;

public sealed class CourierDeliveryForm : BaseScanForm
{
    /// <summary>
    /// Set by SetDelivery. It stays null until then, so scans cannot match anything.
    /// </summary>
    private DokumentRowWS_Doreczenie _dokument;
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
    private System.ComponentModel.IContainer components = null;
#pragma warning restore CS0108 // Member hides inherited member; missing new keyword
    private System.Windows.Forms.Panel buttonsPanel;
    public System.Windows.Forms.Button cancelButton;
    private WelraVex.Doreczenie.InfoOPrzesylce infoOPrzesylce;
    /// <summary>
    /// Defaults to false, so scans are ignored until the caller calls SetProcessing(true).
    /// </summary>
    private bool _processing;

    public bool IsProcessing()
    {
        return _processing;
    }

    public void SetProcessing(bool processing)
    {
        this._processing = processing;
    }

    private void OnBarcodeScanned(string kod, string typKodu)
    {
        try
        {
            // When processing is off, the service is not called at all.
            if (IsProcessing())
            {
                string info = string.Empty;
                DokumentRowWS_Doreczenie dokument = CreateScanContext().GetDeliveryDocument(kod, typKodu, WelraVex.Settings.Default.IDMagazynu, out info);
                if (info != string.Empty)
                {
                    logger.Error(StringDecoder.GetString(-1180417938) + info);
                    System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + info);
                    return;
                }
                // Both documents must exist and share an Id, and processing is checked again. A
                // scan of a different document does nothing and shows no message. AutoAkceptuj
                // receives the stored document, not the one just fetched.
                if (dokument != null && _dokument != null && _dokument.Id == dokument.Id && IsProcessing())
                {
                    infoOPrzesylce.AutoAkceptuj(_dokument);
                }
            }
        }
        catch (System.Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180417871), ex);
            System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        }
    }

    private void cancelButton_Click(object sender, System.EventArgs e)
    {
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Close();
    }

    public void SetDelivery(DokumentRowWS_Doreczenie dokument)
    {
        try
        {
            _dokument = dokument;
            // The document is stored before it is shown, so scans can still match it if
            // ShowShipment throws.
            infoOPrzesylce.ShowShipment(dokument);
        }
        catch (System.Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180417853), ex);
            System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
        }
    }

    private void infoOPrzesylce_PrzekazKurierowiEvt(DokumentRowWS_Doreczenie dokument)
    {
        try
        {
            // If the check returns false, nothing is sent and the form stays open.
            if (!WelraVex.FormMain.Ochrona.UprawnionyKomunikat(WelraVex.Others.Ochroniarz.Permission.DoreczeniePrzekazKurierowi))
            {
                return;
            }
            // The status is written onto the passed object before the call, so it remains 20 even
            // when the update fails.
            dokument.StanRealizacji = 20;
            string info = string.Empty;
            bool result = false;
            bool resultSpecified = false;
            base.CreateGarlelorProvider().Doreczenie_AktualizujDokument(dokument, WelraVex.Settings.Default.IDMagazynu, true, out result, out resultSpecified, out info);
            if (info != string.Empty)
            {
                logger.Error(StringDecoder.GetString(-1180417770) + info);
                System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + info);
                return;
            }
            // Only an explicit false counts as a rejection, as in the product form. An unspecified
            // result is treated as success.
            if (resultSpecified && !result)
            {
                logger.Error(StringDecoder.GetString(-1180417752) + info);
                System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180417685));
                return;
            }
            // Success plays the sound, then closes the form with OK.
            WelraVex.FormMain.Sound.PlaySound(SoundEffect.Success);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        catch (System.Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180417632), ex);
            System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        }
    }

    private void CourierDeliveryForm_Resize(object sender, System.EventArgs e)
    {
        LayoutHelper layoutHelper = new LayoutHelper();
        layoutHelper.ApplyFormLayout(this);
    }

    public CourierDeliveryForm()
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Docks the cancel panel to the bottom and the shipment control over the rest. It wires the
    /// handover event and registers OnBarcodeScanned with the base scanner.
    /// </summary>
    private void InitializeComponent()
    {
        this.buttonsPanel = new System.Windows.Forms.Panel();
        this.cancelButton = new System.Windows.Forms.Button();
        this.infoOPrzesylce = new WelraVex.Doreczenie.InfoOPrzesylce();
        this.buttonsPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // buttonsPanel
        // 
        this.buttonsPanel.Controls.Add(this.cancelButton);
        this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonsPanel.Location = new System.Drawing.Point(0, 269);
        this.buttonsPanel.Name = StringDecoder.GetString(-1180404573);
        this.buttonsPanel.Size = new System.Drawing.Size(229, 35);
        // 
        // cancelButton
        // 
        this.cancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cancelButton.Font = new System.Drawing.Font("Arial Unicode MS", 14F, System.Drawing.FontStyle.Bold);
        this.cancelButton.ForeColor = System.Drawing.Color.White;
        this.cancelButton.Location = new System.Drawing.Point(0, 0);
        this.cancelButton.Name = StringDecoder.GetString(-1180404626);
        this.cancelButton.Size = new System.Drawing.Size(229, 35);
        this.cancelButton.TabIndex = 7;
        this.cancelButton.Text = StringDecoder.GetString(-1180417566);
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // infoOPrzesylce
        // 
        this.infoOPrzesylce.Dock = System.Windows.Forms.DockStyle.Fill;
        this.infoOPrzesylce.Location = new System.Drawing.Point(0, 0);
        this.infoOPrzesylce.Name = StringDecoder.GetString(-1180417517);
        this.infoOPrzesylce.Size = new System.Drawing.Size(229, 269);
        this.infoOPrzesylce.TabIndex = 8;
        this.infoOPrzesylce.PrzekazKurierowiEvt += new DeliveryDocumentCallback(this.infoOPrzesylce_PrzekazKurierowiEvt);
        // 
        // CourierDeliveryForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(229, 304);
        this.ControlBox = false;
        this.Controls.Add(this.infoOPrzesylce);
        this.Controls.Add(this.buttonsPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringDecoder.GetString(-1180417523);
        AddScanListener(new BarcodeScannedHandler(this.OnBarcodeScanned));
        this.Resize += new System.EventHandler(this.CourierDeliveryForm_Resize);
        this.buttonsPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
