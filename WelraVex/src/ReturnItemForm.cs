/*
 * Records how much of a returned product goes back to a chosen warehouse location. The caller
 * fills LocationCode and ReturnRow through ShowReturnItem before the form loads. On load,
 * SelectLocation opens ShelfEditorForm for that location, and the chosen stock entry unlocks the
 * quantity box and shows OK. Scanning a shelf barcode replaces the location and reruns that
 * selection. OK checks for a positive quantity, writes it into ReturnRow marked as done, and
 * closes with DialogResult.OK so the caller can read the updated row.
 */
using WelraVex;
public sealed class ReturnItemForm : BaseScanForm {
  /// <summary>
  /// The return line is updated in place by OkButton_Click, so the caller sees the results on the
  /// same object it passed in.
  /// </summary>
  public ProviderGarleLorGTExt.GarleLorWeb.TowarRowWSZwrot ReturnRow;
  /// <summary>
  /// Set only when ShelfEditorForm closes with OK; okButton stays hidden until then, so
  /// OkButton_Click can read its expiry and attribute.
  /// </summary>
  private ProviderGarleLorGTExt.GarleLorWeb.TowarRowWSSWS selectedStock;
  /// <summary>
  /// Written only by TryReadQuantity after a successful positive parse.
  /// </summary>
  private decimal quantity;
  private System.ComponentModel.IContainer components;
  private System.Windows.Forms.Button okButton;
  public System.Windows.Forms.Button CancelButton;
  private System.Windows.Forms.Panel quantityPanel;
  private System.Windows.Forms.Label skuDescriptionLabel;
  private System.Windows.Forms.TextBox quantityTextBox;
  private System.Windows.Forms.Label messageLabel;
  private System.Windows.Forms.Label quantityLabel;
  private System.Windows.Forms.Label locationLabel;
  private AutoSizePanel bottomPanel;
  /// <summary>
  /// Empty means no location is known yet, and SelectLocation then does nothing.
  /// </summary>
  public string LocationCode = string.Empty;
  public ReturnItemForm() {
    this.InitializeComponent();
    new LayoutHelper().ApplyAutoScale((System.Windows.Forms.ContainerControl)this);
    new LayoutHelper().ScaleControl(this);
  }
  private void OnBarcodeScanned(string barcode, string symbology) {
    try {
      string error;
      // A non-empty error means the lookup failed; scannedObject is not used in that case.
      ProviderGarleLorGTExt.GarleLorWeb.ObiektZKodemKreskowym scannedObject = CreateScanContext().GetBarcodeItem(false, barcode, symbology, WelraVex.Settings.Default.IDMagazynu, true, WelraVex.FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out error);
      if (error != string.Empty) {
        logger.Error("Error: " + error);
        System.Windows.Forms.MessageBox.Show("Error: " + error);
        return;
      }
      // Only shelf results change the location; any other scanned object is ignored without a
      // message.
      if (scannedObject is ProviderGarleLorGTExt.GarleLorWeb.PolkaRowWS) {
        LocationCode = barcode;
        this.locationLabel.Text = barcode;
        this.messageLabel.Visible = false;
        this.SelectLocation();
      }
    } catch (System.Exception ex) {
      logger.Error("EWE.H", ex);
      System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
    }
  }
  public override void ProcessKeyInput(object sender, System.Windows.Forms.KeyEventArgs e) {
    try {
      // Scanner keystrokes are swallowed here so scanned characters never reach the base key
      // handling.
      if (new NumericInputParser().IsScannerKey(e)) {
        return;
      }
      // Enter in the quantity box only moves focus to OK and does not submit. Any other key while
      // the box has focus stays with the text box.
      if (e != null && e.KeyCode == System.Windows.Forms.Keys.Enter && this.quantityTextBox.Focused) {
        this.okButton.Focus();
      } else {
        if (this.quantityTextBox.Focused) {
          return;
        }
        base.ProcessKeyInput(sender, e);
      }
    } catch (System.Exception ex) {
      logger.Error("EWE.G", ex);
      System.Windows.Forms.MessageBox.Show("Error: " + ex.Message);
    }
  }
  /// <summary>
  /// Must run before the form loads, because the Load handler's SelectLocation reads both
  /// LocationCode and ReturnRow. A null returnRow throws at the label line and is only reported.
  /// </summary>
  public void ShowReturnItem(string locationCode, ProviderGarleLorGTExt.GarleLorWeb.TowarRowWSZwrot returnRow) {
    try {
      this.LocationCode = locationCode;
      if (!string.IsNullOrEmpty(locationCode)) {
        this.messageLabel.Visible = false;
      }
      this.ReturnRow = returnRow;
      this.skuDescriptionLabel.Text = "SKU: " + returnRow.TowarNazwaSymbol + " [" + returnRow.TowarNazwaPelna;
      this.locationLabel.Text = locationCode;
    } catch (System.Exception ex) {
      logger.Error("EWE.F", ex);
      System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
    }
  }
  /// <summary>
  /// Does nothing without a location; a cancelled shelf dialog leaves all fields and the OK
  /// visibility as they were.
  /// </summary>
  private void SelectLocation() {
    try {
      if (!string.IsNullOrEmpty(LocationCode)) {
        using (ShelfEditorForm shelfForm = new ShelfEditorForm()) {
          shelfForm.ShowShelf(LocationCode, ReturnRow.TowarId, ReturnRow.TowarNazwaSymbol, ReturnRow.TowarNazwaPelna);
          if (shelfForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
            this.selectedStock = shelfForm.selectedItem;
            // When MapaLokalizacjaId is 0, the box is prefilled with the entry's whole stock
            // quantity; otherwise its text is left unchanged.
            if (selectedStock.MapaLokalizacjaId == 0) {
              this.quantityTextBox.Text = DecimalExtensions.FormatDecimal(((ProviderGarleLorGTExt.GarleLorWeb.TowarRowWS)shelfForm.selectedItem).MapaStanIlosc);
            }
            new WelraVex.MyTools().SetTextboxEnabled(this.quantityTextBox, true);
            new WelraVex.MyTools().PodswietlTextBox(this.quantityTextBox);
            // Shows stock quantity, then the expiry as dd.MM.yy plus ", " when the setting is on
            // and a date is present, otherwise a space, then the attribute. If FormatDecimal gives
            // "5", there is no expiry and the attribute is "B7", the label reads "5 B7".
            this.quantityLabel.Text = DecimalExtensions.FormatDecimal(((ProviderGarleLorGTExt.GarleLorWeb.TowarRowWS)selectedStock).MapaStanIlosc) + ((WelraVex.Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci && selectedStock.MapaStanDataWaznosciSpecified && selectedStock.MapaStanDataWaznosci.HasValue) ? selectedStock.MapaStanDataWaznosci.Value.ToString("dd.MM.yy") + ", " : " ") + selectedStock.MapaStanAtrybut;
            this.messageLabel.Text = "Change";
            this.okButton.Visible = true;
          }
        }
      }
    } catch (System.Exception ex) {
      logger.Error("EWE.E", ex);
      System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
    }
  }
  /// <summary>
  /// Returns true only for a quantity above zero. A parse failure and a zero or negative value get
  /// the same message and re-highlight the box.
  /// </summary>
  public bool TryReadQuantity() {
    try {
      decimal num = new decimal(0);
      try {
        num = new NumericInputParser().ParseDecimal(this.quantityTextBox.Text);
      } catch (System.Exception) {
        System.Windows.Forms.MessageBox.Show("incorrect or zero quantity");
        new WelraVex.MyTools().PodswietlTextBox(this.quantityTextBox);
        return false;
      }
      if (num <= new decimal(0)) {
        System.Windows.Forms.MessageBox.Show("incorrect or zero quantity");
        new WelraVex.MyTools().PodswietlTextBox(this.quantityTextBox);
        return false;
      }
      this.quantity = num;
      return true;
    } catch (System.Exception ex) {
      logger.Error("EWE.D", ex);
      System.Windows.Forms.MessageBox.Show("Error: " + ex.Message);
      return false;
    }
  }
  private void OkButton_Click(object sender, System.EventArgs e) {
    try {
      if (this.TryReadQuantity()) {
        // The Specified flags are set alongside each value so the service row carries them.
        this.ReturnRow.ZwrotIlosc = quantity;
        this.ReturnRow.ZwrotIloscSpecified = true;
        this.ReturnRow.ZwrotWykonany = true;
        this.ReturnRow.ZwrotWykonanySpecified = true;
        // Expiry and attribute are copied from the selected stock only when their settings are on;
        // otherwise ReturnRow keeps its own values.
        if (WelraVex.Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci) {
          this.ReturnRow.ZwrotDataWazn = selectedStock.MapaStanDataWaznosci;
          this.ReturnRow.ZwrotDataWaznSpecified = selectedStock.MapaStanDataWaznosciSpecified;
        }
        if (WelraVex.Settings.Default.SWSDodatkowyAtrybutTekstowy) {
          this.ReturnRow.ZwrotAtrybut = selectedStock.MapaStanAtrybut;
        }
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.Close();
      }
    } catch (System.Exception ex) {
      logger.Error("EWE.C", ex);
      System.Windows.Forms.MessageBox.Show("Error: " + ex.Message);
    }
  }
  /// <summary>
  /// Leaves ReturnRow untouched.
  /// </summary>
  private void CancelButton_Click(object sender, System.EventArgs e) {
    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.Close();
  }
  /// <summary>
  /// The box starts disabled and OK hidden until a stock entry is picked; the picker opens at once
  /// if a location was passed in.
  /// </summary>
  private void ReturnItemForm_Load(object sender, System.EventArgs e) {
    try {
      this.okButton.Visible = false;
      new WelraVex.MyTools().SetTextboxEnabled(this.quantityTextBox, false);
      new WelraVex.MyTools().PodswietlTextBox(this.quantityTextBox);
      this.SelectLocation();
    } catch (System.Exception ex) {
      logger.Error("EWE.B", ex);
      System.Windows.Forms.MessageBox.Show("Error: " + ex.Message);
    }
  }
  private void ReturnItemForm_Resize(object sender, System.EventArgs e) {
    new LayoutHelper().ApplyFormLayout((System.Windows.Forms.Form)this);
  }
  protected override void Dispose(bool disposing) {
    if (disposing && this.components != null) {
      ((System.IDisposable)this.components).Dispose();
    }
    base.Dispose(disposing);
  }
  /// <summary>
  /// Registers the scan listener here, so OnBarcodeScanned is active from construction; the public
  /// CancelButton field carries the control name "cancelButton".
  /// </summary>
  private void InitializeComponent() {
    this.CancelButton = new System.Windows.Forms.Button();
    this.okButton = new System.Windows.Forms.Button();
    this.quantityPanel = new System.Windows.Forms.Panel();
    this.quantityTextBox = new System.Windows.Forms.TextBox();
    this.skuDescriptionLabel = new System.Windows.Forms.Label();
    this.messageLabel = new System.Windows.Forms.Label();
    this.quantityLabel = new System.Windows.Forms.Label();
    this.locationLabel = new System.Windows.Forms.Label();
    this.bottomPanel = new AutoSizePanel();
    this.quantityPanel.SuspendLayout();
    this.bottomPanel.SuspendLayout();
    this.SuspendLayout();
    this.CancelButton.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
    this.CancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
    this.CancelButton.Font = new System.Drawing.Font("Tahoma", 14f, System.Drawing.FontStyle.Bold);
    this.CancelButton.ForeColor = System.Drawing.Color.White;
    this.CancelButton.Location = new System.Drawing.Point(0, 0);
    this.CancelButton.Name = "cancelButton";
    this.CancelButton.Size = new System.Drawing.Size(120, 54);
    this.CancelButton.TabIndex = 7;
    this.CancelButton.Text = "Cancel";
    this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
    // 
    // searchButton1
    // 
    this.okButton.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
    this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
    this.okButton.Font = new System.Drawing.Font("Tahoma", 14f, System.Drawing.FontStyle.Bold);
    this.okButton.ForeColor = System.Drawing.Color.White;
    this.okButton.Location = new System.Drawing.Point(120, 0);
    this.okButton.Name = "searchButton1";
    this.okButton.Size = new System.Drawing.Size(120, 54);
    this.okButton.TabIndex = 6;
    this.okButton.Text = "OK";
    this.okButton.Click += new System.EventHandler(this.OkButton_Click);
    // 
    // panel2
    // 
    this.quantityPanel.BackColor = System.Drawing.Color.Red;
    this.quantityPanel.Controls.Add((System.Windows.Forms.Control)this.quantityTextBox);
    this.quantityPanel.Dock = System.Windows.Forms.DockStyle.Top;
    this.quantityPanel.Location = new System.Drawing.Point(0, 91);
    this.quantityPanel.Name = "panel2";
    this.quantityPanel.Size = new System.Drawing.Size(240, 34);
    // 
    // quantityTextBox
    // 
    this.quantityTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.quantityTextBox.Font = new System.Drawing.Font("Tahoma", 14f, System.Drawing.FontStyle.Bold);
    this.quantityTextBox.Location = new System.Drawing.Point(16, 2);
    this.quantityTextBox.Name = "quantityTextBox";
    this.quantityTextBox.Size = new System.Drawing.Size(213, 29);
    this.quantityTextBox.TabIndex = 2;
    // 
    // skuDescription2Label
    // 
    this.skuDescriptionLabel.BackColor = System.Drawing.Color.Beige;
    this.skuDescriptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
    this.skuDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Bold);
    this.skuDescriptionLabel.ForeColor = System.Drawing.Color.Navy;
    this.skuDescriptionLabel.Location = new System.Drawing.Point(0, 0);
    this.skuDescriptionLabel.Name = "skuDescription2Label";
    this.skuDescriptionLabel.Size = new System.Drawing.Size(240, 73);
    this.skuDescriptionLabel.Text = "Label2";
    this.skuDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
    // 
    // messageLabel
    // 
    this.messageLabel.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
    this.messageLabel.Dock = System.Windows.Forms.DockStyle.Top;
    this.messageLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
    this.messageLabel.Location = new System.Drawing.Point(0, 151);
    this.messageLabel.Name = "messageLabel";
    this.messageLabel.Size = new System.Drawing.Size(240, 18);
    this.messageLabel.Text = "Label5";
    this.messageLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
    // 
    // quantityLabel2
    // 
    this.quantityLabel.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
    this.quantityLabel.Dock = System.Windows.Forms.DockStyle.Top;
    this.quantityLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
    this.quantityLabel.Location = new System.Drawing.Point(0, 73);
    this.quantityLabel.Name = "quantityLabel2";
    this.quantityLabel.Size = new System.Drawing.Size(240, 18);
    this.quantityLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
    // 
    // locationLabel
    // 
    this.locationLabel.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
    this.locationLabel.Dock = System.Windows.Forms.DockStyle.Top;
    this.locationLabel.Font = new System.Drawing.Font("Tahoma", 14f, System.Drawing.FontStyle.Bold);
    this.locationLabel.ForeColor = System.Drawing.Color.Navy;
    this.locationLabel.Location = new System.Drawing.Point(0, 125);
    this.locationLabel.Name = "locationLabel";
    this.locationLabel.Size = new System.Drawing.Size(240, 26);
    this.locationLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
    // 
    // bottomPanel
    // 
    this.bottomPanel.Controls.Add((System.Windows.Forms.Control)this.CancelButton);
    this.bottomPanel.Controls.Add((System.Windows.Forms.Control)this.okButton);
    this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.bottomPanel.Location = new System.Drawing.Point(0, 246);
    this.bottomPanel.Name = "bottomPanel";
    this.bottomPanel.Size = new System.Drawing.Size(240, 54);
    // 
    // Form2
    // 
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.ClientSize = new System.Drawing.Size(240, 300);
    this.ControlBox = false;
    this.Controls.Add((System.Windows.Forms.Control)this.messageLabel);
    this.Controls.Add((System.Windows.Forms.Control)this.locationLabel);
    this.Controls.Add((System.Windows.Forms.Control)this.quantityPanel);
    this.Controls.Add((System.Windows.Forms.Control)this.quantityLabel);
    this.Controls.Add((System.Windows.Forms.Control)this.skuDescriptionLabel);
    this.Controls.Add((System.Windows.Forms.Control)this.bottomPanel);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "Form2";
    this.AddScanListener(new BarcodeScannedHandler(this.OnBarcodeScanned));
    this.Resize += new System.EventHandler(this.ReturnItemForm_Resize);
    this.Load += new System.EventHandler(this.ReturnItemForm_Load);
    this.quantityPanel.ResumeLayout(false);
    this.bottomPanel.ResumeLayout(false);
    this.ResumeLayout(false);
  }
}
