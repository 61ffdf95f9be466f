/*
 * A borderless 240x300 dialog asks the user to pick one of two save targets or cancel. Each of the
 * two choice buttons stores its target in the public Choice field and closes the dialog with
 * DialogResult.OK. The cancel button closes it with DialogResult.Cancel and leaves Choice
 * unchanged, so callers should read Choice only after an OK result.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

#region ChoiceDialog
public sealed class ChoiceDialog : BaseScanForm
{
    #region Properties

    #endregion

    #region Protected Methods
    public ChoiceDialog()
    {
        InitializeComponent();
        // Runs after InitializeComponent so that the controls being scaled already exist.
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

    #endregion Protected Methods

    #region Private Methods

    /// <summary>
    /// Docking is applied in reverse order of Controls.Add, so panel1 takes the bottom 54 px first,
    /// btnSaveToFile the top 119 px, and AlternateButton fills the 127 px left between them (300 −
    /// 54 − 119).
    /// </summary>
    private void InitializeComponent()
    {
        this.panel1 = new System.Windows.Forms.Panel();
        this.CancelButton = new System.Windows.Forms.Button();
        this.btnSaveToFile = new System.Windows.Forms.Button();
        this.AlternateButton = new System.Windows.Forms.Button();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.CancelButton);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel1.Location = new System.Drawing.Point(0, 246);
        this.panel1.Name = StringDecoder.GetString(-1180404573);
        this.panel1.Size = new System.Drawing.Size(240, 54);
        // 
        // CancelButton
        // 
        this.CancelButton.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.CancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.CancelButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 14F, System.Drawing.FontStyle.Bold);
        this.CancelButton.ForeColor = System.Drawing.Color.White;
        this.CancelButton.Location = new System.Drawing.Point(0, 0);
        this.CancelButton.Name = StringDecoder.GetString(-1180408443);
        this.CancelButton.Size = new System.Drawing.Size(240, 54);
        this.CancelButton.TabIndex = 8;
        this.CancelButton.Text = StringDecoder.GetString(-1180404579);
        this.CancelButton.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnSaveToFile
        // 
        this.btnSaveToFile.BackColor = System.Drawing.Color.LightSteelBlue;
        this.btnSaveToFile.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnSaveToFile.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Bold);
        this.btnSaveToFile.ForeColor = System.Drawing.Color.Black;
        this.btnSaveToFile.Location = new System.Drawing.Point(0, 0);
        this.btnSaveToFile.Name = StringDecoder.GetString(-1180421657);
        this.btnSaveToFile.Size = new System.Drawing.Size(240, 119);
        this.btnSaveToFile.TabIndex = 26;
        this.btnSaveToFile.Text = StringDecoder.GetString(-1180421610);
        this.btnSaveToFile.Click += new System.EventHandler(this.btnSaveToFile_Click);
        // 
        // AlternateButton
        // 
        this.AlternateButton.BackColor = System.Drawing.Color.LemonChiffon;
        this.AlternateButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.AlternateButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Bold);
        this.AlternateButton.ForeColor = System.Drawing.Color.MediumBlue;
        this.AlternateButton.Location = new System.Drawing.Point(0, 119);
        this.AlternateButton.Name = StringDecoder.GetString(-1180421585);
        this.AlternateButton.Size = new System.Drawing.Size(240, 127);
        this.AlternateButton.TabIndex = 25;
        this.AlternateButton.Text = StringDecoder.GetString(-1180421539);
        this.AlternateButton.Click += new System.EventHandler(this.btnSendLogToServer_Click);
        // 
        // ChoiceDialog
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(240, 300);
        this.ControlBox = false;
        this.Controls.Add(this.AlternateButton);
        this.Controls.Add(this.btnSaveToFile);
        this.Controls.Add(this.panel1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringDecoder.GetString(-1180421518);
        SetPanelVisible(true);
        this.Text = StringDecoder.GetString(-1180421539);
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private void btnSaveToFile_Click(object sender, System.EventArgs e)
    {
        Choice = ChoiceResult.SaveToFile;
        DialogResult = DialogResult.OK;
        Close();
    }

    private void btnSendLogToServer_Click(object sender, System.EventArgs e)
    {
        // AlternateButton is wired to this handler, so that button yields SaveToServer.
        Choice = ChoiceResult.SaveToServer;
        DialogResult = DialogResult.OK;
        Close();
    }

    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }


    #endregion privat methods

    #region privatFields
    private System.Windows.Forms.Panel panel1;
    /// <summary>
    /// The new modifier hides the inherited CancelButton member, so the assignments in
    /// InitializeComponent set this field.
    /// </summary>
    public new Button CancelButton;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button btnSaveToFile;
    public System.Windows.Forms.Button AlternateButton;
    public ChoiceResult Choice;
    #endregion
}
#endregion
