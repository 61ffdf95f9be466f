using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal sealed class SettingsProgressForm : Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.Label infolabel;
    private System.Windows.Forms.LinkLabel linkLabel1;
    private System.Windows.Forms.Panel lpanel;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Panel panelKontrolki;
    private System.Windows.Forms.Label label1;

    public SettingsProgressForm()
    {
        InitializeComponent();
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsProgressForm));
        this.progressBar1 = new System.Windows.Forms.ProgressBar();
        this.infolabel = new System.Windows.Forms.Label();
        this.linkLabel1 = new System.Windows.Forms.LinkLabel();
        this.lpanel = new System.Windows.Forms.Panel();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.panelKontrolki = new System.Windows.Forms.Panel();
        this.label1 = new System.Windows.Forms.Label();
        this.panelKontrolki.SuspendLayout();
        this.SuspendLayout();
        // 
        // progressBar1
        // 
        this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.progressBar1.Location = new System.Drawing.Point(0, 128);
        this.progressBar1.Name = "progressBar1";
        this.progressBar1.Size = new System.Drawing.Size(220, 20);
        // 
        // infolabel
        // 
        this.infolabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.infolabel.ForeColor = System.Drawing.Color.Firebrick;
        this.infolabel.Location = new System.Drawing.Point(3, 9);
        this.infolabel.Name = "infolabel";
        this.infolabel.Size = new System.Drawing.Size(67, 13);
        this.infolabel.Text = "Ostrzeżenie";
        // 
        // linkLabel1
        // 
        this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
        this.linkLabel1.Location = new System.Drawing.Point(3, 22);
        this.linkLabel1.Name = "linkLabel1";
        this.linkLabel1.Size = new System.Drawing.Size(140, 13);
        this.linkLabel1.TabIndex = 8;
        this.linkLabel1.Text = "Pobieranie parametrów !";
        // 
        // lpanel
        // 
        this.lpanel.Location = new System.Drawing.Point(3, 39);
        this.lpanel.Name = "lpanel";
        this.lpanel.Size = new System.Drawing.Size(220, 2);
        // 
        // pictureBox1
        // 
        this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
        this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
        this.pictureBox1.Location = new System.Drawing.Point(0, 0);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(220, 64);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        // 
        // panelKontrolki
        // 
        this.panelKontrolki.BackColor = System.Drawing.Color.Transparent;
        this.panelKontrolki.Controls.Add(this.label1);
        this.panelKontrolki.Controls.Add(this.infolabel);
        this.panelKontrolki.Controls.Add(this.lpanel);
        this.panelKontrolki.Controls.Add(this.linkLabel1);
        this.panelKontrolki.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelKontrolki.Location = new System.Drawing.Point(0, 64);
        this.panelKontrolki.Name = "panelKontrolki";
        this.panelKontrolki.Size = new System.Drawing.Size(220, 64);
        // 
        // label1
        // 
        this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.label1.Location = new System.Drawing.Point(0, 44);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(220, 20);
        this.label1.Text = "Text";
        this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // SettingsProgressForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoScroll = true;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.ClientSize = new System.Drawing.Size(220, 148);
        this.ControlBox = false;
        this.Controls.Add(this.panelKontrolki);
        this.Controls.Add(this.pictureBox1);
        this.Controls.Add(this.progressBar1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FormOstrzezenie";
        this.Text = "Ostrzeżenie";
        this.panelKontrolki.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    public void UstawPostep(int wartosc, int maksimum)
    {
        // The maximum is set first, so a value above the old maximum is in range.
        this.progressBar1.Maximum = maksimum;
        this.progressBar1.Value = wartosc;
        this.progressBar1.Update();
    }
}
