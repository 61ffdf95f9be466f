/*
 * Edits one product from barcode scans. Every result ends up in the docked TowarEdycja editor,
 * which the caller can also preload through SetProduct and SetShelf. OnBarcodeScanned looks the
 * code up and acts on the result type. A single product row goes straight to the editor. A set of
 * rows is taken directly when it holds one row, and through a pick dialog when it holds several. A
 * shelf row sets the location. The editor's save event sends the product's attributes to the
 * provider and closes the form with OK only when the update is accepted. Its exit event closes the
 * form with Cancel.
 */
using System;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;

public sealed class ProductScanForm : BaseScanForm
{
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
    /// <summary>
    /// This field hides the inherited components field, and Dispose releases this one before
    /// calling base.Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
#pragma warning restore CS0108 // Member hides inherited member; missing new keyword
    /// <summary>
    /// Holds the product and location being edited. Scans, SetProduct and SetShelf all write into
    /// it, and its save and exit events drive how the form closes.
    /// </summary>
    private WelraVex.Inwentaryzacja.TowarEdycja towarEdycja;

    public ProductScanForm()
    {
        InitializeComponent();
    }
    private void ProductScanForm_Resize(object sender, System.EventArgs e)
    {
        LayoutHelper layoutHelper = new LayoutHelper();
        layoutHelper.ApplyFormLayout(this);
    }

    public override void ProcessKeyInput(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        try
        {
            // Keys are forwarded to the editor, and any exception is logged without a message box.
            towarEdycja.KeyDownMy(e);
        }
        catch (System.Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180427097), ex);
        }
    }

    private void OnBarcodeScanned(string kod, string typKodu)
    {
        try
        {
            string info = string.Empty;
            ObiektZKodemKreskowym obiekt = CreateScanContext().GetBarcodeItemMulti(false, kod, typKodu, WelraVex.Settings.Default.IDMagazynu, true, WelraVex.FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out info);
            // A non-empty info is a message from the service: it is logged and shown, and the scan
            // is dropped.
            if (info != string.Empty)
            {
                logger.Error(StringDecoder.GetString(-1180427065) + info);
                System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + info);
                return;
            }
            // No match leaves the editor unchanged and shows nothing.
            if (obiekt == null)
            {
                return;
            }
            if (obiekt is TowarRowWS)
            {
                // The scanned code and its type are written onto the row before it reaches the
                // editor.
                obiekt.TypKodu = typKodu;
                ((TowarRowWS)obiekt).tw_PodstKodKresk = kod;
                towarEdycja.Towar = (TowarRowWS)obiekt;
            }
            else if (obiekt is TowarRowsWS)
            {
                TowarRowWS[] towary = ((TowarRowsWS)obiekt).Towary;
                // One row is treated like a single match. An empty array fits neither branch, so
                // nothing changes.
                if (towary.Length == 1)
                {
                    towary[0].TypKodu = typKodu;
                    towary[0].tw_PodstKodKresk = kod;
                    towarEdycja.Towar = towary[0];
                }
                else if (towary.Length > 1)
                {
                    // For several matches a pick dialog lists them. Only OK applies the chosen
                    // row, and the using block disposes the dialog either way.
                    using (WelraVex.Others.SzukanieTowaruForm szukanieForm = new WelraVex.Others.SzukanieTowaruForm())
                    {
                        szukanieForm.ZastosujTrybWybierania();
                        szukanieForm.WyswietlTowary(towary);
                        if (szukanieForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            szukanieForm.WybranyTowar.TypKodu = typKodu;
                            szukanieForm.WybranyTowar.tw_PodstKodKresk = kod;
                            towarEdycja.Towar = szukanieForm.WybranyTowar;
                        }
                    }
                }
            }
            else if (obiekt is PolkaRowWS)
            {
                // The location text is set with false, then the location editor opens on the same
                // shelf number.
                towarEdycja.SetLocationText(((PolkaRowWS)obiekt).NrPolki, false);
                towarEdycja.ShowLocationEditor(((PolkaRowWS)obiekt).NrPolki);
            }
        }
        catch (System.Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180427029), ex);
            System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        }
    }

    internal void SetProduct(TowarRowWS towar)
    {
        towarEdycja.Towar = towar;
    }

    internal void SetShelf(string nrPolki, bool flaga)
    {
        // The flag goes unchanged to the editor. Shelf scans always pass false.
        towarEdycja.SetLocationText(nrPolki, flaga);
    }

    private void towarEdycja_ButtonZapiszEvt(TowarRowWS towar)
    {
        try
        {
            string info = string.Empty;
            bool result;
            bool resultSpecified;
            // Each value-type argument is followed by true, the same Specified pattern used by the
            // result/resultSpecified outputs.
            base.CreateGarlelorProvider().AktualizujTowarPrzypiszAtrybuty(WelraVex.FormMain.ZalogowanyUzytkownik_ImieiNazwisko, towar.tw_Id, true, towar.kk_Kod, towar.tw_Objetosc, true, towar.tw_Masa, true, towar.Lokalizacja, towar.st_StanNaPolce, true, towar.tw_DniWaznosci, true, WelraVex.Settings.Default.IDMagazynu, true, out result, out resultSpecified, out info);
            if (info != string.Empty)
            {
                logger.Error(StringDecoder.GetString(-1180426946) + info);
                System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + info);
                return;
            }
            // The update fails only when the service sets result to false. An unspecified result
            // counts as success. The throw leads to the catch, which logs and warns and leaves the
            // form open.
            if (resultSpecified && !result)
            {
                throw new ArgumentException(StringDecoder.GetString(-1180426931));
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        catch (System.Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180426898), ex);
            System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180414018) + ex.Message, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        }
    }

    private void towarEdycja_ButtonWyjdzEvt()
    {
        try
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        catch (System.Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180426822), ex);
            System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180414018) + ex.Message, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        }
    }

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
    /// Docks the editor, wires its save and exit events, shows the base panel and registers
    /// OnBarcodeScanned as the scan listener.
    /// </summary>
    private void InitializeComponent()
    {
        this.towarEdycja = new WelraVex.Inwentaryzacja.TowarEdycja();
        this.SuspendLayout();
        // 
        // towarEdycja
        // 
        this.towarEdycja.Dock = System.Windows.Forms.DockStyle.Fill;
        this.towarEdycja.Location = new System.Drawing.Point(0, 0);
        this.towarEdycja.Name = StringDecoder.GetString(-1180426808);
        this.towarEdycja.Size = new System.Drawing.Size(240, 300);
        this.towarEdycja.TabIndex = 0;
        this.towarEdycja.ButtonWyjdzEvt += new ExitClickHandler(this.towarEdycja_ButtonWyjdzEvt);
        this.towarEdycja.ButtonZapiszEvt += new ProductRowAction(this.towarEdycja_ButtonZapiszEvt);
        // 
        // ProductScanForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(240, 300);
        this.ControlBox = false;
        this.Controls.Add(this.towarEdycja);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringDecoder.GetString(-1180426777);
        SetPanelVisible(true);
        AddScanListener(new BarcodeScannedHandler(this.OnBarcodeScanned));
        this.Resize += new System.EventHandler(this.ProductScanForm_Resize);
        this.ResumeLayout(false);
    }

    #endregion
}
