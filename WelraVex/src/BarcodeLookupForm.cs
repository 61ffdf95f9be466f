/*
 * Lets the user scan a barcode and then fill in and save a product record. The scan result's
 * runtime type decides whether the form reports a found product, reports several matches, fills
 * the location keyword or puts the raw code in the title field. Saving copies the entry panel's
 * fields into a new product row and sends it to the provider. The form closes with OK only when
 * validation passes, the provider returns no error text and the result is not added-but-unsaved;
 * Cancel closes it with Cancel.
 */
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class BarcodeLookupForm : BaseScanForm
{
    private IContainer components;

    private Button saveButton;

    public Button CancelButton;

    /// <summary>
    /// Entry panel shared by both flows: scan results are written into it, and the save handler
    /// reads every product field back from it.
    /// </summary>
    private RecordEntryPanel recordEntryPanel;

    private AutoSizePanel buttonPanel;

    private void OnBarcodeScanned(string code, string type)
    {
        try
        {
            string error = string.Empty;
            // The error text comes back through the out parameter instead of an exception, and any
            // non-empty value stops the handling before the result is examined.
            ObiektZKodemKreskowym item = CreateScanContext().GetBarcodeItemMulti(false, code, type, WelraVex.Settings.Default.IDMagazynu, true, WelraVex.FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out error);
            if (error != string.Empty)
            {
                logger.Error("Nie udało się pobrać obiektu z kodem kreskowym: " + error);
                MessageBox.Show("Błąd w obsłudze zdarzenia: " + error);
                return;
            }

            // A null result fails every is test and lands in the last branch, so an unmatched scan
            // becomes the panel's title text.
            if (item is TowarRowWS)
            {
                TowarRowWS product = (TowarRowWS)item;
                MessageBox.Show("Znaleziono towar o kodzie " + product.tw_Symbol + " o nazwie " + product.tw_Nazwa);
            }
            else if (item is TowarRowsWS)
            {
                MessageBox.Show("Dla kodu znaleziono wiele towarów");
            }
            else if (item is PolkaRowWS)
            {
                // A shelf match fills the keyword field with the shelf's own barcode, which the
                // save handler later stores as the product's location.
                recordEntryPanel.SetKeyword(((PolkaRowWS)item).KodKreskowy);
            }
            else
            {
                recordEntryPanel.SetTitle(code);
            }
        }
        catch (System.Exception ex)
        {
            logger.Error("Błąd w obsłudze zdarzenia SzukajObiektuZKodemKreskowym", ex);
            MessageBox.Show("Błąd w obsłudze zdarzenia: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    private void CancelButton_Click(object sender, System.EventArgs e)
    {
        base.DialogResult = DialogResult.Cancel;
        base.Close();
    }

    private void SaveButton_Click(object sender, System.EventArgs e)
    {
        try
        {
            // When validation fails nothing else happens and the form stays open.
            if (recordEntryPanel.ValidateAndStore())
            {
                try
                {
                    TowarRowWS product = new TowarRowWSSWS();
                    product.tw_PodstKodKresk = recordEntryPanel.GetTitle();
                    product.tw_Symbol = recordEntryPanel.GetCode();
                    product.tw_Nazwa = recordEntryPanel.GetDescription();
                    product.tw_Objetosc = recordEntryPanel.GetWeight();
                    // The paired Specified flags are set so the weight and count are sent as
                    // supplied values.
                    product.tw_ObjetoscSpecified = true;
                    product.tw_DniWaznosci = recordEntryPanel.GetCount();
                    product.tw_DniWaznosciSpecified = true;
                    product.Lokalizacja = recordEntryPanel.GetKeyword();
                    string error;
                    bool saved;
                    bool added;
                    CreateGarlelorProvider().ZapiszTowar(product, WelraVex.Settings.Default.IDMagazynu, true, out saved, out added, out error);
                    if (error != string.Empty)
                    {
                        logger.Error("Błąd w obsłudze zdarzenia TowarEdycja_ZapiszTowarEvt " + error);
                        MessageBox.Show("Błąd w obsłudze zdarzenia: " + error);
                        return;
                    }

                    // A result reported as added but not saved counts as a failure: the form logs
                    // it and stays open instead of closing with OK.
                    if (added && !saved)
                    {
                        logger.Error(StringDecoder.GetString(-1180429798) + error);
                        MessageBox.Show(StringDecoder.GetString(-1180417685));
                        return;
                    }
                }
                catch (System.Exception ex)
                {
                    logger.Error(ex);
                    MessageBox.Show("Błąd w obsłudze zakładki żądań: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    // Returning here after a service exception keeps the form open, so the OK
                    // result below is reached only on success.
                    return;
                }

                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }
        catch (System.Exception ex)
        {
            logger.Error("Błąd w obsłudze zdarzenia TowarEdycja_ZapiszTowarEvt", ex);
            MessageBox.Show("Błąd w obsłudze zdarzenia: " + ex.Message);
        }
    }

    private void FocusCodeInput(object sender, System.EventArgs e)
    {
        recordEntryPanel.FocusCode();
    }

    private void Form_Resize(object sender, System.EventArgs e)
    {
        LayoutHelper layoutHelper = new LayoutHelper();
        layoutHelper.ApplyFormLayout(this);
    }

    public BarcodeLookupForm()
    {
        InitializeComponent();
        // Controls must exist before auto-scaling runs, so InitializeComponent comes first.
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The entry panel's cancelled and submitted events reuse the two button handlers, so both
    /// paths run the same validation and close logic.
    /// </summary>
    private void InitializeComponent()
    {
        saveButton = new Button();
        CancelButton = new Button();
        recordEntryPanel = new RecordEntryPanel();
        this.buttonPanel = new AutoSizePanel();
        this.buttonPanel.SuspendLayout();
        SuspendLayout();
        saveButton.BackColor = Color.FromArgb(0, 192, 0);
        saveButton.Dock = DockStyle.Fill;
        saveButton.Font = new Font("Arial", 14f, FontStyle.Bold);
        saveButton.ForeColor = Color.White;
        saveButton.Location = new Point(120, 0);
        saveButton.Name = "dgScanDeleteButton";
        saveButton.Size = new Size(109, 54);
        saveButton.TabIndex = 6;
        saveButton.Text = "Zapisz";
        saveButton.Click += new System.EventHandler(SaveButton_Click);
        CancelButton.BackColor = Color.FromArgb(192, 0, 0);
        CancelButton.Dock = DockStyle.Left;
        CancelButton.Font = new Font("Arial", 14f, FontStyle.Bold);
        CancelButton.ForeColor = Color.White;
        CancelButton.Location = new Point(0, 0);
        CancelButton.Name = "dgScanButton";
        CancelButton.Size = new Size(120, 54);
        CancelButton.TabIndex = 7;
        CancelButton.Text = "Anuluj";
        CancelButton.Click += new System.EventHandler(CancelButton_Click);
        recordEntryPanel.Dock = DockStyle.Fill;
        recordEntryPanel.Location = new Point(0, 0);
        recordEntryPanel.Name = "towarDodajNowy";
        recordEntryPanel.Size = new Size(229, 250);
        recordEntryPanel.TabIndex = 6;
        recordEntryPanel.SetCountVisible(true);
        recordEntryPanel.AddCancelledHandler(new System.EventHandler(CancelButton_Click));
        recordEntryPanel.AddSubmittedHandler(new System.EventHandler(SaveButton_Click));
        this.buttonPanel.Controls.Add(saveButton);
        this.buttonPanel.Controls.Add(CancelButton);
        this.buttonPanel.Dock = DockStyle.Bottom;
        this.buttonPanel.Location = new Point(0, 250);
        this.buttonPanel.Name = "panel1";
        this.buttonPanel.Size = new Size(229, 54);
        base.AutoScaleMode = AutoScaleMode.None;
        base.ClientSize = new Size(229, 304);
        base.ControlBox = false;
        base.Controls.Add(recordEntryPanel);
        base.Controls.Add(this.buttonPanel);
        base.FormBorderStyle = FormBorderStyle.None;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "dgScan";
        AddScanListener(new BarcodeScannedHandler(this.OnBarcodeScanned));
        base.Resize += new System.EventHandler(Form_Resize);
        base.Load += new System.EventHandler(FocusCodeInput);
        this.buttonPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
}
