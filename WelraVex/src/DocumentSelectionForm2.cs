/*
 * Dialog that lets the user search for order documents fetched from the server and pick one of
 * them. Pressing Enter or the search button passes the search text to
 * WczytanoListeZamowien_PONOWNIE, which replaces the documents array and hands it to the list
 * control. The list control then calls lbx_DrawItem to paint each document on two lines. OK closes
 * the dialog with DialogResult.OK only while a document is selected, and the caller reads that
 * document through GetSelectedDocument. The "Odśwież listę" button opens PositionPickerForm for
 * the selected document's positions.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using WelraVex;
using ProviderGarleLorGTExt;
using ProviderGarleLorGTExt.GarleLorWeb;

public sealed class DocumentSelectionForm2 : BaseScanForm
{
    private IContainer components = null;

    public DocumentSelectionForm2()
    {
        InitializeComponent();
        // Runs after InitializeComponent so that all child controls already exist when scaling is
        // applied.
        new LayoutHelper().ApplyAutoScale(this);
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
        this.lbxZamowienia = new PaintRelay();
        this.btnAllREFRESH = new System.Windows.Forms.Button();
        this.btnOK = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.lblInfo = new System.Windows.Forms.Label();
        this.panelTranznoslny2 = new AutoSizePanel();
        this.pnDawca = new System.Windows.Forms.Panel();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.btnSzukajTekst = new System.Windows.Forms.Button();
        this.panelTranznoslny2.SuspendLayout();
        this.pnDawca.SuspendLayout();
        this.SuspendLayout();
        // 
        // lbxZamowienia
        // 
        this.lbxZamowienia.SetAlternateColor(System.Drawing.Color.LightYellow);
        this.lbxZamowienia.BackColor = System.Drawing.Color.Azure;
        this.lbxZamowienia.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbxZamowienia.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.lbxZamowienia.SetLinesPerItem(2);
        this.lbxZamowienia.Location = new System.Drawing.Point(0, 46);
        this.lbxZamowienia.Name = "lbxZamowienia";
        this.lbxZamowienia.SetSelectedIndex(-1);
        this.lbxZamowienia.Size = new System.Drawing.Size(240, 200);
        this.lbxZamowienia.TabIndex = 22;
        this.lbxZamowienia.Text = "tekstKolorowyLosowyKolor1";
        this.lbxZamowienia.AddPaintingHandler(new PaintItemHandler(this.lbx_DrawItem));
        // 
        // btnAllREFRESH
        // 
        this.btnAllREFRESH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
        this.btnAllREFRESH.Dock = System.Windows.Forms.DockStyle.Fill;
        this.btnAllREFRESH.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.btnAllREFRESH.ForeColor = System.Drawing.Color.White;
        this.btnAllREFRESH.Location = new System.Drawing.Point(78, 0);
        this.btnAllREFRESH.Name = "btnAllREFRESH";
        this.btnAllREFRESH.Size = new System.Drawing.Size(85, 54);
        this.btnAllREFRESH.TabIndex = 9;
        this.btnAllREFRESH.Text = "Odśwież listę";
        this.btnAllREFRESH.Click += new System.EventHandler(this.btnAllREFRESH_Click);
        // 
        // btnOK
        // 
        this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
        this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
        this.btnOK.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.btnOK.ForeColor = System.Drawing.Color.White;
        this.btnOK.Location = new System.Drawing.Point(163, 0);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(77, 54);
        this.btnOK.TabIndex = 6;
        this.btnOK.Text = "Wybierz";
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.cancelButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.cancelButton.ForeColor = System.Drawing.Color.White;
        this.cancelButton.Location = new System.Drawing.Point(0, 0);
        this.cancelButton.Name = "btnAnuluj";
        this.cancelButton.Size = new System.Drawing.Size(78, 54);
        this.cancelButton.TabIndex = 8;
        this.cancelButton.Text = "Anuluj";
        this.cancelButton.Click += new System.EventHandler(this.btnAnuluj_Click);
        // 
        // lblInfo
        // 
        this.lblInfo.BackColor = System.Drawing.Color.Beige;
        this.lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblInfo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lblInfo.ForeColor = System.Drawing.Color.Navy;
        this.lblInfo.Location = new System.Drawing.Point(0, 0);
        this.lblInfo.Name = "lblInfo";
        this.lblInfo.Size = new System.Drawing.Size(240, 22);
        this.lblInfo.Text = "Poinstrukcja: Wybierz z listy";
        this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // panelTranznoslny2
        // 
        this.panelTranznoslny2.Controls.Add(this.btnAllREFRESH);
        this.panelTranznoslny2.Controls.Add(this.btnOK);
        this.panelTranznoslny2.Controls.Add(this.cancelButton);
        this.panelTranznoslny2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelTranznoslny2.Location = new System.Drawing.Point(0, 246);
        this.panelTranznoslny2.Name = "panelTranznoslny2";
        this.panelTranznoslny2.Size = new System.Drawing.Size(240, 54);
        // 
        // pnDawca
        // 
        this.pnDawca.Controls.Add(this.searchTextBox);
        this.pnDawca.Controls.Add(this.btnSzukajTekst);
        this.pnDawca.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnDawca.Location = new System.Drawing.Point(0, 22);
        this.pnDawca.Name = "pnDawca";
        this.pnDawca.Size = new System.Drawing.Size(240, 24);
        // 
        // searchTextBox
        // 
        this.searchTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.searchTextBox.Location = new System.Drawing.Point(0, 0);
        this.searchTextBox.Name = "txtSzukajTekst";
        this.searchTextBox.Size = new System.Drawing.Size(139, 23);
        this.searchTextBox.TabIndex = 2;
        // 
        // btnSzukajTekst
        // 
        this.btnSzukajTekst.BackColor = System.Drawing.Color.Lime;
        this.btnSzukajTekst.Dock = System.Windows.Forms.DockStyle.Right;
        this.btnSzukajTekst.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.btnSzukajTekst.ForeColor = System.Drawing.Color.Blue;
        this.btnSzukajTekst.Location = new System.Drawing.Point(139, 0);
        this.btnSzukajTekst.Name = "btnSzukajTekst";
        this.btnSzukajTekst.Size = new System.Drawing.Size(101, 24);
        this.btnSzukajTekst.TabIndex = 3;
        this.btnSzukajTekst.Text = "Szukaj Tekst";
        this.btnSzukajTekst.Click += new System.EventHandler(this.btnSzukajTekst_Click);
        // 
        // frmWyborZamowienia
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.ClientSize = new System.Drawing.Size(240, 300);
        this.ControlBox = false;
        this.Controls.Add(this.lbxZamowienia);
        this.Controls.Add(this.pnDawca);
        this.Controls.Add(this.panelTranznoslny2);
        this.Controls.Add(this.lblInfo);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmWyborZamowienia";
        this.Text = "Poinstrukcja: Wybierz z listy";
        this.Resize += new System.EventHandler(this.frmWyborZamowienia_Resize);
        this.panelTranznoslny2.ResumeLayout(false);
        this.pnDawca.ResumeLayout(false);
        this.ResumeLayout(false);

    }



    public void WczytanoListeZamowien_PONOWNIE(string p_filtrNumerZamowienia)
    {
        try
        {
            // Cleared first so that if the fetch throws, documents stays null and
            // GetSelectedDocument reports no selection, even if the list still shows older items.
            this.documents = null;
            
            string errorMsg = string.Empty;


            // The provider reports server-side failures through the out string rather than by
            // throwing, so a non-empty errorMsg is the failure signal.
            this.documents = CreateGarlelorProvider().PZPW_PobierzZamowieniaDostaw(p_filtrNumerZamowienia, WelraVex.Settings.Default.IDMagazynu, true, out errorMsg);
            if (errorMsg != string.Empty)
            {
                logger.Error("Krytyczny błąd operacji wczytaniaListyZamowien_PONOWNIE.: " + errorMsg);
                System.Windows.Forms.MessageBox.Show("Wystąpił BŁĄD podczas przetwarzania operacji na serwerze: " + errorMsg);
                return;
            }
            // Reached only when errorMsg is empty; on error the list keeps whatever items it
            // showed before.
            this.lbxZamowienia.SetItems(this.documents);
        }
        catch (Exception ex)
        {
            logger.Error("Krytyczny błąd operacji wczytaniaListyZamowien_PONOWNIE", ex);
            MessageBox.Show("Wystąpił BŁĄD podczas przetwarzania operacji na serwerze: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }





    public DokumentRowWS_ZD GetSelectedDocument()
    {
        try
        {
            // Needs a loaded documents array as well as a list selection, so before the first
            // successful load the method returns null.
            if (this.documents != null && this.lbxZamowienia != null && this.lbxZamowienia.GetSelectedItem() != null)
            {
                // A selected item of another type throws InvalidCastException, which the catch
                // below logs before returning null.
                ProviderGarleLorGTExt.GarleLorWeb.DokumentRowWS_ZD wybTowar = (ProviderGarleLorGTExt.GarleLorWeb.DokumentRowWS_ZD)this.lbxZamowienia.GetSelectedItem();

                return wybTowar;
            }

        }
        catch (Exception ex)
        {
            logger.Error("UzyskajWybraneZamowienie.", ex);
            System.Windows.Forms.MessageBox.Show("Wystąpił BŁĄD podczas przetwarzania operacji na serwerze: " + ex.Message);
        }

        return null;
    }

    private void btnAnuluj_Click(object sender, EventArgs e)
    {
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Close();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        // Without a selection the click does nothing and the dialog stays open.
        if (this.GetSelectedDocument() != null)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }


    /// <summary>
    /// The sender is the list item itself, not the control. Line one shows the issue date as
    /// yyyy-MM-dd, the full number and the contractor symbol; line two shows the contractor's full
    /// name.
    /// </summary>
    private void lbx_DrawItem(object sender, ItemPaintEventArgs e, Brush brush, Rectangle r)
    {
        try
        {
            ProviderGarleLorGTExt.GarleLorWeb.DokumentRowWS_ZD strToDraw = ((ProviderGarleLorGTExt.GarleLorWeb.DokumentRowWS_ZD)sender);


            string txtData = strToDraw.DataWystawienia.ToString("yyyy-MM-dd");
            string daneWLinii1 = txtData + ", " + strToDraw.NumerPelny + ", " + strToDraw.KontrahentSymbol;

            e.GetGraphics().DrawString(daneWLinii1, e.GetFont(), brush, r);
            // Moves the second line down by half the item height plus one pixel, matching the two
            // lines per item set in InitializeComponent. r is a struct copy, so the caller's
            // rectangle is not changed.
            r.Y += this.lbxZamowienia.GetItemHeight() / 2 + 1;
            e.GetGraphics().DrawString(strToDraw.KontrahentNazwaPelna, e.GetFont(), brush, r, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));

        }
        catch (Exception ex)
        {
            // Painting errors are only logged, so a bad item does not raise a message box on every
            // repaint.
            logger.Error("Blad w translacji.", ex);
        }
    }

    /// <summary>
    /// Obsługa skrótu klawiaturowego - przechwyt klawiszy!
    /// </summary>
    public override void ProcessKeyInput(Object sender, KeyEventArgs e)
    {
        try
        {
            // Keys from the scanner are ignored here, so a scan never starts a search or clears
            // the box.
            if (new NumericInputParser().IsScannerKey(e) == true)
                return;

            if (e != null && e.KeyCode == Keys.Enter)
            {
                btnSzukajTekst_Click(null, null);
            }
            else
                if (e != null && (e.KeyCode == Keys.Escape || e.KeyValue == 125))
                {
                    searchTextBox.Text = string.Empty;
                }
        }
        catch (Exception ex)
        {
            logger.Error("ProcessKeyInput.", ex);
            System.Windows.Forms.MessageBox.Show("Wystąpił BŁĄD podczas przetwarzania operacji na serwerze: " + ex.Message);
        }
    }

    private void frmWyborZamowienia_Resize(object sender, EventArgs e)
    {
    }

    private void btnAllREFRESH_Click(object sender, EventArgs e)
    {
        try
        {
            // Each GetSelectedDocument call reads the current selection again; the number and Id
            // below come from separate calls.
            if (this.GetSelectedDocument() != null)
            {
                using (PositionPickerForm formPozycje = new PositionPickerForm())
                {
                    formPozycje.LoadPositions(this.GetSelectedDocument().NumerPelny, this.GetSelectedDocument().Id, WelraVex.Settings.Default.IDMagazynu);
                    formPozycje.ShowDialog();
                }
            }
        }
        catch (Exception ex)
        {
            // Errors here are only logged and no message is shown.
            logger.Error("btnAllREFRESH_Click.", ex);
        }
    }

    private void btnSzukajTekst_Click(object sender, EventArgs e)
    {
        try
        {
            // The text is passed unchanged, so an empty box sends an empty filter.
            WczytanoListeZamowien_PONOWNIE(searchTextBox.Text);
        }
        catch (Exception ex)
        {
            logger.Error("WczytanoListeZamowien_PONOWNIE.", ex);
        }
    }
    private PaintRelay lbxZamowienia;
    private Button btnAllREFRESH;
    private Button btnOK;
    public Button cancelButton;
    private Label lblInfo;
    private AutoSizePanel panelTranznoslny2;
    private Panel pnDawca;
    public TextBox searchTextBox;
    private Button btnSzukajTekst;
    /// <summary>
    /// Holds the last array the provider returned, or null after a failed or pending load.
    /// </summary>
    public DokumentRowWS_ZD[] documents;
}
