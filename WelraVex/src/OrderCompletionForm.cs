/*
 * Hosts a PickingScreen in a borderless form for completing an order document.
 * LoadDocumentPositions must run first: it checks the picking permission, fetches the document's
 * lines from the service and hands them to the screen. Each scanned code is resolved by the
 * service into a product, a product set, a shelf or a pallet field, and is routed to the matching
 * screen handler. When the screen reports through its callback, the form asks for confirmation. It
 * then approves the order as complete, with optional export and print, or as problematic, and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex;
using WelraVex.Others;

public sealed class OrderCompletionForm : BaseScanForm
{
    public OrderCompletionForm()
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
        this.magazynWydawaniaUC1 = new PickingScreen();
        this.SuspendLayout();
        // 
        // magazynWydawaniaUC1
        // 
        this.magazynWydawaniaUC1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.magazynWydawaniaUC1.Location = new System.Drawing.Point(0, 0);
        this.magazynWydawaniaUC1.Name = "MagazynWydawaniaUC1";
        this.magazynWydawaniaUC1.Size = new System.Drawing.Size(320, 300);
        this.magazynWydawaniaUC1.TabIndex = 26;
        this.magazynWydawaniaUC1.AddItemsChangedHandler(new BoolChangedCallback(this.magazynWydawaniaUC1_buttonDokumentOK_Clicked));
        // 
        // MagazynWydawaniaForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(320, 300);
        this.ControlBox = false;
        this.Controls.Add(this.magazynWydawaniaUC1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "MagazynWydawaniaForm";
        this.SetPanelVisible(true);
        this.AddScanListener(new BarcodeScannedHandler(this.HDCodeScanning));
        this.Resize += new System.EventHandler(this.MagazynWydawaniaForm_Resize);
        this.ResumeLayout(false);

    }

    #endregion

    private System.ComponentModel.IContainer components = null;
    private PickingScreen magazynWydawaniaUC1;

    /// <summary>
    /// Reapplies the shared form layout on every resize.
    /// </summary>
    private void MagazynWydawaniaForm_Resize(object sender, EventArgs e)
    {
        LayoutHelper layoutHelper = new LayoutHelper();
        layoutHelper.ApplyFormLayout(this);            
    }

    private void HDCodeScanning(string kod, string kodBarcode)
    {
        try
        {
            // The service reports failure by setting err to a non-empty text. A null err would
            // also fail the comparison below and count as an error.
            string err = string.Empty;

            // sprawdzam czy kod nie jest numerem dokumentu
            ObiektZKodemKreskowym obiektZkodemKreskowym = this.CreateScanContext().GetBarcodeItemMulti(true, kod, kodBarcode, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko,
                out err);
            if (err != string.Empty)
            {
                logger.Error("Błąd: " + err);
                MessageBox.Show("Błąd:" + err);
                return;
            }

            // No object matches the code, so the scan is silently ignored.
            if (obiektZkodemKreskowym == null)
            {// nie znaleziono obiektu o podanym kodzie
                return;
            }

            if (obiektZkodemKreskowym is TowarRowWS)
            {
                magazynWydawaniaUC1.HandleProductScan((TowarRowWS)obiektZkodemKreskowym);
                return;
            }
            else if (obiektZkodemKreskowym is TowarRowsWS)
            {
                // With exactly one product it is handled directly. With more than one, a chooser
                // dialog opens, and the chosen product is handled only if the dialog returns OK.
                // An empty set does nothing.
                if (((TowarRowsWS)obiektZkodemKreskowym).Towary.Length == 1)
                    this.magazynWydawaniaUC1.HandleProductScan(((TowarRowsWS)obiektZkodemKreskowym).Towary[0]);

                if (((TowarRowsWS)obiektZkodemKreskowym).Towary.Length > 1)
                {
                    // The chooser is disposed when the block ends, whether or not a product was
                    // chosen.
                    using (SzukanieTowaruForm szukanieTowaruForm = new SzukanieTowaruForm())
                    {
                        szukanieTowaruForm.ZastosujTrybWybierania();
                        szukanieTowaruForm.WyswietlTowary(((TowarRowsWS)obiektZkodemKreskowym).Towary);
                        if (szukanieTowaruForm.ShowDialog() == DialogResult.OK)
                        {
                            this.magazynWydawaniaUC1.HandleProductScan(szukanieTowaruForm.WybranyTowar);
                            return;
                        }
                    }
                }
            }
            else if (obiektZkodemKreskowym is PolkaRowWS)
            {
                magazynWydawaniaUC1.HandleShelfScan((PolkaRowWS)obiektZkodemKreskowym);
                return;
            }
            else if (obiektZkodemKreskowym is KuwPoleOdstwczeWS)
            {
                this.magazynWydawaniaUC1.TryHandlePalletScan((KuwPoleOdstwczeWS)obiektZkodemKreskowym);
                return;
            }
        }
        catch (Exception ex)
        {
            logger.Error("Error: ", ex);
            MessageBox.Show("Błąd:" + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    /// <summary>
    /// Receives the screen's callback. The flag chooses between approving a complete order and
    /// approving a problematic one.
    /// </summary>
    private void magazynWydawaniaUC1_buttonDokumentOK_Clicked(bool kompletne)
    {
        try
        {
            if (kompletne)
            {
                using (ScanPackingDialog dialog = new ScanPackingDialog())
                {
                    dialog.SetHeaderText(StringDecoder.GetString(-1180371551));
                    dialog.mainLabel.Text = this.magazynWydawaniaUC1.DocumentLabel.Text;
                    dialog.confirmCheckBox.Visible = true;
                    // The checkbox starts from the saved setting. On OK its state is saved back,
                    // so the next confirmation opens with the user's last choice, and it is then
                    // passed on as the export-and-print flag.
                    dialog.confirmCheckBox.Checked = Settings.Default.UI_Kompletowanie_ExportujIDrukuj_Checked;
                    dialog.confirmCheckBox.Text = StringDecoder.GetString(-1180371480);
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        Settings settings = Settings.Default;
                        settings.UI_Kompletowanie_ExportujIDrukuj_Checked = dialog.confirmCheckBox.Checked;
                        settings.Save();
                        this.ZatwierdzSkompletowaneZamowienie(dialog.confirmCheckBox.Checked);
                    }
                }
            }
            else
            {
                using (ScanPackingDialog dialog = new ScanPackingDialog())
                {
                    dialog.SetHeaderText(StringDecoder.GetString(-1180371402));
                    dialog.mainLabel.Text = this.magazynWydawaniaUC1.DocumentLabel.Text;
                    dialog.confirmCheckBox.Visible = false;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // Calls this class's own CreateGarlelorProvider, which approves the order
                        // as problematic.
                        this.CreateGarlelorProvider();
                    }
                }
            }

            // Reached whether or not the confirmation dialog was accepted, so the form closes with
            // OK in both branches. Only an exception keeps it open.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180371329), ex);
            MessageBox.Show("Błąd:" + ex.Message);
        }
    }

    /// <summary>
    /// Returns false without the picking permission, on a service error or on an exception. It
    /// returns true only after the screen has the document and its lines.
    /// </summary>
    public bool LoadDocumentPositions(DokumentRowWS_Kompletacja dokument)
    {
        try
        {
            if (!FormMain.Ochrona.UprawnionyKomunikat(Ochroniarz.Permission.Kompletacja))
                return false;

            string err = string.Empty;
            DokumentPozycjaRowWS_Kompletacja[] pozycje = this.CreateScanContext().GetPickingOrderLines(dokument, Settings.Default.IDMagazynu, out err);
            if (err != string.Empty)
            {
                logger.Error(StringDecoder.GetString(-1180371328) + err);
                MessageBox.Show("Błąd:" + err);
                return false;
            }

            // The lines array is copied into a new list; a null array would throw here and end in
            // the catch, returning false.
            this.magazynWydawaniaUC1.LoadDocument(dokument, new List<DokumentPozycjaRowWS_Kompletacja>(pozycje));
            return true;
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180371248), ex);
            MessageBox.Show(StringDecoder.GetString(-1180414018) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            return false;
        }
    }

    /// <summary>
    /// Approves a fully picked order. An error stops processing. A warning is logged and shown but
    /// does not stop processing. If the service requires an action and did not finish, an extra
    /// message follows.
    /// </summary>
    private void ZatwierdzSkompletowaneZamowienie(bool exportujIDrukuj)
    {
        try
        {
            string err = string.Empty;
            string ostrzezenie = string.Empty;
            bool zakonczono, wymaganaAkcja;
            // Uses the provider built from the ZamRealizujDrukujTimeout setting instead of the
            // base default.
            this.CreateGarlelorProviderById(Settings.Default.ZamRealizujDrukujTimeout).Kompletacja_ZatwierdzSkompletowaneZamowienieIExportujDrukuj(exportujIDrukuj, true, this.magazynWydawaniaUC1.Document, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu, true, out zakonczono, out wymaganaAkcja, out err, out ostrzezenie);
            if (err != string.Empty)
            {
                logger.Error(StringDecoder.GetString(-1180371232) + err);
                MessageBox.Show("Błąd:" + err);
                return;
            }

            if (ostrzezenie != string.Empty)
            {
                logger.Warn(StringDecoder.GetString(-1180371165) + ostrzezenie);
                MessageBox.Show(StringDecoder.GetString(-1180423297) + ostrzezenie);
            }

            if (wymaganaAkcja && !zakonczono)
                MessageBox.Show(StringDecoder.GetString(-1180371102));
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180371001), ex);
            MessageBox.Show(StringDecoder.GetString(-1180414018) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    /// <summary>
    /// Approves the current document as a problematic order and reports errors and unfinished
    /// required actions in the same way as the complete-order path.
    /// </summary>
    internal void CreateGarlelorProvider()
    {
        try
        {
            string err = string.Empty;
            bool zakonczono, wymaganaAkcja;
            // The base prefix is required: this method has the same name and no parameters, so an
            // unqualified call would resolve to itself.
            base.CreateGarlelorProvider().Kompletacja_ZatwierdzProblematyczneZamowienie(this.magazynWydawaniaUC1.Document, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu, true, out zakonczono, out wymaganaAkcja, out err);
            if (err != string.Empty)
            {
                logger.Error(StringDecoder.GetString(-1180372967) + err);
                MessageBox.Show("Błąd:" + err);
                return;
            }

            if (wymaganaAkcja && !zakonczono)
                MessageBox.Show(StringDecoder.GetString(-1180371102));
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180372901), ex);
            MessageBox.Show(StringDecoder.GetString(-1180414018) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }
}
