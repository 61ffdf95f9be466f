/*
 * Builds a fixed-size white panel with a logo image docked across the top, a bold red label, a
 * link label and a thin separator beneath it, then rescales it through LayoutHelper.
 */
using System.Windows.Forms;
using System.ComponentModel;

sealed class AboutPanel : UserControl {
    private IContainer components;

    private Panel separatorPanel;
    private LinkLabel linkLabel;
    private Label versionLabel;
    private PictureBox logoPictureBox;

    public AboutPanel()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutPanel));
        this.separatorPanel = new System.Windows.Forms.Panel();
        this.linkLabel = new System.Windows.Forms.LinkLabel();
        this.versionLabel = new System.Windows.Forms.Label();
        this.logoPictureBox = new System.Windows.Forms.PictureBox();
        this.SuspendLayout();

        this.separatorPanel.Location = new System.Drawing.Point(3, 117);
        this.separatorPanel.Name = StringDecoder.GetString((-1180404458));
        this.separatorPanel.Size = new System.Drawing.Size(257, 2);

        this.linkLabel.Font = new System.Drawing.Font(StringDecoder.GetString((-1180405843)), 8.25F, System.Drawing.FontStyle.Regular);
        this.linkLabel.Location = new System.Drawing.Point(3, 100);
        this.linkLabel.Name = StringDecoder.GetString((-1180405793));
        this.linkLabel.Size = new System.Drawing.Size(140, 13);
        this.linkLabel.TabIndex = 5;
        this.linkLabel.Text = StringDecoder.GetString((-1180405812));

        this.versionLabel.Font = new System.Drawing.Font(StringDecoder.GetString((-1180405843)), 8.25F, System.Drawing.FontStyle.Bold);
        this.versionLabel.ForeColor = System.Drawing.Color.Firebrick;
        this.versionLabel.Location = new System.Drawing.Point(3, 87);
        this.versionLabel.Name = StringDecoder.GetString((-1180404159));
        this.versionLabel.Size = new System.Drawing.Size(67, 13);
        this.versionLabel.Text = StringDecoder.GetString((-1180405778));

        this.logoPictureBox.Dock = System.Windows.Forms.DockStyle.Top;
        this.logoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.GetString((-1180407778)))));
        this.logoPictureBox.Location = new System.Drawing.Point(0, 0);
        this.logoPictureBox.Name = StringDecoder.GetString((-1180407754));
        this.logoPictureBox.Size = new System.Drawing.Size(271, 84);

        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.White;
        this.Controls.Add(this.logoPictureBox);
        this.Controls.Add(this.versionLabel);
        this.Controls.Add(this.linkLabel);
        this.Controls.Add(this.separatorPanel);
        this.Name = StringDecoder.GetString((-1180405778));
        this.Size = new System.Drawing.Size(271, 125);
        this.ResumeLayout(false);
    }
}
