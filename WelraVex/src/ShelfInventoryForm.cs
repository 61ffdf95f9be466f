/*
 * Runs the shelf inventory screen, whose whole client area is one Polka control. A scan is
 * resolved by the scan context's GetBarcodeItemMulti and handled by its runtime type. A single
 * product, or a list holding exactly one product, goes straight to EditItemLocation. A longer list
 * first opens a picker, and a shelf is loaded and displayed through ShowShelfContents.
 * EditItemLocation and the Polka edit button both open ProductScanForm for the product. Both then
 * reload the shelf held in polka1.PolkaRow, so the shelf display is refreshed after each product
 * dialog closes.
 */
using System;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex.Others;
using System.Drawing;
using ProviderGarleLorGTExt;
using WelraVex.Inwentaryzacja;
using WelraVex;

public sealed class ShelfInventoryForm : BaseScanForm
{
    #region Pola komponentow

    private System.ComponentModel.IContainer components;
    private Polka polka1;

    #endregion

    #region Zdarzenia

        #region Formularz

    public ShelfInventoryForm()
    {
        InitializeComponent();
        // Scaling runs after InitializeComponent because the controls it adjusts must already
        // exist.
        new LayoutHelper().ApplyAutoScale(this);
    }

    /// <summary>
    /// Zwolnienie zasobow
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        // Only the designer container is freed here; the base class is disposed in every case.
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

        #endregion

    #endregion

    #region Metody

        #region Inicjalizacja

    /// <summary>
    /// Besides the layout, this wires the shelf control's edit and exit events, registers Skanuj as
    /// the barcode listener and hooks Resize.
    /// </summary>
    private void InitializeComponent()
    {
        polka1 = new Polka();
        SuspendLayout();
        // 
        // polka1
        // 
        polka1.Dock = DockStyle.Fill;
        polka1.Location = new Point(0, 0);
        polka1.Name = "polka1";
        polka1.Size = new Size(240, 300);
        polka1.TabIndex = 0;
        polka1.ButtonEdycjaClickEvt += new ProductRowHandler(this.WyswietlanieZawartosci);
        polka1.ButtonWyjdzClickEvt += new ExitClickHandler(this.Wyjdz);
        // 
        // Polki
        // 
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(240, 300);
        ControlBox = false;
        Controls.Add(polka1);
        FormBorderStyle = FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Polki";
        SetPanelVisible(true);
        AddScanListener(new BarcodeScannedHandler(Skanuj));
        Resize += new EventHandler(this.Polki_Resize);
        ResumeLayout(false);
    }

    /// <summary>
    /// Layout is recomputed on every resize with a fresh LayoutHelper.
    /// </summary>
    private void Polki_Resize(object sender, EventArgs e)
    {
        LayoutHelper layoutHelper = new LayoutHelper();
        layoutHelper.ApplyFormLayout(this);
    }

        #endregion

