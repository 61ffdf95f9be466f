/*
 * Shows a borderless confirmation dialog with a hint and two buttons. The send button reads the
 * file at the path passed as the first constructor argument and decodes it as UTF-8. It appends
 * that text to the third argument after a line break and passes it, with the second argument, to
 * SupportLogReporter.SendReport. Layout scaling runs once at construction and again on every Load
 * and Resize.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resources = WelraVex.Properties;

internal sealed class ActionDialog : Form
{
    private System.ComponentModel.IContainer components = null;

    System.Windows.Forms.Button sendButton;
    System.Windows.Forms.Button abortButton;

    System.Windows.Forms.Label hintLabel;

    /// <summary>
    /// These fields stay empty when the parameterless constructor is used.
    /// </summary>
    private string _pozycja = string.Empty;
    private string _pozTowar = string.Empty;
    private string _pozPotw = string.Empty;

    public ActionDialog()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        new LayoutHelper().ScaleControl(this);
    }

    public ActionDialog(string pozycja, string pozTowar, string pozPotw)
    {
        _pozycja = pozycja;
        _pozTowar = pozTowar;
        _pozPotw = pozPotw;
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        new LayoutHelper().ScaleControl(this);
    }

    private void sendButton_Click(object sender, System.EventArgs e)
    {
        try
        {
            // The report text is _pozPotw, a newline, then the file's bytes decoded as UTF-8.
            new SupportLogReporter().SendReport(_pozTowar, _pozPotw + System.Environment.NewLine + System.Text.Encoding.UTF8.GetString(FileHelper.ReadFile(_pozycja)));
            MessageBox.Show(Resources.Resources.txtPrtCSVOczekiwanie);
        }
        catch (System.Exception ex)
        {
            MessageBox.Show(Resources.Resources.ERR_MSG + ex.Message, Resources.Resources.txtWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        // This runs after both the success and the catch branch, so the caller receives OK even
        // when sending threw.
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    private void abortButton_Click(object sender, System.EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    private void FormQtyPrintAskForConfirmation_Load(object sender, System.EventArgs e)
    {
        LayoutHelper layoutHelper = new LayoutHelper();
        // Layout is reapplied on Load and on each Resize so that the docked buttons and the label
        // follow the current form size.
        layoutHelper.ApplyFormLayout(this);
    }

    private void FormQtyPrintAskForConfirmation_Resize(object sender, System.EventArgs e)
    {
        LayoutHelper layoutHelper = new LayoutHelper();
        layoutHelper.ApplyFormLayout(this);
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

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionDialog));
        this.sendButton = new System.Windows.Forms.Button();
        this.abortButton = new System.Windows.Forms.Button();
        this.hintLabel = new System.Windows.Forms.Label();
        this.buttonsPanel = new AutoSizePanel();
        this.buttonsPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // sendButton
        // 
        this.sendButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
        this.sendButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.sendButton.Font = new System.Drawing.Font("Arial Unicode MS", 11F, System.Drawing.FontStyle.Regular);
        this.sendButton.ForeColor = System.Drawing.Color.White;
        this.sendButton.Location = new System.Drawing.Point(107, 0);
        this.sendButton.Name = "sendButton";
        this.sendButton.Size = new System.Drawing.Size(211, 80);
        this.sendButton.TabIndex = 4;
        this.sendButton.Text = "Drukuj";
        this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
        // 
        // abortButton
        // 
        this.abortButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
        this.abortButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.abortButton.Font = new System.Drawing.Font("Arial Unicode MS", 11F, System.Drawing.FontStyle.Regular);
        this.abortButton.Location = new System.Drawing.Point(0, 0);
        this.abortButton.Name = "abortButton";
        this.abortButton.Size = new System.Drawing.Size(107, 80);
        this.abortButton.TabIndex = 3;
        this.abortButton.Text = "Anuluj";
        this.abortButton.Click += new System.EventHandler(this.abortButton_Click);
        // 
        // hintLabel
        // 
        this.hintLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.hintLabel.Location = new System.Drawing.Point(0, 0);
        this.hintLabel.Name = "hintLabel";
        this.hintLabel.Size = new System.Drawing.Size(318, 215);
        this.hintLabel.Text = resources.GetString("hintLabel.Text");
        // 
        // buttonsPanel
        // 
        this.buttonsPanel.Controls.Add(this.sendButton);
        this.buttonsPanel.Controls.Add(this.abortButton);
        this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonsPanel.Location = new System.Drawing.Point(0, 215);
        this.buttonsPanel.Name = "buttonsPanel";
        this.buttonsPanel.Size = new System.Drawing.Size(318, 80);
        // 
        // ActionDialog
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(318, 295);
        this.ControlBox = false;
        this.Controls.Add(this.hintLabel);
        this.Controls.Add(this.buttonsPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FormQtyPrintAskForConfirmationQty";
        this.Text = "FormQtyPrintAskForConfirmation";
        this.Load += new System.EventHandler(this.FormQtyPrintAskForConfirmation_Load);
        this.Resize += new System.EventHandler(this.FormQtyPrintAskForConfirmation_Resize);
        this.buttonsPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    private AutoSizePanel buttonsPanel;
    #endregion
}
