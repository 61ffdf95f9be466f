/*
 * Decides whether a newer software version must be acknowledged before continuing, and shows its
 * change notes in a borderless dialog. `CheckForUpdate` is called on an instance made with the
 * public parameterless constructor. It returns true without showing anything when scaling is
 * enabled, a debugger is attached, or the new version is not greater than the current one.
 * Otherwise it opens a second instance through the private constructor, which loads the changes
 * file into a read-only text box. OK stays disabled until the confirmation box is checked, and the
 * method returns true only when that dialog closes with OK.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using log4net;

internal sealed class UpdateDialog : Form
{
    private string version;
    // Wymagane przez projektanta.
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.CheckBox checkBoxConfirm;
    private System.Windows.Forms.Button buttonOk;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Panel panelAccept;
    private System.Windows.Forms.Label labelAccept;
    private System.Windows.Forms.Label labelInfo;
    private System.Windows.Forms.TextBox textChanges;
    private AutoSizePanel panelCommands;
    /// <summary>
    /// Only for CheckForUpdate, which opens the window itself when there is a newer version.
    /// </summary>
    public UpdateDialog()
    {
    }

    /// <summary>
    /// Okno informujące o zmianie wersji oprogramowania
    /// </summary>
    /// <param name="newVersion">wersja w string</param>
    /// <param name="changesFile">plik z opisem zmian</param>
    private UpdateDialog(string newVersion, string changesFile) : base()
    {
        this.InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        new LayoutHelper().ScaleControl(this);
        // The check box starts unchecked, so OK begins disabled and follows it from then on via
        // `CheckBoxConfirm_CheckStateChanged`.
        buttonOk.Enabled = checkBoxConfirm.Checked;
        var bytes = FileHelper.ReadFile(changesFile);
        // The file bytes are decoded with the system's default encoding, so the notes must be
        // saved in that encoding to display correctly.
        var text = System.Text.Encoding.Default.GetString(bytes, 0, bytes.Length);
        this.textChanges.Text = text;
        version = newVersion;
    }

    /// <summary>
    /// Publiczna wersja okna
    /// </summary>
    /// <returns>
    /// False jeżeli wybrano anulowanie
    /// </returns>
    public bool CheckForUpdate(string currentVersion, string newVersion, string changesFile)
    {
        if (ScalingDefaults.GetScalingEnabled() || Debugger.IsAttached)
        {
            return true;
        }
        // The `Version` constructor throws on null or malformed strings such as "1", and nothing
        // here catches it, so the exception reaches the caller.
        var current = new Version(currentVersion);
        var latest = new Version(newVersion);
        if ((latest.Major > current.Major) || (latest.Major == current.Major && latest.Minor > current.Minor) || (latest.Major == current.Major && latest.Minor == current.Minor && latest.Build > current.Build) || (latest.Major == current.Major && latest.Minor == current.Minor && latest.Build == current.Build && latest.Revision > current.Revision))
        {
            using (var dialog = new UpdateDialog(newVersion, changesFile))
            {
                // Any result other than OK, including Cancel, makes the method return false;
                // `using` disposes the dialog afterwards.
                bool result = dialog.ShowDialog() == DialogResult.OK;
                return result;
            }
        }
        else
        {
            return true;
        }
    }

    private void CheckBoxConfirm_CheckStateChanged(object sender, EventArgs e)
    {
        this.buttonOk.Enabled = this.checkBoxConfirm.Checked;
    }

    private void ButtonCancel_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    /// <summary>
    /// Zamyka okno z OK tylko po zaakceptowaniu instrukcji
    /// </summary>
    private void ButtonOk_Click(object sender, EventArgs e)
    {
        // Checked again here so a click can never close with OK unless the instructions were
        // confirmed.
        if (this.checkBoxConfirm.Checked)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }

    private void UpdateDialog_Resize(object sender, EventArgs e)
    {
        new LayoutHelper().ApplyFormLayout(this);
    }

    /// <summary>
    /// Layout is also applied on load, before any resize happens, so the first display is already
    /// laid out.
    /// </summary>
    private void UpdateDialog_Load(object sender, EventArgs e)
    {
        new LayoutHelper().ApplyFormLayout(this);
    }

    // Formularz overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
        // Components are released only on an explicit dispose, while the base form is disposed in
        // both cases.
        if (disposing)
        {
            if ((components != null))
            {
                this.components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    //UWAGA: Procedura wymagana przez projektanta formularzy Windows
    //Może być modyfikowana przy użyciu projektanta formularzy Windows.
    //Nie należy modyfikować przy użyciu edytora kodu.
    private void InitializeComponent()
    {
        this.checkBoxConfirm = new System.Windows.Forms.CheckBox();
        this.buttonOk = new System.Windows.Forms.Button();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.panelAccept = new System.Windows.Forms.Panel();
        this.labelAccept = new System.Windows.Forms.Label();
        this.labelInfo = new System.Windows.Forms.Label();
        this.textChanges = new System.Windows.Forms.TextBox();
        this.panelCommands = new AutoSizePanel();
        this.panelAccept.SuspendLayout();
        this.panelCommands.SuspendLayout();
        this.SuspendLayout();
        //
        //checkBox_Confirm
        //
        this.checkBoxConfirm.Dock = System.Windows.Forms.DockStyle.Left;
        this.checkBoxConfirm.Location = new System.Drawing.Point(0, 0);
        this.checkBoxConfirm.Name = "checkBox_Confirm";
        this.checkBoxConfirm.Size = new System.Drawing.Size(34, 37);
        this.checkBoxConfirm.TabIndex = 0;
        this.checkBoxConfirm.CheckStateChanged += CheckBoxConfirm_CheckStateChanged;
        //
        //cmd_OK
        //
        this.buttonOk.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
        this.buttonOk.Dock = System.Windows.Forms.DockStyle.Right;
        this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold);
        this.buttonOk.ForeColor = System.Drawing.Color.White;
        this.buttonOk.Location = new System.Drawing.Point(159, 0);
        this.buttonOk.Name = "cmd_OK";
        this.buttonOk.Size = new System.Drawing.Size(159, 50);
        this.buttonOk.TabIndex = 1;
        this.buttonOk.Text = "OK";
        this.buttonOk.Click += ButtonOk_Click;
        //
        //cmd_Cancel
        //
        this.buttonCancel.BackColor = System.Drawing.Color.Red;
        this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold);
        this.buttonCancel.ForeColor = System.Drawing.Color.White;
        this.buttonCancel.Location = new System.Drawing.Point(0, 0);
        this.buttonCancel.Name = "cmd_Cancel";
        this.buttonCancel.Size = new System.Drawing.Size(159, 50);
        this.buttonCancel.TabIndex = 2;
        this.buttonCancel.Text = "Anuluj";
        this.buttonCancel.Click += ButtonCancel_Click;
        //
        //Panel__Accept_Instructions
        //
        this.panelAccept.Controls.Add(this.labelAccept);
        this.panelAccept.Controls.Add(this.checkBoxConfirm);
        this.panelAccept.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelAccept.Location = new System.Drawing.Point(0, 208);
        this.panelAccept.Name = "Panel__Accept_Instructions";
        this.panelAccept.Size = new System.Drawing.Size(318, 37);
        //
        //label2
        //
        this.labelAccept.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelAccept.Location = new System.Drawing.Point(34, 0);
        this.labelAccept.Name = "label2";
        this.labelAccept.Size = new System.Drawing.Size(284, 37);
        this.labelAccept.Text = "Zaakceptowano instrukcje z szkoleń GMP dla produkcji biosurowców";
        //
        //lab_Info
        //
        this.labelInfo.Dock = System.Windows.Forms.DockStyle.Top;
        this.labelInfo.Location = new System.Drawing.Point(0, 0);
        this.labelInfo.Name = "lab_Info";
        this.labelInfo.Size = new System.Drawing.Size(318, 57);
        this.labelInfo.Text = "Versja oprogramowania v 1.0.14763.29216 jest nieaktualna. Poniższa wersja zawiera zmiany: ";
        //
        //txt_Changes
        //
        this.textChanges.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textChanges.Location = new System.Drawing.Point(0, 57);
        this.textChanges.MaxLength = 104767;
        this.textChanges.Multiline = true;
        this.textChanges.Name = "txt_Changes";
        this.textChanges.ReadOnly = true;
        this.textChanges.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.textChanges.Size = new System.Drawing.Size(318, 151);
        this.textChanges.TabIndex = 7;
        //
        //pnl_CMD_Panel
        //
        this.panelCommands.Controls.Add(this.buttonCancel);
        this.panelCommands.Controls.Add(this.buttonOk);
        this.panelCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelCommands.Location = new System.Drawing.Point(0, 245);
        this.panelCommands.Name = "pnl_CMD_Panel";
        this.panelCommands.Size = new System.Drawing.Size(318, 50);
        //
        //frm_New_Version_Dlg
        //
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(318, 295);
        this.ControlBox = false;
        this.Controls.Add(this.textChanges);
        this.Controls.Add(this.labelInfo);
        this.Controls.Add(this.panelAccept);
        this.Controls.Add(this.panelCommands);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frm_New_Version_Dlg";
        this.Text = "frm_New_Version_Dlg";
        this.Load += UpdateDialog_Load;
        this.Resize += UpdateDialog_Resize;
        this.panelAccept.ResumeLayout(false);
        this.panelCommands.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
