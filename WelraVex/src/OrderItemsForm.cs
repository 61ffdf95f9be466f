/*
 * Hosts a delivery-items control that fills the form and routes barcode scans into it. A scan is
 * resolved through a scan-context lookup. A single item goes straight to the control, several
 * items go to a search dialog for the user to choose one, and no match is reported as an unknown
 * code. ShowDocumentItems loads a document's lines through the provider and displays them. Service
 * errors and exceptions are logged and shown in a message box. The child's exit button closes the
 * form with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelraVex;
using WelraVex.Dostawy;
using WelraVex.Others;
using ProviderGarleLorGTExt.GarleLorWeb;

public sealed class OrderItemsForm : BaseScanForm
{
    private IContainer components;
    private PozycjeDostawy pozycjeDostawy;

    public OrderItemsForm()
    {
        InitializeComponent();
        // Runs after InitializeComponent so the child control already exists when scaling is
        // applied.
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

    private void InitializeComponent()
    {
        pozycjeDostawy = new PozycjeDostawy();
        base.SuspendLayout();
        pozycjeDostawy.Dock = DockStyle.Fill;
        pozycjeDostawy.Location = new Point(0, 0);
        pozycjeDostawy.Name = StringDecoder.GetString(-1180414250);
        pozycjeDostawy.Size = new Size(240, 300);
        pozycjeDostawy.TabIndex = 0;
        pozycjeDostawy.buttonWyjdzClickedEvt += new CloseRequested(this.OnExitClicked);
        base.AutoScaleMode = AutoScaleMode.None;
        base.ClientSize = new Size(240, 300);
        base.ControlBox = false;
        base.Controls.Add(pozycjeDostawy);
        base.FormBorderStyle = FormBorderStyle.None;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringDecoder.GetString(-1180414272);
        AddScanListener(new BarcodeScannedHandler(this.OnBarcodeScanned));
        base.Resize += new EventHandler(this.OnFormResize);
        base.ResumeLayout(false);
    }

    private void OnFormResize(object sender, EventArgs e)
    {
        // The layout is reapplied on every resize, not only once at construction.
        LayoutHelper layoutHelper = new LayoutHelper();
        layoutHelper.ApplyFormLayout(this);
    }

    private void OnExitClicked()
    {
        base.DialogResult = DialogResult.Cancel;
        base.Close();
    }

    private void OnBarcodeScanned(string code, string codeType)
    {
        try
        {
            string error = string.Empty;
            ObiektZKodemKreskowym scanned = CreateScanContext().GetBarcodeItemMulti(true, code, codeType, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out error);
            // The lookup reports failure through the out string, so any non-empty text aborts
            // before the result is inspected.
            if (error != string.Empty)
            {
                logger.Error(StringDecoder.GetString(-1180414215) + error);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + error);
                return;
            }
            // When the displayed delivery has DokTyp 9, the scan is dropped, though the lookup has
            // already run.
            if (pozycjeDostawy.PokazywanaDostawa != null && pozycjeDostawy.PokazywanaDostawa.DokTyp == 9)
            {
                return;
            }
            if (scanned is TowarRowWS)
            {
                pozycjeDostawy.OdczytanoPozycjeAsortymentuEvt((TowarRowWS)scanned);
            }
            else if (scanned is TowarRowsWS)
            {
                // Only an OK result forwards the chosen item; the using block disposes the dialog
                // either way.
                using (SzukanieTowaruForm searchForm = new SzukanieTowaruForm())
                {
                    searchForm.ZastosujTrybWybierania();
                    searchForm.WyswietlTowary(((TowarRowsWS)scanned).Towary);
                    if (searchForm.ShowDialog() == DialogResult.OK)
                    {
                        pozycjeDostawy.OdczytanoPozycjeAsortymentuEvt(searchForm.WybranyTowar);
                    }
                }
            }
            else if (scanned == null)
            {
                // A null result means the code matched nothing; result types other than the three
                // checked are ignored.
                pozycjeDostawy.OdczytanoNieznanyKod(code, codeType);
            }
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180414154), ex);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    public bool ShowDocumentItems(DokumentRowWS_PZPW document)
    {
        try
        {
            string error = string.Empty;
            // Failure comes back through the out string; the method returns true only after the
            // items are displayed.
            DokumentPozycjaRowWS_PZPW[] items = base.CreateGarlelorProvider().PZPW_PobierzPozycje(document, out error);
            if (error != string.Empty)
            {
                logger.Error(StringDecoder.GetString(-1180414140) + error);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + error);
                return false;
            }
            pozycjeDostawy.WyswietlZawartosc(document, items.ToList());
            return true;
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180414101), ex);
            MessageBox.Show(StringDecoder.GetString(-1180414018) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            return false;
        }
    }
}
