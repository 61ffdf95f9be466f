using System;
using System.Windows.Forms;

partial class ChoiceForm
{
    #region Metody
    public ChoiceForm()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.components != null) { this.components.Dispose(); }
        }
        base.Dispose(disposing);
    }

    #endregion
    #region Kod wygenerowany przez Projektanta Windows Forms

    /// <summary>
    /// Metoda wymagana przez Projektanta - nie należy modyfikować 
    /// jej zawartości w edytorze kodu.
    /// </summary>
    private void InitializeComponent()
    {
        this.secondOptionButton = new System.Windows.Forms.Button();
        this.firstOptionButton = new System.Windows.Forms.Button();
        this.titleLabel = new System.Windows.Forms.Label();
        this.buttonPanel = new StackPanel();
        this.cancelButton = new System.Windows.Forms.Button();
        this.buttonPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // secondOptionButton
        // 
        this.secondOptionButton.BackColor = System.Drawing.Color.SeaShell;
        this.secondOptionButton.Dock = System.Windows.Forms.DockStyle.Top;
        this.secondOptionButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11F, System.Drawing.FontStyle.Bold);
        this.secondOptionButton.ForeColor = System.Drawing.Color.Blue;
        this.secondOptionButton.Location = new System.Drawing.Point(0, 90);
        this.secondOptionButton.Name = StringDecoder.GetString(-1180372402);
        this.secondOptionButton.Size = new System.Drawing.Size(320, 105);
        this.secondOptionButton.TabIndex = 7;
        this.secondOptionButton.Text = StringDecoder.GetString(-1180372357);
        this.secondOptionButton.Click += new System.EventHandler(this.secondOptionButton_Click);
        // 
        // firstOptionButton
        // 
        this.firstOptionButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
        this.firstOptionButton.Dock = System.Windows.Forms.DockStyle.Top;
        this.firstOptionButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11F, System.Drawing.FontStyle.Bold);
        this.firstOptionButton.ForeColor = System.Drawing.Color.White;
        this.firstOptionButton.Location = new System.Drawing.Point(0, 0);
        this.firstOptionButton.Name = StringDecoder.GetString(-1180372316);
        this.firstOptionButton.Size = new System.Drawing.Size(320, 90);
        this.firstOptionButton.TabIndex = 8;
        this.firstOptionButton.Text = StringDecoder.GetString(-1180372258);
        this.firstOptionButton.Click += new System.EventHandler(this.firstOptionButton_Click);
        // 
        // titleLabel
        // 
        this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.titleLabel.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11F, System.Drawing.FontStyle.Bold);
        this.titleLabel.Location = new System.Drawing.Point(0, 0);
        this.titleLabel.Name = StringDecoder.GetString(-1180404434);
        this.titleLabel.Size = new System.Drawing.Size(320, 20);
        this.titleLabel.Text = StringDecoder.GetString(-1180372417);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // buttonPanel
        // 
        this.buttonPanel.Controls.Add(this.cancelButton);
        this.buttonPanel.Controls.Add(this.secondOptionButton);
        this.buttonPanel.Controls.Add(this.firstOptionButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.buttonPanel.Location = new System.Drawing.Point(0, 20);
        this.buttonPanel.Name = StringDecoder.GetString(-1180403021);
        this.buttonPanel.Size = new System.Drawing.Size(320, 280);
        // 
        // cancelButton
        // 
        this.cancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cancelButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11F, System.Drawing.FontStyle.Bold);
        this.cancelButton.ForeColor = System.Drawing.Color.White;
        this.cancelButton.Location = new System.Drawing.Point(0, 195);
        this.cancelButton.Name = StringDecoder.GetString(-1180404626);
        this.cancelButton.Size = new System.Drawing.Size(320, 85);
        this.cancelButton.TabIndex = 15;
        this.cancelButton.Text = StringDecoder.GetString(-1180404579);
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // ChoiceForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(320, 300);
        this.ControlBox = false;
        this.Controls.Add(this.buttonPanel);
        this.Controls.Add(this.titleLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringDecoder.GetString(-1180372235);
        this.AddScanListener(new BarcodeScannedHandler(this.OnBarcodeScanned));
        this.Resize += new System.EventHandler(this.ChoiceForm_Resize);
        this.Load += new System.EventHandler(this.ChoiceForm_Load);
        this.buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    private void ChoiceForm_Load(object sender, EventArgs e)
    {
        try
        {
            this.firstOptionButton.Visible = WelraVex.FormMain.Ochrona.Uprawniony(WelraVex.Others.Ochroniarz.Permission.g1260);
            this.secondOptionButton.Visible = WelraVex.FormMain.Ochrona.Uprawniony(WelraVex.Others.Ochroniarz.Permission.ColtHeavy);

        }
        catch (Exception ex) { logger.Error(StringDecoder.GetString(-1180372256), ex); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1); }
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        try
        {
            choice = ChoiceKind.Cancel;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        catch (Exception ex) { logger.Error(StringDecoder.GetString(-1180372211), ex); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message); }
    }

    private void firstOptionButton_Click(object sender, EventArgs e)
    {
        try
        {
            choice = ChoiceKind.G1260;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        catch (Exception ex) { logger.Error(StringDecoder.GetString(-1180372137), ex); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message); }
    }

    private void secondOptionButton_Click(object sender, EventArgs e)
    {
        try
        {
            choice = ChoiceKind.ColtHeavy;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            this.Close();
        }

        catch (Exception ex) { logger.Error(StringDecoder.GetString(-1180372100), ex); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message); }
    }

    private void ChoiceForm_Resize(object sender, EventArgs e)
    {

        LayoutHelper w = new LayoutHelper();

        w.ApplyFormLayout(this);

    }

    private void OnBarcodeScanned(string a, string b)
    {
        MessageDeduplicator.ShowMessageOnce(StringDecoder.GetString(-1180372609));

    }

    #endregion

    #region Pola

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Button secondOptionButton;
    private System.Windows.Forms.Button firstOptionButton;
    private System.Windows.Forms.Label titleLabel;
    private StackPanel buttonPanel;
    private Button cancelButton;
    #endregion
}
