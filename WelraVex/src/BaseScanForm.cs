/*
 * Base form for scanning screens, which swaps its own handler into FormMain's business-form
 * barcode callback on load and puts the earlier handler back on closing. Each code that arrives
 * goes to the listeners added through AddScanListener or, if there are none, to the
 * ScannerBaseControl child found on load. Keys that are not scanner keys reach ProcessKeyInput.
 * There F5 starts a scanner device, and other keys go to the child control or open a manual-entry
 * dialog whose text takes the same path as a scan.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WelraVex;
using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;

public class BaseScanForm : Form
{
    #region Zmienne

    protected ILog logger;

    protected ScannerBaseControl m_formDodatkowa;
    /// <summary>
    /// Handler that was on FormMain before this form loaded; Closing writes it back, so Load must
    /// have run first.
    /// </summary>
    private BarcodeScannedHandler m_zalaczonoWTrybie_UIBiurosterSys_OdczytanoKodKreskowyEvt;
    /// <summary>
    /// Listeners added by subclasses; when any are present they take priority over m_formDodatkowa.
    /// </summary>
    private BarcodeScannedHandler m_KlawiaturaBiurosterSys_OdczytanoKodKreskowyEvt;
    /// <summary>
    /// Null while no device runs; StartScanner creates one only when this is null, and StopScanner
    /// clears it.
    /// </summary>
    private IBarcodeScannerService m_scanner;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button button_skaner;
    public System.Windows.Forms.Button UserButton;
    private System.Windows.Forms.Panel panel_top;
    #endregion

    public BaseScanForm()
        : base()
    {
        logger = LogManager.GetLogger(GetType());
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        new LayoutHelper().ScaleControl(this);
        this.UserButton.Text = WelraVex.FormMain.ZalogowanyUzytkownik_ImieiNazwisko;
    }

    /// <summary>
    /// Synchronized locks on this instance, so concurrent add and remove calls cannot lose a
    /// delegate from the combined chain.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void AddScanListener(BarcodeScannedHandler value)
    {
        m_KlawiaturaBiurosterSys_OdczytanoKodKreskowyEvt += value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void RemoveScanListener(BarcodeScannedHandler value)
    {
        m_KlawiaturaBiurosterSys_OdczytanoKodKreskowyEvt -= value;
    }

    public Boolean IsPanelVisible()
    {
        return this.panel_top.Visible;
    }

    public void SetPanelVisible(Boolean a_visible)
    {
        this.panel_top.Visible = a_visible;
        // A docked control at the back of the z-order is docked first, so the panel claims the top
        // edge before other docked children such as a Fill control.
        this.panel_top.SendToBack();
    }


    void BaseScanForm_Resize(object sender, EventArgs e)
    {
        try
        {
            new LayoutHelper().ApplyFormLayout(this);
        }
        catch (Exception err)
        {
            logger.Error("Error BaseScanForm_Resize: ", err);
        }
    }

    void BaseScanForm_Load(object sender, EventArgs e)
    {
        try
        {

            new LayoutHelper().ConfigureFormMode(this, true); 
            // The current handler must be saved before it is replaced, or Closing would restore
            // this form's own handler.
            m_zalaczonoWTrybie_UIBiurosterSys_OdczytanoKodKreskowyEvt = FormMain.Instance.BusinessFormOdczytanoKodEvt;
            FormMain.Instance.BusinessFormOdczytanoKodEvt = 
                new BarcodeScannedHandler(this.BusinessForm_OdczytanoKodEvt);

            // Only direct children are checked; if several are ScannerBaseControl, the last one in
            // Controls wins.
            foreach (Control control in Controls)
            {
                if (control is ScannerBaseControl) {
                    m_formDodatkowa = control as ScannerBaseControl;
                    m_formDodatkowa.SetMainForm(FormMain.Instance);               
                }                    
            }
        }
        catch (Exception err)
        {
            logger.Error("Error BaseScanForm_Load: ", err);
        }
        
    }

    void BaseScanForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
        try
        {
            // Restored before the scanner stops, so later codes go to the previous handler even if
            // StopScanner throws.
            FormMain.Instance.BusinessFormOdczytanoKodEvt = m_zalaczonoWTrybie_UIBiurosterSys_OdczytanoKodKreskowyEvt;
            StopScanner();
        }
        catch (Exception err)
        {
            logger.Error("Error BaseScanForm_Closing: ", err);
        }
    }


    private void BusinessForm_OdczytanoKodEvt(String a_text, String a_typKodPochodzenia_PodlegaKolejkowaniu)
    {
        try
        {
            // Invoke runs this same method again on the UI thread and waits for it, after which
            // the worker-thread call returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new BarcodeScannedHandler(this.BusinessForm_OdczytanoKodEvt),
                    new object[] { a_text, a_typKodPochodzenia_PodlegaKolejkowaniu });
                return;
            }

            // Null or whitespace-only text is not forwarded; instead a deduplicated message shows
            // the text and origin type.
            if (a_text == null || a_text.Trim() == String.Empty) {
                MessageDeduplicator.ShowMessageOnce(StringDecoder.GetString(-1180422861) + a_text
                    + StringDecoder.GetString(-1180422804) + a_typKodPochodzenia_PodlegaKolejkowaniu
                    + StringDecoder.GetString(-1180413467));
                return;
            }

            if (m_KlawiaturaBiurosterSys_OdczytanoKodKreskowyEvt != null)
            {
                m_KlawiaturaBiurosterSys_OdczytanoKodKreskowyEvt(a_text, a_typKodPochodzenia_PodlegaKolejkowaniu);
            }
            else if (m_formDodatkowa != null)
            {
                m_formDodatkowa.OdczytanoKodKreskowy(a_text, a_typKodPochodzenia_PodlegaKolejkowaniu);
            }
        }
        catch (Exception err)
        {
            logger.Error("Error BusinessForm_OdczytanoKodEvt: " + err);
        }
    }

    protected GarleLorGTProvider CreateGarlelorProvider()
    {
        return new LicenceServiceClient().CreateProvider();
    }

    protected GarleLorGTProvider CreateGarlelorProviderById(int a_id)
    {
        return new LicenceServiceClient(a_id).CreateProvider();
    }

    protected OrderPickingDataGateway CreateScanContext()
    {
        return new OrderPickingDataGateway();
    }

    private void BaseScanForm_KeyDown(object sender, KeyEventArgs e)
    {
        // Keys recognised as scanner input are skipped, so a hardware scan is not handled as
        // manual typing.
        if (new NumericInputParser().IsScannerKey(e))
            return;

        this.ProcessKeyInput(sender, e);
    }

    public virtual void ProcessKeyInput(object sender, KeyEventArgs e)
    {
        try
        {
            if (e.KeyCode == Keys.F5)
            {
                StartScanner();
                return;
            }

            if (m_formDodatkowa != null)
            {
                m_formDodatkowa.PodczasNacisnieciaPrzyciskuNaKontroleFormularza(sender, e);
            }
            else
            {
                // A null Ochrona allows manual entry; a non-null one must grant
                // ManualBarcodeEntry, or the key is ignored.
                if (WelraVex.FormMain.Ochrona != null
                    && !WelraVex.FormMain.Ochrona.Uprawniony(WelraVex.Others.Ochroniarz.Permission.ManualBarcodeEntry))
                    return;

                using (ScanDialog dialog = new ScanDialog())
                {
                    // Digit keys seed the box: pressing 7 gives Keys.D7 = 55 = '7', so the box
                    // starts with "7" and the caret goes after it; other keys leave it empty.
                    dialog.inputBox.Text = char.IsDigit((char)e.KeyCode)
                        ? ((char)(ushort)e.KeyCode).ToString()
                        : String.Empty;
                    dialog.inputBox.SelectionStart = 1;

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // Manually entered codes pass an empty origin type.
                        this.BusinessForm_OdczytanoKodEvt(dialog.inputBox.Text, String.Empty);
                    }
                }
            }
        }
        catch (Exception err)
        {
            logger.Error("Error ProcessKeyInput: ", err);
        }
    }

    private void button_skaner_Click(object sender, EventArgs e)
    {
        // With scaling enabled, the button starts the scanner; otherwise it closes the form with
        // Cancel.
        if (ScalingDefaults.GetScalingEnabled())
        {
            StartScanner();
            return;
        }

        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    private void StartScanner()
    {
        // Does nothing if the setting is off or a scanner already exists.
        if (ScalingDefaults.GetScalingEnabled() && this.m_scanner == null)
        {
            this.m_scanner = WelraVex.Program.MyDevice.pchNgeb();
            try
            {
                this.m_scanner.Initialize(WelraVex.Settings.Default.DBDirectMethodsSQLConnectionString);
                this.m_scanner.Start(true);
            }
            catch (Exception err)
            {
                // A scanner that failed to start is dropped, so the next F5 or click tries again.
                logger.Error("Error StartScanner: ", err);
                this.m_scanner = null;
                return;
            }
            // The handler is attached only after Initialize and Start both succeed.
            this.m_scanner.BarcodeScanned += new BarcodeScannedHandler(WelraVex.FormMain.Instance.m_reader_OdczytanoKodKreskowyEvt);
        }
    }

    private void StopScanner()
    {
        if (this.m_scanner != null)
        {
            this.m_scanner.Stop();
            // A new delegate instance removes the one added earlier because delegate equality
            // compares target and method.
            this.m_scanner.BarcodeScanned -= new BarcodeScannedHandler(WelraVex.FormMain.Instance.m_reader_OdczytanoKodKreskowyEvt);

            // The service object is treated as a Form here; its window is closed only while it is
            // still visible.
            Form scannerForm = (Form)this.m_scanner;
            if (scannerForm.Visible)
            {
                scannerForm.Close();
            }
            this.m_scanner = null;
        }
    }

    private void UserButton_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The panel starts hidden; KeyPreview lets the form's KeyDown see keys before the focused
    /// child does.
    /// </summary>
    private void InitializeComponent()
    {
        this.button_skaner = new System.Windows.Forms.Button();
        this.UserButton = new System.Windows.Forms.Button();
        this.panel_top = new System.Windows.Forms.Panel();
        this.panel_top.SuspendLayout();
        this.SuspendLayout();
        //
        // button_skaner
        //
        this.button_skaner.BackColor = System.Drawing.Color.DarkGreen;
        this.button_skaner.Dock = System.Windows.Forms.DockStyle.Right;
        this.button_skaner.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
        this.button_skaner.ForeColor = System.Drawing.Color.White;
        this.button_skaner.Location = new System.Drawing.Point(214, 0);
        this.button_skaner.Name = StringDecoder.GetString(-1180408443);
        this.button_skaner.Size = new System.Drawing.Size(26, 30);
        this.button_skaner.TabIndex = 4;
        this.button_skaner.Text = StringDecoder.GetString(-1180378316);
        this.button_skaner.Click += new System.EventHandler(this.button_skaner_Click);
        //
        // UserButton
        //
        this.UserButton.BackColor = System.Drawing.Color.LimeGreen;
        this.UserButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.UserButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11F, System.Drawing.FontStyle.Bold);
        this.UserButton.ForeColor = System.Drawing.Color.White;
        this.UserButton.Location = new System.Drawing.Point(0, 0);
        this.UserButton.Name = StringDecoder.GetString(-1180378379);
        this.UserButton.Size = new System.Drawing.Size(214, 30);
        this.UserButton.TabIndex = 25;
        this.UserButton.Text = StringDecoder.GetString(-1180381775);
        this.UserButton.Click += new System.EventHandler(this.UserButton_Click);
        //
        // panel_top
        //
        this.panel_top.Controls.Add(this.UserButton);
        this.panel_top.Controls.Add(this.button_skaner);
        this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel_top.Location = new System.Drawing.Point(0, 0);
        this.panel_top.Name = StringDecoder.GetString(-1180381789);
        this.panel_top.Size = new System.Drawing.Size(240, 30);
        this.panel_top.Visible = false;
        //
        // Form
        //
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(240, 320);
        this.ControlBox = false;
        this.Controls.Add(this.panel_top);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringDecoder.GetString(-1180381732);
        this.Text = StringDecoder.GetString(-1180381732);
        this.Load += new System.EventHandler(this.BaseScanForm_Load);
        this.Closing += new System.ComponentModel.CancelEventHandler(this.BaseScanForm_Closing);
        this.Resize += new System.EventHandler(this.BaseScanForm_Resize);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseScanForm_KeyDown);
        this.panel_top.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