    private void Skanuj(string kod, string typKodu)
    {
        try
        {
            string informacja = string.Empty;

            // The out parameter carries the service's error text, and anything other than an empty
            // string is treated as a failure and stops processing.
            ObiektZKodemKreskowym wcRows = CreateScanContext().GetBarcodeItemMulti(false, kod, typKodu, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out informacja);

            if (informacja != string.Empty)
            {
                logger.Error(StringDecoder.GetString(-1180429695) + informacja);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + informacja);
                return;
            }

            if (wcRows is TowarRowWS)
            {
                // The code and code type actually scanned are copied onto the row before editing,
                // so the product form sees them rather than the row's stored values.
                wcRows.TypKodu = typKodu;
                ((TowarRowWS)wcRows).tw_PodstKodKresk = kod;
                EditItemLocation(((TowarRowWS)wcRows));
            }
            else if (wcRows is TowarRowsWS)
            {                    
                // An array of length one is handled like a single product; a zero-length array
                // matches neither branch and the scan is silently ignored.
                if (((TowarRowsWS)wcRows).Towary.Length == 1)
                {
                    TowarRowWS towar = ((TowarRowsWS)wcRows).Towary[0];
                    towar.TypKodu = typKodu;
                    towar.tw_PodstKodKresk = kod;
                    EditItemLocation(towar);
                }
                else if (((TowarRowsWS)wcRows).Towary.Length > 1)
                {                        
                    // The picker runs in selection mode, and only an OK result leads to editing;
                    // cancelling leaves the shelf as it is.
                    using (SzukanieTowaruForm form = new SzukanieTowaruForm())
                    {
                        form.ZastosujTrybWybierania();
                        form.WyswietlTowary(((TowarRowsWS)wcRows).Towary);

                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            form.WybranyTowar.TypKodu = typKodu;
                            form.WybranyTowar.tw_PodstKodKresk = kod;
                            EditItemLocation(form.WybranyTowar);
                        }
                    }
                }
            }
            else if (wcRows is PolkaRowWS)
            {
                // A shelf barcode replaces whatever shelf is currently displayed.
                this.ShowShelfContents((PolkaRowWS)wcRows);
            }
        }
        catch (Exception ex)
        {
            // Any failure during lookup or editing ends in a log entry and a warning box; the scan
            // is not retried.
            logger.Error(StringDecoder.GetString(-1180429610), ex);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
    }

    internal void ShowShelfContents(PolkaRowWS wcRow)
    {
        try
        {
            TowarRowWS[] towaryRows = null;
            string informacja = string.Empty;

            // Products are fetched by shelf number within the configured warehouse. On reported
            // error the method returns before calling WyswietlZawartosc, so the previous display
            // stays.
            towaryRows = CreateGarlelorProvider().PobierzTowaryDlaPolki(wcRow.NrPolki, Settings.Default.IDMagazynu, true, out informacja);

            if (informacja != string.Empty)
            {
                logger.Error(StringDecoder.GetString(-1180429569) + informacja);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + informacja);
                return;
            }

            polka1.WyswietlZawartosc(wcRow, towaryRows);
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180429543), ex);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
    }

    public void EditItemLocation(TowarRowWS towarRow)
    {
        try
        {            
            // Compares the product's stored location with the shelf currently shown to decide
            // whether a relocation prompt is needed.
            if ((polka1.PolkaRow.NrPolki != towarRow.Lokalizacja))
            {
                // Only Yes opens the product form with the current shelf passed through SetShelf;
                // No and Cancel skip the form entirely.
                if (MessageBox.Show(StringDecoder.GetString(-1180429529) + Environment.NewLine + towarRow.Lokalizacja + Environment.NewLine + StringDecoder.GetString(-1180429438) + Environment.NewLine + polka1.PolkaRow.NrPolki, StringDecoder.GetString(-1180429431), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {                        
                    using (ProductScanForm form = new ProductScanForm())
                    {                            
                        form.SetProduct(towarRow);
                        form.SetShelf(polka1.PolkaRow.NrPolki, true);
                        form.ShowDialog();
                    }
                }
            }
            else
            {
                // When the locations already match, the form is opened without SetShelf.
                using (ProductScanForm form = new ProductScanForm())
                {
                    form.SetProduct(towarRow);
                    form.ShowDialog();
                }
            }

            // The reload also runs after No or Cancel, so the shelf is refreshed on every path
            // that does not throw.
            ShowShelfContents(polka1.PolkaRow);
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180429403), ex);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
        }
    }

    /// <summary>
    /// Handler for the shelf control's edit button. It opens the product form without the location
    /// comparison that EditItemLocation makes.
    /// </summary>
    private void WyswietlanieZawartosci(TowarRowWS towarRow)
    {
        try
        {
            using (ProductScanForm form = new ProductScanForm())
            {
                form.SetProduct(towarRow);
                form.ShowDialog();
            }

            ShowShelfContents(polka1.PolkaRow);
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180429325), ex);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
        }
    }

    private void Wyjdz()
    {
        // Closing with Cancel tells the caller the screen was left rather than confirmed.
        DialogResult = DialogResult.Cancel;
        Close();
    }

    #endregion

}
