/*
 * Shows a borderless form with a list of single-item shipment orders for the logged-in user and
 * configured warehouse, and lets the user complete the selected order. fillMenuList loads rows
 * from the gateway into the list, and btKompletuj sends the selected row to the provider and then
 * reloads. MyDrawItem paints each row. Gateway faults and exceptions are logged and shown in
 * message boxes instead of being thrown, and Cancel or a completion fault closes the form with
 * DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using WelraVex;
using static WelraVex.Others.Ochroniarz;

public sealed class MainForm3 : BaseScanForm
{
    private System.ComponentModel.IContainer components;
    private AutoSizePanel panelMenu;
    private PaintRelay PrintListControl1;
    private System.Windows.Forms.Button button1;
    public System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Label panel3;

    public MainForm3()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The container is disposed only on an explicit dispose, but the base class is always
        // called.
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }


    private void InitializeComponent()
    {
        this.panelMenu = new AutoSizePanel();

        this.button1 = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();

        this.PrintListControl1 = new PaintRelay();
        this.panel3 = new System.Windows.Forms.Label();
        this.panelMenu.SuspendLayout();
        base.SuspendLayout();
        this.panelMenu.Controls.Add(this.button1);
        this.panelMenu.Controls.Add(this.cancelButton);

        this.panelMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelMenu.Location = new System.Drawing.Point(0, 246);
        this.panelMenu.Name = "panelMenu";
        this.panelMenu.Size = new System.Drawing.Size(240, 54);

        this.button1.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
        this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.button1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.button1.ForeColor = System.Drawing.Color.White;
        this.button1.Location = new System.Drawing.Point(119, 0);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(121, 54);
        this.button1.TabIndex = 11;
        this.button1.Text = "Komplet.";
        this.button1.Click += new System.EventHandler(this.btKompletuj);

        this.cancelButton.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.cancelButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.cancelButton.ForeColor = System.Drawing.Color.White;
        this.cancelButton.Location = new System.Drawing.Point(0, 0);
        this.cancelButton.Name = "button2";
        this.cancelButton.Size = new System.Drawing.Size(119, 54);
        this.cancelButton.TabIndex = 22;
        this.cancelButton.Text = "Anuluj";
        this.cancelButton.Click += new System.EventHandler(this.btWstecz);

        this.PrintListControl1.AutoWidth = true;
        this.PrintListControl1.SetSelectionColor(System.Drawing.Color.LightYellow);
        this.PrintListControl1.BackColor = System.Drawing.Color.PaleGoldenrod;
        this.PrintListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.PrintListControl1.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
        this.PrintListControl1.SetLinesPerItem(2);
        this.PrintListControl1.Items = new object[] {
        };
        this.PrintListControl1.Location = new System.Drawing.Point(0, 22);
        this.PrintListControl1.Name = "printListControl1";
        this.PrintListControl1.SelectedIndex = -1;
        this.PrintListControl1.Size = new System.Drawing.Size(240, 224);
        this.PrintListControl1.TabIndex = 16;
        this.PrintListControl1.Text = "printListControl1";
        this.PrintListControl1.AddPaintingHandler(new PaintItemHandler(this.MyDrawItem));

        this.panel3.BackColor = System.Drawing.Color.Beige;
        this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.panel3.ForeColor = System.Drawing.Color.Navy;
        this.panel3.Location = new System.Drawing.Point(0, 0);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(240, 22);
        this.panel3.Text = "Jednorazowe Kompletacji";
        this.panel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;

        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(240, 300);
        this.ControlBox = false;
        this.Controls.Add(this.PrintListControl1);
        this.Controls.Add(this.panel3);
        this.Controls.Add(this.panelMenu);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Occasional_Menu_Chooser_form";
        this.AddScanListener(new BarcodeScannedHandler(this.OnBarcodeScanned));
        this.Resize += new System.EventHandler(this.formResized);

        this.panelMenu.ResumeLayout(false);
        base.ResumeLayout(false);
    }

    /// <summary>
    /// InitializeComponent leaves the list with an empty array, so callers must call this before
    /// any orders appear.
    /// </summary>
    public void RefreshItems()
    {
        fillMenuList();
    }

    void fillMenuList()
    {
        try
        {
            ProviderGarleLorGTExt.GarleLorWeb.DokumentGroupRowWS_WysylkaTowar[] lines = null;
            string fault = string.Empty;
            // The gateway reports failure through the out fault text, and a non-empty value counts
            // as an error.
            lines = new OrderPickingDataGateway().GetSingleItemOrders(FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu, true, null, out fault);

            // On a fault the list is left unchanged rather than cleared.
            if (fault != string.Empty)
            {
                logger.Error("Wybierz Jednorazowy/ Pobieranie :" + fault);
                MessageBox.Show("Wybierz Jednorazowy Kompletacji -" + fault);
                return;
            }

                // The whole item array is replaced, and the list shows the returned rows.
                this.PrintListControl1.Items= lines;

        }
        catch (Exception e)
        {
            logger.Error("Wybierz Jednorazowy :", e);
            MessageBox.Show("Wybierz Jednorazowy Kompletacji -" + e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
    }

    void btKompletuj(object sender, System.EventArgs e) {
        try
        {
            if (this.GetSelectedItem() == null) return;
            else
            {
                // Without the permission the click does nothing more.
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.KompletacjaWysylekICofanie)) return;

                // Both bool outputs go into the same discarded variable, so only fault decides the
                // outcome.
                bool dummy = false;
                string fault = string.Empty;

                base.CreateGarlelorProvider().Kompletacja_ZamowienieNadajIDrukujIdJednorazowe
                    (FormMain.ZalogowanyUzytkownik_ImieiNazwisko, (this.GetSelectedItem() as ProviderGarleLorGTExt.GarleLorWeb.DokumentGroupRowWS).IdsString,
                    this.GetSelectedItem().TowarNazwaSymbol, Settings.Default.IDMagazynu, true, null, out dummy, out dummy, out fault);

                // A completion fault ends the form with Cancel rather than reloading the list.
                if (fault != string.Empty)
                {
                    logger.Error("Nacisnieto KOMPLETUJ: " + fault);
                    MessageBox.Show("Wybierz Jednorazowy Kompletacji -" + fault);
                    base.DialogResult = DialogResult.Cancel;
                    base.Close();
                    return;
                }
                // A successful completion reloads the list from the gateway.
                fillMenuList();
            }
        }
        catch (Exception ex)
        {
            logger.Error("BtKompletuj :", ex);
            MessageBox.Show("Wybierz Jednorazowy Kompletacji -" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
    }

    void btWstecz(object sender, System.EventArgs e) {
        base.DialogResult = DialogResult.Cancel;
        base.Close();
    }

    /// <summary>
    /// Returns null when the list has no selection, or when the cast fails, in which case the
    /// exception is logged and shown.
    /// </summary>
    public ProviderGarleLorGTExt.GarleLorWeb.DokumentGroupRowWS_WysylkaTowar GetSelectedItem()
    {
        try
        {
            if (null != PrintListControl1)
                if (PrintListControl1.SelectedItem != null)
                {
                    return (ProviderGarleLorGTExt.GarleLorWeb.DokumentGroupRowWS_WysylkaTowar)PrintListControl1.SelectedItem;
                }
        }
        catch (Exception e)
        {
            logger.Error("Nacisnieto OK :", e);
            MessageBox.Show("Wybierz Jednorazowy Kompletacji -" + e.Message);
        }
        return null;
    }

    /// <summary>
    /// The form layout is reapplied on every resize.
    /// </summary>
    void formResized(object sender, System.EventArgs e) {
        LayoutHelper resizeTouchDown = new LayoutHelper();
        resizeTouchDown.ApplyFormLayout(this);
    }

    void MyDrawItem(object sender, ItemPaintEventArgs e, System.Drawing.Brush brush, System.Drawing.Rectangle rect)
    {
        try
        {
            // The painting handler passes the data row as sender, not the control.
            ProviderGarleLorGTExt.GarleLorWeb.DokumentGroupRowWS_WysylkaTowar dataRow = (ProviderGarleLorGTExt.GarleLorWeb.DokumentGroupRowWS_WysylkaTowar)sender;
            System.Drawing.Font normal = LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);

            // The first line shows the count, the warehouse quantity and the product symbol
            // without wrapping.
            e.GetGraphics().DrawString(dataRow.IdsCnt.ToString() + " Magazyn= " + DecimalExtensions.FormatDecimal(dataRow.TowarIloscMag) + " Towar=" + dataRow.TowarNazwaSymbol, e.GetFont(), brush, rect, new StringFormat(StringFormatFlags.NoWrap));

            // The red badge is drawn only when TypWysylki is a defined TypDomesticEnum value other
            // than 0. It is right-aligned 4 px in from the edge. For example, with rect.Left 0,
            // width 236 and a text width of 30, it starts at x 202.
            if (Enum.IsDefined(typeof(TypDomesticEnum), dataRow.TypWysylki))
            {
                if (dataRow.TypWysylki != 0)
                {
                    SizeF sizeX = e.GetGraphics().MeasureString("POB", e.GetFont());
                    System.Drawing.SolidBrush ST = LayoutHelper.GetCachedBrush(this.ForeColor);
                    e.GetGraphics().FillRectangle(LayoutHelper.GetCachedBrush(System.Drawing.Color.Red), new Rectangle((int)(rect.Left + (rect.Width - sizeX.Width)) - 4, rect.Top + 2, (int)sizeX.Width, (int)sizeX.Height - 2));
                    e.GetGraphics().DrawString("POB", e.GetFont(), ST, new Rectangle((int)(rect.Left + (rect.Width - sizeX.Width)) - 4, rect.Top + 1, (int)sizeX.Width + 20, (int)sizeX.Height), LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
                }
            }
            normal = LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);
            // With long names, the second line starts a third of the item height down and may
            // overflow. Otherwise it starts halfway down without wrapping. For an item height of
            // 48, the offset is 17 or 25.
            if (Settings.Default.DluzszeNazwyTowarow)
            {
                rect.Y += (PrintListControl1.GetItemHeight() / 3) + 1;
                e.GetGraphics().DrawString(dataRow.TowarNazwaPelna, normal, brush, rect, LayoutHelper.GetCachedFormat(StringFormatFlags.NoClip));
            }
            else
            {
                rect.Y += (PrintListControl1.GetItemHeight() / 2) + 1;
                e.GetGraphics().DrawString(dataRow.TowarNazwaPelna, normal, brush, rect, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
            }
        }
        catch (Exception ex)
        {
            logger.Error("MyDrawItem :", ex);
        }
    }

    /// <summary>
    /// Scans don't select anything, and the barcode and symbology are ignored.
    /// </summary>
    void OnBarcodeScanned(string barcode, string symbology)
    {
        MessageDeduplicator.ShowMessageOnce("");
    }
}
