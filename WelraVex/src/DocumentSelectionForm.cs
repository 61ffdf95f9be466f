/*
 * Lets the user choose how many open documents to take over, then sends each one to the provider.
 * LoadDocuments keeps only rows where both OsobaRealizujaca and NrKuwPolaOdstawczego are empty and
 * stores them in documents. It then calls RefreshCounts, which fills the quantity box and the
 * radio labels from that array. OkButton_Click reads the quantity and filters by the radio choice.
 * It stamps the logged-in user on the first rows and sends each one to the provider, then closes
 * the form. LoadDocuments must run before the radios change or OK is pressed, because both paths
 * read documents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using WelraVex;

public sealed class DocumentSelectionForm : BaseScanForm
{
    /// <summary>
    /// Null until LoadDocuments runs. RefreshCounts and OkButton_Click both read it, so reaching
    /// them earlier throws inside their catch blocks, which only log and show the error.
    /// </summary>
    private ProviderGarleLorGTExt.GarleLorWeb.DokumentRowWS_Kompletacja[] documents;
    private System.ComponentModel.IContainer components = null;
    private AutoSizePanel buttonPanel;
    private Button okButton;
    public Button cancelButton;
    private Label titleLabel;
    public TextBox quantityTextBox;
    public Label infoLabel;
    private Label quantityLabel;
    private RadioButton singleItemRadioButton;
    private RadioButton allRadioButton;

    public void LoadDocuments(ProviderGarleLorGTExt.GarleLorWeb.DokumentRowWS_Kompletacja[] rows)
    {
        try
        {
            // A null rows argument makes Where throw ArgumentNullException, which the catch below
            // logs and reports, leaving documents unchanged.
            var trueDocuments = rows.Where(d => string.IsNullOrEmpty(d.OsobaRealizujaca) && string.IsNullOrEmpty(d.NrKuwPolaOdstawczego)).ToArray();

            this.documents = trueDocuments;

            if (this.documents != null)
            {
                this.RefreshCounts(null, null);
            }
        }
        catch (System.Exception err)
        {
            logger.Error(StringDecoder.GetString(-1180369260), err);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + err.Message);
            return;
        }
    }

    private void OkButton_Click(object sender, System.EventArgs e)
    {
        try
        {
            if (!WelraVex.FormMain.Ochrona.UprawnionyKomunikat((WelraVex.Others.Ochroniarz.Permission)2020950)) { return; }

            int ilosc = new NumericInputParser().ParseInt(this.quantityTextBox.Text);
            // With the single-item radio checked, only rows whose RazemPozycji is 1 qualify;
            // otherwise every loaded row does. Rows keep their stored order, so the first ilosc of
            // them are processed.
            var selected = this.documents.Where(d => !this.singleItemRadioButton.Checked || d.RazemPozycji == 1).ToArray();

            // Clamp to what is available: asking for 5 when 3 rows match processes 3. A quantity
            // of 0 or less, or no matching rows, skips the block below, so nothing is sent and the
            // form stays open.
            if (selected.Length < ilosc) { ilosc = selected.Length; }
            int _il = ilosc;
            if (_il > 0)
            {
                List<string> ErrorList = new List<string>();
                for (int i = 0; i < _il; i++)
                {
                    // The stamp is made before the provider call and stays on the row even when
                    // the call reports an error.
                    selected[i].OsobaRealizujaca = WelraVex.FormMain.ZalogowanyUzytkownik_ImieiNazwisko;
                    selected[i].OsobyRealizujace = StringDecoder.GetString(-1180404056) + WelraVex.FormMain.ZalogowanyUzytkownik_ImieiNazwisko;

                    string blad3 = String.Empty;
                    // Each row gets its own call. Text returned in blad3 marks that row as failed
                    // without stopping the loop. An exception ends the loop at once and leaves the
                    // rows already sent as they are.
                    base.CreateGarlelorProvider().Kompletacja_ZamowienieNadajIDrukujIdJednorazowy(new ProviderGarleLorGTExt.GarleLorWeb.SynchInput_Dokumenty[0],
                                                                           selected[i], WelraVex.Settings.Default.IDMagazynu, true, new WelraVex.MyTools().GenerujParametryFiltr(),
                                                                           out blad3);

                    if (blad3 != String.Empty)
                    {
                        logger.Error(StringDecoder.GetString(-1180369245) + blad3);
                        ErrorList.Add(selected[i].NumerPelny + StringDecoder.GetString(-1180419828) + blad3);
                    }
                }

                // Cancel only when every processed row failed. For example, 3 rows with 3 errors
                // gives Cancel, while 3 rows with 1 error shows the list below and still returns
                // OK.
                if (ErrorList.Count == _il)
                {
                    MessageBox.Show(StringDecoder.GetString(-1180369158),
                                    StringDecoder.GetString(-1180369105),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information,
                                    MessageBoxDefaultButton.Button1);
                    using (var infoLinii = new WelraVex.Others.MultilineTextInfoForm())
                    {
                        infoLinii.InfoHeader = StringDecoder.GetString(-1180369058);
                        infoLinii.InfoLines = ErrorList;
                        infoLinii.ShowDialog();
                    }

                    this.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    if (ErrorList.Count > 0)
                    {
                        MessageBox.Show(StringDecoder.GetString(-1180369053),
                                        StringDecoder.GetString(-1180368980),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning,
                                        MessageBoxDefaultButton.Button1);
                        using (var infoLinii = new WelraVex.Others.MultilineTextInfoForm())
                        {
                            infoLinii.InfoHeader = StringDecoder.GetString(-1180368931);
                            infoLinii.InfoLines = ErrorList;
                            infoLinii.ShowDialog();
                        }

                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }

                base.Close();
            }
        }
        catch (Exception err)
        {
            logger.Error(StringDecoder.GetString(-1180368914), err);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + err.Message,
                            String.Empty,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1);
        }
    }

    private void CancelButton_Click(object sender, System.EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        base.Close();
    }

    private void Form_Resize(object sender, System.EventArgs e)
    {
        new LayoutHelper().ApplyFormLayout(this);
    }

    private void RefreshCounts(object sender, System.EventArgs e)
    {
        try
        {
            // Both counts come from the whole loaded array, not from the typed quantity. For
            // example, 7 rows of which 4 have RazemPozycji 1 put 4 in the box in single mode and 7
            // in all mode.
            int wypelnione = this.documents.Where(d => d.RazemPozycji == 1).Count();
            int wszystkie = this.documents.Length;

            if (this.singleItemRadioButton.Checked)
            {
                quantityTextBox.Text = wypelnione.ToString(StringDecoder.GetString(-1180416707));
            }
            else
            {
                quantityTextBox.Text = wszystkie.ToString(StringDecoder.GetString(-1180416707));
            }

            singleItemRadioButton.Text = StringDecoder.GetString(-1180370888) + wypelnione.ToString(StringDecoder.GetString(-1180416707)) + StringDecoder.GetString(-1180415534);
            allRadioButton.Text = StringDecoder.GetString(-1180370862) + wszystkie.ToString(StringDecoder.GetString(-1180416707)) + StringDecoder.GetString(-1180415534);

            new WelraVex.MyTools().PodswietlTextBox(this.quantityTextBox);
        }
        catch (Exception err)
        {
            logger.Error(StringDecoder.GetString(-1180370868), err);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + err.Message,
                            String.Empty,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1);
        }
    }

    private void OnBarcodeScanned(string code, string type)
    {
        // Scans play no part in selection here; each scan only triggers a message through
        // MessageDeduplicator.
        MessageDeduplicator.ShowMessageOnce(StringDecoder.GetString(-1180372609));
    }

    public override void ProcessKeyInput(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        try
        {
            // Keys recognised as scanner input return here, so they neither move focus nor reach
            // base.ProcessKeyInput.
            if (new NumericInputParser().IsScannerKey(e))
            {
                return;
            }

            // Enter in the quantity box only moves focus to OK; a second Enter then goes to the
            // base handler, because the box is no longer focused. Other keys reach the base only
            // while the box lacks focus.
            if (e != null && e.KeyCode == Keys.Enter &&
                this.quantityTextBox.Focused)
            {
                this.okButton.Focus();
            }
            else if (this.quantityTextBox.Focused == false)
            {
                base.ProcessKeyInput(sender, e);
            }
            return;
        }
        catch (Exception err)
        {
            logger.Error(StringDecoder.GetString(-1180370810), err);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + err.Message);
            return;
        }
    }

    public DocumentSelectionForm()
    {
        // InitializeComponent runs first so the controls exist when ApplyAutoScale receives the
        // form.
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null)) { this.components.Dispose(); }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Docking follows the Controls.Add order in reverse. buttonPanel, added last, docks to the
    /// bottom first, and the Top-docked controls then stack from the title down to the two radios,
    /// matching their Location values. Checked is set before CheckedChanged is wired, so
    /// RefreshCounts does not run here while documents is still null.
    /// </summary>
    private void InitializeComponent()
    {
        this.buttonPanel = new AutoSizePanel();
        this.okButton = new Button();
        this.cancelButton = new Button();
        this.titleLabel = new Label();
        this.quantityTextBox = new TextBox();
        this.infoLabel = new Label();
        this.quantityLabel = new Label();
        this.singleItemRadioButton = new RadioButton();
        this.allRadioButton = new RadioButton();
        this.buttonPanel.SuspendLayout();
        base.SuspendLayout();
        this.buttonPanel.Controls.Add(this.okButton);
        this.buttonPanel.Controls.Add(this.cancelButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 246);
        this.buttonPanel.Name = StringDecoder.GetString(-1180404573);
        this.buttonPanel.Size = new System.Drawing.Size(240, 54);
        this.okButton.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
        this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.okButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12f, System.Drawing.FontStyle.Bold);
        this.okButton.ForeColor = System.Drawing.Color.White;
        this.okButton.Location = new System.Drawing.Point(119, 0);
        this.okButton.Name = StringDecoder.GetString(-1180370772);
        this.okButton.Size = new System.Drawing.Size(121, 54);
        this.okButton.TabIndex = 11;
        this.okButton.Text = StringDecoder.GetString(-1180370727);
        this.okButton.Click += new System.EventHandler(this.OkButton_Click);
        this.cancelButton.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.cancelButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12f, System.Drawing.FontStyle.Bold);
        this.cancelButton.ForeColor = System.Drawing.Color.White;
        this.cancelButton.Location = new System.Drawing.Point(0, 0);
        this.cancelButton.Name = StringDecoder.GetString(-1180420987);
        this.cancelButton.Size = new System.Drawing.Size(119, 54);
        this.cancelButton.TabIndex = 22;
        this.cancelButton.Text = StringDecoder.GetString(-1180417566);
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        this.titleLabel.BackColor = System.Drawing.Color.Beige;
        this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.titleLabel.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11f, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Navy;
        this.titleLabel.Location = new System.Drawing.Point(0, 0);
        this.titleLabel.Name = StringDecoder.GetString(-1180420866);
        this.titleLabel.Size = new System.Drawing.Size(240, 22);
        this.titleLabel.Text = StringDecoder.GetString(-1180370744);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.quantityTextBox.Dock = System.Windows.Forms.DockStyle.Top;
        this.quantityTextBox.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 14f, System.Drawing.FontStyle.Bold);
        this.quantityTextBox.Location = new System.Drawing.Point(0, 102);
        this.quantityTextBox.Name = StringDecoder.GetString(-1180403155);
        this.quantityTextBox.Size = new System.Drawing.Size(240, 29);
        this.quantityTextBox.TabIndex = 20;
        this.quantityTextBox.Text = StringDecoder.GetString(-1180419378);
        this.infoLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.infoLabel.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10f, System.Drawing.FontStyle.Bold);
        this.infoLabel.Location = new System.Drawing.Point(0, 22);
        this.infoLabel.Name = StringDecoder.GetString(-1180414682);
        this.infoLabel.Size = new System.Drawing.Size(240, 60);
        this.infoLabel.Text = StringDecoder.GetString(-1180370707);
        this.infoLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.quantityLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.quantityLabel.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12f, System.Drawing.FontStyle.Bold);
        this.quantityLabel.Location = new System.Drawing.Point(0, 82);
        this.quantityLabel.Name = StringDecoder.GetString(-1180404434);
        this.quantityLabel.Size = new System.Drawing.Size(240, 20);
        this.quantityLabel.Text = StringDecoder.GetString(-1180370590);
        this.singleItemRadioButton.Checked = true;
        this.singleItemRadioButton.Dock = System.Windows.Forms.DockStyle.Top;
        this.singleItemRadioButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12f, System.Drawing.FontStyle.Bold);
        this.singleItemRadioButton.Location = new System.Drawing.Point(0, 131);
        this.singleItemRadioButton.Name = StringDecoder.GetString(-1180370507);
        this.singleItemRadioButton.Size = new System.Drawing.Size(240, 40);
        this.singleItemRadioButton.TabIndex = 26;
        this.singleItemRadioButton.Text = StringDecoder.GetString(-1180370476);
        this.singleItemRadioButton.CheckedChanged += new System.EventHandler(this.RefreshCounts);
        this.allRadioButton.Dock = System.Windows.Forms.DockStyle.Top;
        this.allRadioButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12f, System.Drawing.FontStyle.Bold);
        this.allRadioButton.Location = new System.Drawing.Point(0, 171);
        this.allRadioButton.Name = StringDecoder.GetString(-1180370496);
        this.allRadioButton.Size = new System.Drawing.Size(240, 40);
        this.allRadioButton.TabIndex = 27;
        this.allRadioButton.TabStop = false;
        this.allRadioButton.Text = StringDecoder.GetString(-1180370461);
        this.allRadioButton.CheckedChanged += new System.EventHandler(this.RefreshCounts);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.PaleGoldenrod;
        base.ClientSize = new System.Drawing.Size(240, 300);
        this.ControlBox = false;
        base.Controls.Add(this.allRadioButton);
        base.Controls.Add(this.singleItemRadioButton);
        base.Controls.Add(this.quantityTextBox);
        base.Controls.Add(this.quantityLabel);
        base.Controls.Add(this.infoLabel);
        base.Controls.Add(this.titleLabel);
        base.Controls.Add(this.buttonPanel);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringDecoder.GetString(-1180370401);
        this.AddScanListener(new BarcodeScannedHandler(this.OnBarcodeScanned));
        base.Resize += new System.EventHandler(this.Form_Resize);
        this.buttonPanel.ResumeLayout(false);
        base.ResumeLayout(false);
    }

}
