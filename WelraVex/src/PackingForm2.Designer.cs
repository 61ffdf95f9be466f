partial class PackingForm2
{
  /// <summary>
  /// Required designer variable.
  /// </summary>
  private System.ComponentModel.IContainer components = null;

  public PackingForm2()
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
    this.Pakowanie_PakowanieControl1 = new PackingItemForm();
    this.SuspendLayout();
    // 
    // Pakowanie_PakowanieControl1
    // 
    this.Pakowanie_PakowanieControl1.Dock = System.Windows.Forms.DockStyle.Fill;
    this.Pakowanie_PakowanieControl1.Location = new System.Drawing.Point(0, 0);
    this.Pakowanie_PakowanieControl1.Name = "Pakowanie_PakowanieControl1";
    this.Pakowanie_PakowanieControl1.Size = new System.Drawing.Size(320, 300);
    this.Pakowanie_PakowanieControl1.TabIndex = 0;
    this.Pakowanie_PakowanieControl1.AddAllVerifiedHandler(new BoolValueCallback(this.OnAllVerified));
    // 
    // PackingForm2
    // 
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.ClientSize = new System.Drawing.Size(320, 300);
    this.ControlBox = false;
    this.Controls.Add(this.Pakowanie_PakowanieControl1);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "Pakowanie";
    this.SetPanelVisible(true);
    this.AddScanListener(new BarcodeScannedHandler(this.KeyDownHandler));
    this.Resize += new System.EventHandler(this.PackingForm2_Resize);
    this.ResumeLayout(false);
  }

  #endregion

  private PackingItemForm Pakowanie_PakowanieControl1;

}
