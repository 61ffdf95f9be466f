using System.Windows.Forms;

namespace WelraVex.Inwentaryzacja
{
    public partial class Polka
    {
        private System.ComponentModel.IContainer components = null;
        private Button buttonWyjdz;
        private Button buttonEdytuj;
        private Label labelNrPolki;
        private Button buttonBarCode;
        private Panel panelTop;
        private PaintRelay listBox1;
        private AutoSizePanel panelBottom;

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
            this.buttonWyjdz = new System.Windows.Forms.Button();
            this.buttonEdytuj = new System.Windows.Forms.Button();
            this.labelNrPolki = new System.Windows.Forms.Label();
            this.buttonBarCode = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.listBox1 = new PaintRelay();
            this.panelBottom = new AutoSizePanel();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonWyjdz
            // 
            this.buttonWyjdz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonWyjdz.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 14F, System.Drawing.FontStyle.Bold);
            this.buttonWyjdz.Location = new System.Drawing.Point(0, 0);
            this.buttonWyjdz.Name = StringDecoder.GetString(-1180427338);
            this.buttonWyjdz.Size = new System.Drawing.Size(155, 54);
            this.buttonWyjdz.TabIndex = 5;
            this.buttonWyjdz.Text = StringDecoder.GetString(-1180417566);
            this.buttonWyjdz.Click += new System.EventHandler(this.buttonWyjdz_Click);
            // 
            // buttonEdytuj
            // 
            this.buttonEdytuj.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonEdytuj.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 14F, System.Drawing.FontStyle.Bold);
            this.buttonEdytuj.Location = new System.Drawing.Point(155, 0);
            this.buttonEdytuj.Name = StringDecoder.GetString(-1180421031);
            this.buttonEdytuj.Size = new System.Drawing.Size(165, 54);
            this.buttonEdytuj.TabIndex = 4;
            this.buttonEdytuj.Text = StringDecoder.GetString(-1180421004);
            this.buttonEdytuj.Click += new System.EventHandler(this.buttonEdytuj_Click);
            // 
            // labelNrPolki
            // 
            this.labelNrPolki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNrPolki.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
            this.labelNrPolki.Location = new System.Drawing.Point(111, 0);
            this.labelNrPolki.Name = StringDecoder.GetString(-1180427349);
            this.labelNrPolki.Size = new System.Drawing.Size(209, 20);
            this.labelNrPolki.Text = StringDecoder.GetString(-1180427304);
            this.labelNrPolki.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonBarCode
            // 
            this.buttonBarCode.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.buttonBarCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonBarCode.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
            this.buttonBarCode.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.buttonBarCode.Location = new System.Drawing.Point(0, 0);
            this.buttonBarCode.Name = StringDecoder.GetString(-1180427313);
            this.buttonBarCode.Size = new System.Drawing.Size(111, 20);
            this.buttonBarCode.TabIndex = 17;
            this.buttonBarCode.Text = StringDecoder.GetString(-1180427270);
            this.buttonBarCode.Click += new System.EventHandler(this.buttonBarCode_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelNrPolki);
            this.panelTop.Controls.Add(this.buttonBarCode);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = StringDecoder.GetString(-1180404458);
            this.panelTop.Size = new System.Drawing.Size(320, 20);
            // 
            // listBox1
            // 
            this.listBox1.SetAlternateColor(System.Drawing.Color.LightYellow);
            this.listBox1.SetShowGridLines(true);
            this.listBox1.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
            this.listBox1.SetLinesPerItem(2);
            this.listBox1.Location = new System.Drawing.Point(0, 20);
            this.listBox1.Name = StringDecoder.GetString(-1180420941);
            this.listBox1.SelectedIndex = -1;
            this.listBox1.Size = new System.Drawing.Size(320, 226);
            this.listBox1.TabIndex = 11;
            this.listBox1.Text = StringDecoder.GetString(-1180418927);
            this.listBox1.AddPaintingHandler(new PaintItemHandler(this.listBox1_DrawItem));
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonWyjdz);
            this.panelBottom.Controls.Add(this.buttonEdytuj);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 246);
            this.panelBottom.Name = StringDecoder.GetString(-1180404573);
            this.panelBottom.Size = new System.Drawing.Size(320, 54);
            // 
            // Polka
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = StringDecoder.GetString(-1180427281);
            this.Size = new System.Drawing.Size(320, 300);
            this.panelTop.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
