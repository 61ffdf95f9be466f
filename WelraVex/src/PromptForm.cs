/*
 * Shows a borderless dialog that asks for a whole number. ShowPrompt fills the title and message
 * and preselects the input text. The OK button or Enter parses the text into ResultValue and
 * closes with DialogResult.OK, while Cancel, Escape or key value 125 close with
 * DialogResult.Cancel. A parse failure is logged and shown in a message box, and the form stays
 * open. LayoutHelper reapplies the layout on load and on every resize.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using log4net;
using WelraVex;

sealed class PromptForm : Form {
    private IContainer components;
    private Label errorLabel;

    public TextBox InputBox;

    private Button okButton;
    private Button cancelButton;
    private Panel inputPanel;
    private Label inputLabel;
    private Label messageLabel;
    private Label titleLabel;
    private StackPanel buttonPanel;

    /// <summary>
    /// Holds the last parsed number, so it stays 0 when the dialog is cancelled or parsing never
    /// succeeds.
    /// </summary>
    public int ResultValue = 0;
    ILog log = LogManager.GetLogger(typeof(PromptForm));

    public PromptForm() {
        this.InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        new LayoutHelper().ScaleControl(this);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        this.errorLabel = new Label();
        this.InputBox = new TextBox();
        this.okButton = new Button();
        this.cancelButton = new Button();
        this.inputPanel = new Panel();
        this.inputLabel = new Label();
        this.messageLabel = new Label();
        this.titleLabel = new Label();
        this.buttonPanel = new StackPanel();
        this.inputPanel.SuspendLayout();
        this.buttonPanel.SuspendLayout();
        base.SuspendLayout();

        this.errorLabel.Dock = DockStyle.Fill;
        this.errorLabel.Font = new Font(StringDecoder.GetString((-1180404667)), 12f, FontStyle.Regular);
        this.errorLabel.ForeColor = Color.Red;
        this.errorLabel.Location = new Point(0, 119);
        this.errorLabel.Name = StringDecoder.GetString((-1180403140));
        this.errorLabel.Size = new Size(318, 56);
        this.errorLabel.Text = StringDecoder.GetString((-1180404413));
        this.errorLabel.Visible = false;

        this.InputBox.Dock = DockStyle.Fill;
        this.InputBox.Font = new Font(StringDecoder.GetString((-1180404667)), 14f, FontStyle.Bold);
        this.InputBox.Location = new Point(56, 0);
        this.InputBox.Name = StringDecoder.GetString((-1180403155));
        this.InputBox.Size = new Size(262, 29);
        this.InputBox.TabIndex = 4;

        this.okButton.BackColor = Color.FromArgb(0, 192, 0);
        this.okButton.Dock = DockStyle.Fill;
        this.okButton.Font = new Font(StringDecoder.GetString((-1180404667)), 11f, FontStyle.Bold);
        this.okButton.ForeColor = Color.White;
        this.okButton.Location = new Point(0, 0);
        this.okButton.Name = StringDecoder.GetString((-1180404618));
        this.okButton.Size = new Size(318, 60);
        this.okButton.TabIndex = 8;
        this.okButton.Text = StringDecoder.GetString((-1180404615));
        this.okButton.Click += new EventHandler(this.OkButton_Click);

        this.cancelButton.BackColor = Color.FromArgb(192, 0, 0);
        this.cancelButton.Dock = DockStyle.Bottom;
        this.cancelButton.Font = new Font(StringDecoder.GetString((-1180404667)), 11f, FontStyle.Bold);
        this.cancelButton.ForeColor = Color.White;
        this.cancelButton.Location = new Point(0, 60);
        this.cancelButton.Name = StringDecoder.GetString((-1180404626));
        this.cancelButton.Size = new Size(318, 60);
        this.cancelButton.TabIndex = 9;
        this.cancelButton.Text = StringDecoder.GetString((-1180404579));
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);

        this.inputPanel.BackColor = Color.LightSalmon;
        this.inputPanel.Controls.Add(this.InputBox);
        this.inputPanel.Controls.Add(this.inputLabel);
        this.inputPanel.Dock = DockStyle.Top;
        this.inputPanel.Location = new Point(0, 89);
        this.inputPanel.Name = StringDecoder.GetString((-1180404458));
        this.inputPanel.Size = new Size(318, 30);

        this.inputLabel.Dock = DockStyle.Left;
        this.inputLabel.Font = new Font(StringDecoder.GetString((-1180404667)), 12f, FontStyle.Bold);
        this.inputLabel.Location = new Point(0, 0);
        this.inputLabel.Name = StringDecoder.GetString((-1180404159));
        this.inputLabel.Size = new Size(56, 30);
        this.inputLabel.Text = StringDecoder.GetString((-1180403109));
        this.messageLabel.Dock = DockStyle.Top;
        this.messageLabel.Font = new Font(StringDecoder.GetString((-1180404667)), 12f, FontStyle.Bold);
        this.messageLabel.Location = new Point(0, 22);
        this.messageLabel.Name = StringDecoder.GetString((-1180403082));
        this.messageLabel.Size = new Size(318, 67);
        this.messageLabel.Text = StringDecoder.GetString((-1180403097));

        this.titleLabel.Dock = DockStyle.Top;
        this.titleLabel.Font = new Font(StringDecoder.GetString((-1180404667)), 10f, FontStyle.Bold);
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Name = StringDecoder.GetString((-1180403089));
        this.titleLabel.Size = new Size(318, 22);
        this.titleLabel.Text = StringDecoder.GetString((-1180403044));

        this.buttonPanel.Controls.Add(this.okButton);
        this.buttonPanel.Controls.Add(this.cancelButton);
        this.buttonPanel.Dock = DockStyle.Bottom;
        this.buttonPanel.Location = new Point(0, 175);
        this.buttonPanel.Name = StringDecoder.GetString((-1180403021));
        this.buttonPanel.Size = new Size(318, 120);

        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.Beige;
        this.ClientSize = new Size(318, 295);
        this.ControlBox = false;
        this.Controls.Add(this.errorLabel);
        this.Controls.Add(this.buttonPanel);
        this.Controls.Add(this.inputPanel);
        this.Controls.Add(this.messageLabel);
        this.Controls.Add(this.titleLabel);
        this.FormBorderStyle = FormBorderStyle.None;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringDecoder.GetString((-1180402992));
        this.Load += new EventHandler(this.PromptForm_Load);
        this.Resize += new EventHandler(this.PromptForm_Resize);
        this.KeyDown += new KeyEventHandler(this.PromptForm_KeyDown);
        this.inputPanel.ResumeLayout(false);
        this.buttonPanel.ResumeLayout(false);
        base.ResumeLayout(false);
    }

    private void OkButton_Click(object sender, EventArgs e) {
        try {
            // If ParseInt throws, the assignment and the close are skipped, so DialogResult stays
            // unset and the user can correct the text.
            this.ResultValue = new NumericInputParser().ParseInt(InputBox.Text);

            DialogResult = DialogResult.OK;
            Close();
        } catch (Exception ex) {
            log.Error(StringDecoder.GetString((-1180402953)), ex);
            MessageBox.Show(StringDecoder.GetString((-1180405087)) + ex.Message);
        }
    }

    public void ShowPrompt(string title, string message) {
        try {
            titleLabel.Text = title;
            messageLabel.Text = message;
            InputBox.Text = StringDecoder.GetString((-1180402915));
            
            // Selecting the whole preset text means the first keystroke replaces it instead of
            // appending to it.
            InputBox.SelectionStart = 0;
            InputBox.SelectionLength = InputBox.Text.Length;
            InputBox.Focus();
        } catch (Exception ex) {
            log.Error(StringDecoder.GetString((-1180402939)), ex);
            MessageBox.Show(StringDecoder.GetString((-1180405087)) + ex.Message);
        }
    }

    private void CancelButton_Click(object sender, EventArgs e) {
        this.DialogResult = DialogResult.Cancel;
        Close();
    }

    private void PromptForm_KeyDown(object sender, KeyEventArgs e) {
        try {
            // Keys matched by IsScannerKey return here, before the Enter and Escape checks can act
            // on them.
            if(new NumericInputParser().IsScannerKey(e)) return;

            if (e != null && e.KeyCode == Keys.Enter) {
                // Enter reuses the OK handler, which never reads its null arguments, so parse
                // errors are reported the same way as a click.
                this.OkButton_Click(null, null);
            }
            if(e != null && (e.KeyCode == Keys.Escape || e.KeyValue==125)) {
                this.DialogResult = DialogResult.Cancel;
                Close();
            }

        } catch (Exception ex) {
            log.Error(StringDecoder.GetString((-1180402911)), ex);
            MessageBox.Show(StringDecoder.GetString((-1180405087)) + ex.Message);
        }
    }

    private void PromptForm_Resize(object sender, EventArgs e) {
        // Both Resize and Load call this, so the layout is redone whenever the form size changes,
        // not just once.
        new LayoutHelper().ApplyFormLayout(this);
    }

    private void PromptForm_Load(object sender, EventArgs e) {
        new LayoutHelper().ApplyFormLayout(this);
    }
}
