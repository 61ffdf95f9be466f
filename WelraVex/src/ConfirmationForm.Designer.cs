partial class ConfirmationForm
{
  /// <summary>
  /// Required designer variable.
  /// </summary>
  private System.ComponentModel.IContainer components = null;

  public ConfirmationForm()
  {
    InitializeComponent();
    new LayoutHelper().ApplyAutoScale(this);
  }

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  #region Windows Form Designer generated code

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
    this.button2 = new System.Windows.Forms.Button();
    this.label6 = new System.Windows.Forms.Label();
    this.panel2 = new StackPanel();
    this.button3 = new System.Windows.Forms.Button();
    this.panel2.SuspendLayout();
    this.SuspendLayout();
    // 
    // button2
    // 
    this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
    this.button2.Dock = System.Windows.Forms.DockStyle.Top;
    this.button2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
    this.button2.ForeColor = System.Drawing.Color.White;
    this.button2.Location = new System.Drawing.Point(0, 0);
    this.button2.Name = "button2";
    this.button2.Size = new System.Drawing.Size(320, 170);
    this.button2.TabIndex = 8;
    this.button2.Text = "ZWYKŁY";
    this.button2.Click += new System.EventHandler(this.button2_Click);
    // 
    // label6
    // 
    this.label6.Dock = System.Windows.Forms.DockStyle.Top;
    this.label6.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
    this.label6.Location = new System.Drawing.Point(0, 0);
    this.label6.Name = "label6";
    this.label6.Size = new System.Drawing.Size(320, 20);
    this.label6.Text = "Wybierz typ zamówienia";
    this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // panel2
    // 
    this.panel2.Controls.Add(this.button3);
    this.panel2.Controls.Add(this.button2);
    this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
    this.panel2.Location = new System.Drawing.Point(0, 20);
    this.panel2.Name = "panel2";
    this.panel2.Size = new System.Drawing.Size(320, 280);
    // 
    // button3
    // 
    this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
    this.button3.Dock = System.Windows.Forms.DockStyle.Fill;
    this.button3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
    this.button3.ForeColor = System.Drawing.Color.White;
    this.button3.Location = new System.Drawing.Point(0, 170);
    this.button3.Name = "button3";
    this.button3.Size = new System.Drawing.Size(320, 110);
    this.button3.TabIndex = 15;
    this.button3.Text = "DO USUNIĘCIA PALETY";
    this.button3.Click += new System.EventHandler(this.button3_Click);
    // 
    // ConfirmationForm
    // 
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.ClientSize = new System.Drawing.Size(320, 300);
    this.ControlBox = false;
    this.Controls.Add(this.panel2);
    this.Controls.Add(this.label6);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "ConfirmationForm";
    this.AddScanListener(new BarcodeScannedHandler(this.BarcodeScanned));
    this.Resize += new System.EventHandler(this.ConfirmationForm_Resize);
    this.Load += new System.EventHandler(this.ConfirmationForm_Load);
    this.panel2.ResumeLayout(false);
    this.ResumeLayout(false);
  }

  #endregion
  private System.Windows.Forms.Button button2;
  private System.Windows.Forms.Label label6;
  private StackPanel panel2;
  private System.Windows.Forms.Button button3;
}
