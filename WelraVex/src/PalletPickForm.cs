/*
 * Shows how the quantity of one document line is spread over pallets, and lets a pallet scan add a
 * pallet or change the quantity on it. The caller first calls LoadDocumentLine, which sets the
 * captions, fetches the line's pallet rows from the provider and binds them to the list control.
 * Each scan is resolved to a barcode object; a pallet goes to AssignToPallet, which picks or
 * builds the matching row, asks for a quantity, saves it through the provider and reloads the
 * line. documentLine and pallets are the state these steps share, and scans do nothing until
 * pallets has been loaded.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelraVex;
using ProviderGarleLorGTExt.GarleLorWeb;

public sealed class PalletPickForm : BaseScanForm
{
    private System.ComponentModel.IContainer components;

    public Button cancelButton;
    Label lblCaption;

    AutoSizePanel panelButtons;

    PaintRelay numerKodKreskowyControlKod;

    Label lblNrPoz;
    /// <summary>
    /// Set by LoadDocumentLine; AssignToPallet takes Id, TowarId and IloscMag from it when it
    /// builds a new pallet row.
    /// </summary>
    public ProviderGarleLorGTExt.GarleLorWeb.DokumentPozycjaRowWS documentLine;
    /// <summary>
    /// Null until LoadDocumentLine first gets a list without error; after that, each reload
    /// replaces the whole array.
    /// </summary>
    public ProviderGarleLorGTExt.GarleLorWeb.DokumentPozycjaRowWS_Paletowanie[] pallets;

    public PalletPickForm()
    {
        InitializeComponent();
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
        this.cancelButton = new System.Windows.Forms.Button();
        this.lblCaption = new System.Windows.Forms.Label();
        this.panelButtons = new AutoSizePanel();
        this.numerKodKreskowyControlKod = new PaintRelay();
        this.lblNrPoz = new System.Windows.Forms.Label();
        this.panelButtons.SuspendLayout();
        this.SuspendLayout();
        // 
        // cancelButton
        // 
        this.cancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cancelButton.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
        this.cancelButton.ForeColor = System.Drawing.Color.White;
        this.cancelButton.Location = new System.Drawing.Point(0, 0);
        this.cancelButton.Name = "btnAcceptKod";
        this.cancelButton.Size = new System.Drawing.Size(240, 36);
        this.cancelButton.TabIndex = 7;
        this.cancelButton.Text = "wy&jdź";
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // lblCaption
        // 
        this.lblCaption.BackColor = System.Drawing.Color.Beige;
        this.lblCaption.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.lblCaption.ForeColor = System.Drawing.Color.Navy;
        this.lblCaption.Location = new System.Drawing.Point(0, 0);
        this.lblCaption.Name = "lblCaption";
        this.lblCaption.Size = new System.Drawing.Size(240, 45);
        this.lblCaption.Text = "Palety";
        this.lblCaption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // panelButtons
        // 
        this.panelButtons.Controls.Add(this.cancelButton);
        this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelButtons.Location = new System.Drawing.Point(0, 264);
        this.panelButtons.Name = StringDecoder.GetString(-1180404573);
        this.panelButtons.Size = new System.Drawing.Size(240, 36);
        // 
        // numerKodKreskowyControlKod
        // 
        this.numerKodKreskowyControlKod.SetSelectionColor(System.Drawing.Color.LightYellow);
        this.numerKodKreskowyControlKod.BackColor = System.Drawing.Color.PaleGoldenrod;
        this.numerKodKreskowyControlKod.Dock = System.Windows.Forms.DockStyle.Fill;
        this.numerKodKreskowyControlKod.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.numerKodKreskowyControlKod.SetLinesPerItem(2);
        this.numerKodKreskowyControlKod.SetItems(new object[0]);
        this.numerKodKreskowyControlKod.Location = new System.Drawing.Point(0, 63);
        this.numerKodKreskowyControlKod.Name = "numerKodKreskowyControlKod";
        this.numerKodKreskowyControlKod.SetSelectedIndex(-1);
        this.numerKodKreskowyControlKod.Size = new System.Drawing.Size(240, 201);
        this.numerKodKreskowyControlKod.TabIndex = 16;
        this.numerKodKreskowyControlKod.Text = "numerKodKreskowyControlKod";
        this.numerKodKreskowyControlKod.AddPaintingHandler(new PaintItemHandler(this.PaintColumnPaletaId));
        // 
        // lblNrPoz
        // 
        this.lblNrPoz.BackColor = System.Drawing.Color.Ivory;
        this.lblNrPoz.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblNrPoz.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.lblNrPoz.ForeColor = System.Drawing.Color.Navy;
        this.lblNrPoz.Location = new System.Drawing.Point(0, 45);
        this.lblNrPoz.Name = "lblNrPoz";
        this.lblNrPoz.Size = new System.Drawing.Size(240, 18);
        this.lblNrPoz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // PalletPickForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(240, 300);
        this.ControlBox = false;
        this.Controls.Add(this.numerKodKreskowyControlKod);
        this.Controls.Add(this.lblNrPoz);
        this.Controls.Add(this.lblCaption);
        this.Controls.Add(this.panelButtons);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "PalletListDeliveries";
        this.AddScanListener(new BarcodeScannedHandler(this.NumerKodKreskowyControlKod_ValueAccepted));
        this.Load += new EventHandler(this.PalletPickForm_Load);
        this.panelButtons.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    /// <summary>
    /// Registered in InitializeComponent through AddScanListener. Any non-empty errorMsg stops
    /// processing, and a scanned object that is not a pallet is ignored without a message.
    /// </summary>
    void NumerKodKreskowyControlKod_ValueAccepted(string symbol, string numer_pelny)
    {
        try
        {
            ObiektZKodemKreskowym obj;

            string errorMsg = "";

            obj = this.CreateScanContext().GetBarcodeItem(false, symbol, numer_pelny, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out errorMsg);
            if (errorMsg != "")
            {
                logger.Error("Nierozpoznany numer kodu kreskowego. " + errorMsg);
                MessageBox.Show("Wystąpił nieoczekiwany błąd. " + errorMsg);
                return;
            }

            PaletaRowWS palleta = obj as PaletaRowWS;

            if (palleta != null && this.pallets != null)
            {
                AssignToPallet(palleta);
            }
        }
        catch (Exception exc)
        {
            logger.Error("Podczas przetwarzania skanu kodu palety wystąpił błąd.", exc);
            MessageBox.Show("Wystąpił nieoczekiwany błąd. " + exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    /// <summary>
    /// Also called after each save attempt to refresh the list. If the provider reports an error,
    /// the previous pallets array is kept and the list is not rebound.
    /// </summary>
    public void LoadDocumentLine(DokumentPozycjaRowWS pozycja)
    {
        try
        {
            this.documentLine = pozycja;

            // This caption is reused as the prompt text in the quantity dialog opened by
            // AssignToPallet.
            this.lblCaption.Text = this.documentLine.TowarNazwaSymbol + " - " + this.documentLine.TowarNazwaPelna + Environment.NewLine + " jm: " + this.documentLine.TowarJm + " w ilości ";
            this.lblNrPoz.Text = DecimalExtensions.FormatDecimal(this.documentLine.IloscMag);

            string errmsg = "";

            this.pallets = base.CreateGarlelorProvider().Paletowanie_PobierzDlaPozycji(this.documentLine, Settings.Default.IDMagazynu, true, out errmsg);
            if (errmsg != "")
            {
                logger.Error("Nie udało się pobrać listy palet. " + errmsg);
                MessageBox.Show("Wystąpił nieoczekiwany błąd. " + errmsg);
                return;
            }

            this.numerKodKreskowyControlKod.SetItems(this.pallets);

        }
        catch (Exception exc)
        {
            logger.Error("Przy wyświetlaniu listy palet wystąpił nieoczekiwany błąd.", exc);
            MessageBox.Show("Wystąpił nieoczekiwany błąd. " + exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    public void AssignToPallet(PaletaRowWS palleta)
    {
        try
        {
            // Matching is by IdPalety only, so a pallet already on the line is edited in place
            // rather than added a second time.
            DokumentPozycjaRowWS_Paletowanie p = this.pallets.FirstOrDefault(a => a.IdPalety == palleta.IdPalety);
            if (p == null)
            {
                // A new pallet is offered whatever is left of the line: with IloscMag 10 and
                // existing pallets holding 3 and 4, the dialog starts at 3.
                decimal ilnapalecie = this.documentLine.IloscMag - this.pallets.Sum(a => a.IlNaPalecie);

                // Each Specified flag marks its value as present, in the XML serializer's
                // convention for optional members.
                p = new DokumentPozycjaRowWS_Paletowanie { Id = this.documentLine.Id, IdSpecified = true, IdPalety = palleta.IdPalety, IdPaletySpecified = true, IlNaPalecie = ilnapalecie, IlNaPalecieSpecified = true, TowarId = this.documentLine.TowarId, TowarIdSpecified = true };
            }


            using (var ft = new WelraVex.Dostawy.FormIlosc())
            {
                ft.SetValue(this.lblCaption.Text, DecimalExtensions.FormatDecimal(p.IlNaPalecie));

                // On any result other than OK, nothing is saved and the list is not reloaded.
                if (ft.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    p.IlNaPalecie = ft.Quantity;
                    try
                    {
                        bool locked = false;
                        string errmas = "";

                        base.CreateGarlelorProvider().Paletowanie_AktualizujZapaletowanieNaPozycji(FormMain.ZalogowanyUzytkownik_ImieiNazwisko, p, Settings.Default.IDMagazynu, true, out locked, out locked, out errmas);
                        if (errmas != "")
                        {
                            logger.Error("Nie udało się AKTUALIZOWAĆ  palety na pozycji. " + errmas);
                            MessageBox.Show("Wystąpił nieoczekiwany błąd. " + errmas);
                            return;
                        }

                    }
                    catch (Exception exc)
                    {
                        logger.Error("Nie udało się usunąć palety z pozycji.", exc);
                        MessageBox.Show("Wystąpił nieoczekiwany błąd. " + exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    finally
                    {
                        // Runs on success, on a provider error (including the return above) and on
                        // an exception, so the list always reflects the server.
                        LoadDocumentLine(this.documentLine);
                    }
                }
            }
        }
        catch (Exception exc)
        {
            // This outer handler only logs and shows no message.
            logger.Error("Wystąpił nieoczekiwany błąd.", exc);
        }

    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    private void PalletPickForm_Load(object sender, EventArgs e)
    {
        new LayoutHelper().ApplyFormLayout(this);
    }

    /// <summary>
    /// Called once per list item with the item as sender. It draws "P-" and the pallet id on the
    /// left, and the quantity right-aligned on a gray box. Given IlNaPalecie 4, IloscPoz 10 and
    /// unit "szt", it shows "4 / 10 szt"; when both are 4, it shows "4 szt". The format "0.###"
    /// drops trailing zeros, so 2.500 is shown as 2.5.
    /// </summary>
    private void PaintColumnPaletaId(object sender, ItemPaintEventArgs e, Brush textBrush, Rectangle textBounds)
    {
        try
        {
            DokumentPozycjaRowWS_Paletowanie pd = (DokumentPozycjaRowWS_Paletowanie)sender;

            LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);

            e.GetGraphics().DrawString("P-" + pd.IdPalety.ToString(), e.GetFont(), textBrush, textBounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));

            string napan = string.Empty;

            if (pd.IloscPoz != pd.IlNaPalecie)
            {
                napan = pd.IlNaPalecie.ToString("0.###") + " / " + pd.IloscPoz.ToString("0.###") + " " + pd.PozycjaJm;
            }
            else
            {
                napan = pd.IlNaPalecie.ToString("0.###") + " " + pd.PozycjaJm;
            }

            SizeF mes = e.GetGraphics().MeasureString(napan, e.GetFont());

            // The left edge is Left + Width − text width − 4, which puts the text flush right with
            // a 4-pixel margin.
            e.GetGraphics().FillRectangle(LayoutHelper.GetCachedBrush(Color.LightGray), new Rectangle((int)(textBounds.Left + (textBounds.Width - mes.Width)) - 4, textBounds.Top + 2, (int)mes.Width, (int)mes.Height - 2));

            e.GetGraphics().DrawString(napan, e.GetFont(), textBrush, new Rectangle((int)(textBounds.Left + (textBounds.Width - mes.Width)) - 4, textBounds.Top + 1, (int)mes.Width + 20, (int)mes.Height), LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
        }
        catch (Exception exc)
        {
            // Errors are caught per item, so one row that fails to paint does not stop the others.
            logger.Error("Wystąpił nieoczekiwany błąd.", exc);
        }
    }
}
