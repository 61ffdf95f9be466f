/*
 * Shows a modal, borderless message window with a single OK button. ShowMessage creates the form,
 * puts the text in messageLabel and blocks in ShowDialog until OK sets DialogResult and closes it.
 * It then disposes the form. LayoutHelper.ApplyFormLayout runs on Load and again on every Resize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal sealed class MessageForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Button okButton;
    public System.Windows.Forms.Label messageLabel;

    public static void ShowMessage(string message)
    {
        using (var frm = new MessageForm())
        {
            frm.messageLabel.Text = message;
            frm.ShowDialog();
        }
    }

    private void OkButton_Click(object sender, System.EventArgs e)
    {
        this.DialogResult = DialogResult.OK;
        base.Close();
    }

    private void Form_Resize(object sender, System.EventArgs e)
    {
        LayoutHelper wn = new LayoutHelper();
        wn.ApplyFormLayout(this);
    }

    /// <summary>
    /// Applying the layout on Load covers the first display, whether or not a Resize follows.
    /// </summary>
    private void Form_Load(object sender, System.EventArgs e)
    {
        LayoutHelper wn = new LayoutHelper();
        wn.ApplyFormLayout(this);
    }

    public MessageForm()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null)) { this.components.Dispose(); }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.okButton = new System.Windows.Forms.Button();
        this.messageLabel = new System.Windows.Forms.Label();
        base.SuspendLayout();
        this.okButton.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
        this.okButton.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.okButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11f, System.Drawing.FontStyle.Bold);
        this.okButton.ForeColor = System.Drawing.Color.White;
        this.okButton.Location = new System.Drawing.Point(0, 232);
        this.okButton.Name = StringDecoder.GetString(-1180404618);
        this.okButton.Size = new System.Drawing.Size(318, 63);
        this.okButton.TabIndex = 6;
        this.okButton.Text = StringDecoder.GetString(-1180404615);
        this.okButton.Click += new System.EventHandler(this.OkButton_Click);
        this.messageLabel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        this.messageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.messageLabel.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11f, System.Drawing.FontStyle.Bold);
        this.messageLabel.ForeColor = System.Drawing.Color.Maroon;
        this.messageLabel.Location = new System.Drawing.Point(0, 0);
        this.messageLabel.Name = StringDecoder.GetString(-1180408641);
        this.messageLabel.Size = new System.Drawing.Size(318, 232);
        this.messageLabel.Text = StringDecoder.GetString(-1180404082);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoScroll = true;
        base.ClientSize = new System.Drawing.Size(318, 295);
        this.ControlBox = false;
        base.Controls.Add(this.messageLabel);
        base.Controls.Add(this.okButton);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringDecoder.GetString(-1180408664);
        this.Text = StringDecoder.GetString(-1180408636);
        base.Load += new System.EventHandler(this.Form_Load);
        base.Resize += new System.EventHandler(this.Form_Resize);
        base.ResumeLayout(false);
    }
}
