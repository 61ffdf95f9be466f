/*
 * Shows the pending delivery records for the configured warehouse and the logged-in user in a list
 * that a custom handler draws two lines per item. LoadOnStartup does the first fetch. The confirm,
 * open and new buttons each check a permission first and then call the provider. Afterwards they
 * refresh the list, either from the array the provider returns or by fetching it again. Open and
 * new show a DeliveryLinesForm modally for one record before reloading. Provider failures arrive
 * either as a non-empty out string or as an exception, and both are logged and shown in a message
 * box.
 */
using System;
using System.Windows.Forms;
using WelraVex;
using ProviderGarleLorGTExt.GarleLorWeb;
using System.Drawing;

public sealed class DeliveryForm : BaseScanForm
{
    private System.ComponentModel.IContainer components;
    public Button confirmButton;
    private AutoSizePanel buttonPanel;
    private PaintRelay messageList;
    private Button openButton;
    private Button newButton;
    public Button cancelButton;
    private Label headerLabel;

    /// <summary>
    /// The list stays empty, as set up in InitializeComponent, until this is called.
    /// </summary>
    public void LoadOnStartup()
    {
        this.ReloadDeliveries();
    }

    private void ReloadDeliveries()
    {
        try
        {
            string errorMessage = string.Empty;
            WejscieDostawyRowWS[] deliveries = base.CreateGarlelorProvider().WejscieDostawy_PobierzOczekujace(Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out errorMessage);
            // Any out value other than the empty string, null included, counts as a failure and
            // leaves the list as it was.
            if (errorMessage != string.Empty)
            {
                logger.Error("KomunikatReload: " + errorMessage);
                MessageBox.Show("Błąd podczas pobierania komunikatów: \r\n" + errorMessage);
                return;
            }
            else
                messageList.SetItems(deliveries);
        }
        catch (Exception ex1)
        {
            logger.Error("Błąd podczas pobierania komunikatów: ", ex1);
            MessageBox.Show("Błąd podczas pobierania komunikatów: \r\n" + ex1.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
    }

    /// <summary>
    /// GetSelectedDelivery is called again at each use, so every use reads the list's current
    /// selection instead of a stored reference.
    /// </summary>
    private void confirmButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (GetSelectedDelivery() != null)
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(WelraVex.Others.Ochroniarz.Permission.DostawyExe_Worki_KomunikatyOpcjaOdśwież))
                    return;
                // This changes the object held by the list before it is sent to the provider.
                GetSelectedDelivery().KontrahentId = 0;

                WejscieDostawyRowWS komunikat = null;
                string uznedytuj = string.Empty;
                WejscieDostawyRowWS[] wynik = base.CreateGarlelorProvider().WejscieDostawy_AktualizujOczekujace(GetSelectedDelivery(), FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu, true, out komunikat, out uznedytuj);
                if (uznedytuj != string.Empty)
                {
                    logger.Error("KomunikatReload: " + uznedytuj);
                    MessageBox.Show("Błąd podczas pobierania komunikatów: \r\n" + uznedytuj);
                    return;
                }
                // The list is replaced by the array returned from the update call, with no
                // separate reload.
                messageList.SetItems(wynik);
            }
        }
        catch (Exception ex1)
        {
            logger.Error("Błąd podczas pobierania komunikatów: ", ex1);
            MessageBox.Show("Błąd podczas pobierania komunikatów: \r\n" + ex1.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
    }

    /// <summary>
    /// The list is reloaded after the dialog closes, whatever result the dialog ends with, so
    /// changes made in it show up.
    /// </summary>
    private void openButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (GetSelectedDelivery() != null)
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(WelraVex.Others.Ochroniarz.Permission.DostawyExe_Worki_KomunikatyOpcjaEdytuj))
                    return;
                using (DeliveryLinesForm newK = new DeliveryLinesForm())
                {
                    newK.LoadDelivery(GetSelectedDelivery());
                    newK.ShowDialog();
                }
                this.ReloadDeliveries();
            }
        }
        catch (Exception ex1)
        {
            logger.Error("Edytuj: ", ex1);
            MessageBox.Show("Błąd podczas pobierania komunikatów: \r\n" + ex1.Message);
        }
    }

    /// <summary>
    /// A new record is built from the contractor picked in the dialog, saved through the provider,
    /// then opened for editing. Cancelling the picker does nothing.
    /// </summary>
    private void newButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (!FormMain.Ochrona.UprawnionyKomunikat(WelraVex.Others.Ochroniarz.Permission.DostawyExe_Worki_KomunikatyOpcjaNowy))
                return;
            using (ContractorPickerForm kontrahenci = new ContractorPickerForm())
            {
                if (kontrahenci.ShowDialog() == DialogResult.OK)
                {
                    WejscieDostawyRowWS komunikat = new WejscieDostawyRowWS();
                    komunikat.KontrahentId = kontrahenci.GetSelectedContractor().Id;
                    // These Specified flags follow the XmlSerializer proxy pattern, where a
                    // value-type field is only sent when its flag is true.
                    komunikat.KontrahentIdSpecified = true;
                    komunikat.KontrahentSymbol = kontrahenci.GetSelectedContractor().NazwaSymbol;
                    komunikat.KontrahentNazwaPelna = kontrahenci.GetSelectedContractor().NazwaPelna;
                    komunikat.Status = 1;
                    komunikat.StatusSpecified = true;
                    komunikat.DataUtworzenia = DateTime.Now;
                    komunikat.DataUtworzeniaSpecified = true;

                    string uznedytuj = string.Empty;
                    // The same variable is passed in and receives the out result, so the lines
                    // dialog below gets the record as the provider returned it.
                    base.CreateGarlelorProvider().WejscieDostawy_AktualizujOczekujace(komunikat, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu, true, out komunikat, out uznedytuj);
                    if (uznedytuj != string.Empty)
                    {
                        logger.Error("KomunikatNeu: " + uznedytuj);
                        MessageBox.Show("Błąd podczas pobierania komunikatów: \r\n" + uznedytuj);
                        return;
                    }
                    using (DeliveryLinesForm kw = new DeliveryLinesForm())
                    {
                        kw.LoadDelivery(komunikat);
                        kw.ShowDialog();
                    }
                    this.ReloadDeliveries();
                }
            }
        }
        catch (Exception ex1)
        {
            logger.Error("Błąd podczas pobierania komunikatów: ", ex1);
            MessageBox.Show("Błąd podczas pobierania komunikatów: \r\n" + ex1.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
    }

    /// <summary>
    /// The form closes with a Cancel result, so a caller using ShowDialog sees Cancel.
    /// </summary>
    private void cancelButton_Click(object sender, EventArgs e)
    {
        base.DialogResult = DialogResult.Cancel;
        base.Close();
    }

    /// <summary>
    /// Returns null when the list is missing or has no selection. It also returns null when reading
    /// or casting the selection throws, after logging the error and showing a message.
    /// </summary>
    public WejscieDostawyRowWS GetSelectedDelivery()
    {
        try
        {
            if (messageList != null)
                if (messageList.GetSelectedItem() != null)
                    return (WejscieDostawyRowWS)messageList.GetSelectedItem();
        }
        catch (Exception ex1)
        {
            logger.Error("Błąd przy odczycie selektora: ", ex1);
            MessageBox.Show("Błąd podczas pobierania komunikatów: \r\n" + ex1.Message);
        }
        return null;
    }

    /// <summary>
    /// Keys that NumericInputParser classifies as scanner keys are swallowed here and never reach
    /// the base handler.
    /// </summary>
    public override void ProcessKeyInput(object sender, KeyEventArgs e)
    {
        try
        {
            NumericInputParser bhk = new NumericInputParser();
            if (bhk.IsScannerKey(e)) { return; }

            base.ProcessKeyInput(sender, e);
        }
        catch (Exception ex1)
        {
            logger.Error("ice2Ha9Bk7GkiAzI5zJE7A ma_OnKeyDown: ", ex1);
            MessageBox.Show("Błąd podczas pobierania komunikatów: \r\n" + ex1.Message);
        }
    }

    /// <summary>
    /// The layout is applied again on every resize, not only at construction.
    /// </summary>
    private void DeliveryForm_Resize(object sender, EventArgs e)
    {
        LayoutHelper kt = new LayoutHelper();
        kt.ApplyFormLayout((Form)this);
    }

    /// <summary>
    /// Item layout: the first line holds the creation time and contractor symbol, and a light-gray
    /// box on the right holds "packages:pallets". The second line holds the full contractor name.
    /// Exceptions here are only logged, with no message box.
    /// </summary>
    private void DrawDeliveryItem(object item, ItemPaintEventArgs args, Brush brush, Rectangle bounds)
    {
        try
        {
            WejscieDostawyRowWS komunikat = (WejscieDostawyRowWS)item;
            Font jednowiersz = LayoutHelper.GetCachedFont(args.GetFont().Name, args.GetFont().Size, FontStyle.Regular);
            args.GetGraphics().DrawString(komunikat.DataUtworzenia.ToString("yyyy-MM-dd HH:mm:ss") + " :" + komunikat.KontrahentSymbol, args.GetFont(), brush, bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
            string ilosc = string.Empty;
            ilosc = komunikat.IlPaczek + ":" + komunikat.IlPalet;
            SizeF wielkoscNapisu = args.GetGraphics().MeasureString(ilosc, args.GetFont());
            // The box is right-aligned 4 pixels in from the edge. For example, with bounds.Left 0,
            // width 240 and a text width of 30, it starts at 0 + (240 - 30) - 4 = 206.
            args.GetGraphics().FillRectangle(LayoutHelper.GetCachedBrush(Color.LightGray), new Rectangle((int)(bounds.Left + (bounds.Width - wielkoscNapisu.Width)) - 4, bounds.Top + 2, (int)wielkoscNapisu.Width, (int)wielkoscNapisu.Height - 2));
            args.GetGraphics().DrawString(ilosc, args.GetFont(), brush, new Rectangle((int)(bounds.Left + (bounds.Width - wielkoscNapisu.Width)) - 4, bounds.Top + 1, (int)wielkoscNapisu.Width + 20, (int)wielkoscNapisu.Height), LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
            Font wielowiersz = LayoutHelper.GetCachedFont(args.GetFont().Name, args.GetFont().Size, FontStyle.Regular);
            // Rectangle is a struct passed by value, so this shift moves only the local copy, down
            // by half the item height plus one, to the second line.
            bounds.Y += messageList.GetItemHeight() / 2 + 1;
            args.GetGraphics().DrawString(komunikat.KontrahentNazwaPelna, wielowiersz, brush, bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
        }
        catch (Exception ex1)
        {
            logger.Error("Błąd ListBoxa z komunikatami: ", ex1);
        }
    }

    /// <summary>
    /// The controls are built before the layout helper scales the form, which is why AutoScaleMode
    /// is None in InitializeComponent.
    /// </summary>
    public DeliveryForm()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    /// <summary>
    /// Frees the designer component container, if one exists, before base disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls: a header docked Top, a four-button panel docked Bottom and the list
    /// docked Fill. Because the list is added first, WinForms docks it last, so it takes the space
    /// left between the header and the panel. The list starts empty with no selection (index -1)
    /// and is drawn through DrawDeliveryItem.
    /// </summary>
    private void InitializeComponent()
    {
        this.confirmButton = new Button();
        this.buttonPanel = new AutoSizePanel();
        this.openButton = new Button();
        this.newButton = new Button();
        this.cancelButton = new Button();
        this.messageList = new PaintRelay();
        this.headerLabel = new Label();
        this.buttonPanel.SuspendLayout();
        base.SuspendLayout();

        confirmButton.BackColor = Color.FromArgb(0xc0, 0, 0);
        confirmButton.Dock = DockStyle.Left;
        confirmButton.Font = new Font("Courier New", 12F, FontStyle.Bold);
        confirmButton.ForeColor = Color.White;
        confirmButton.Location = new Point(0x3b, 0);
        confirmButton.Name = "btnSkup";
        confirmButton.Size = new Size(0x3d, 0x36);
        confirmButton.TabIndex = 7;
        confirmButton.Text = "Skup";
        confirmButton.Click += new EventHandler(this.confirmButton_Click);

        this.buttonPanel.Controls.Add(this.openButton);
        this.buttonPanel.Controls.Add(this.newButton);
        this.buttonPanel.Controls.Add(this.confirmButton);
        this.buttonPanel.Controls.Add(this.cancelButton);
        this.buttonPanel.Dock = DockStyle.Bottom;
        this.buttonPanel.Location = new Point(0, 0xf6);
        this.buttonPanel.Name = "panel1";
        this.buttonPanel.Size = new Size(0xf0, 0x36);
        this.openButton.BackColor = Color.FromArgb(0, 0xc0, 0);
        this.openButton.Dock = DockStyle.Fill;
        this.openButton.Font = new Font("Courier New", 12F, FontStyle.Bold);
        this.openButton.ForeColor = Color.White;
        this.openButton.Location = new Point(120, 0);
        this.openButton.Name = "close_btn";
        this.openButton.Size = new Size(60, 0x36);
        this.openButton.TabIndex = 11;
        this.openButton.Text = "Okno";
        this.openButton.Click += new EventHandler(this.openButton_Click);

        this.newButton.BackColor = Color.FromArgb(0, 0xc0, 0);
        this.newButton.Dock = DockStyle.Right;
        this.newButton.Font = new Font("Courier New", 12F, FontStyle.Bold);
        this.newButton.ForeColor = Color.White;
        this.newButton.Location = new Point(180, 0);
        this.newButton.Name = "btnPrint";
        this.newButton.Size = new Size(60, 0x36);
        this.newButton.TabIndex = 10;
        this.newButton.Text = "Nowy";
        this.newButton.Click += new EventHandler(this.newButton_Click);

        this.cancelButton.BackColor = Color.FromArgb(0xc0, 0, 0);
        this.cancelButton.Dock = DockStyle.Left;
        this.cancelButton.Font = new Font("Courier New", 12F, FontStyle.Bold);
        this.cancelButton.ForeColor = Color.White;
        this.cancelButton.Location = new Point(0, 0);
        this.cancelButton.Name = "okMin";
        this.cancelButton.Size = new Size(0x3b, 0x36);
        this.cancelButton.TabIndex = 0x16;
        this.cancelButton.Text = "Zamknij";
        this.cancelButton.Click += new EventHandler(this.cancelButton_Click);

        this.messageList.SetSelectionColor(Color.LightYellow);
        this.messageList.SetShowGridLines(true);
        this.messageList.BackColor = Color.PaleGoldenrod;
        this.messageList.Dock = DockStyle.Fill;
        this.messageList.Font = new Font("Courier New", 10F, FontStyle.Bold);
        this.messageList.SetLinesPerItem(2);
        this.messageList.SetItems(new object[0]);
        this.messageList.Location = new Point(0, 0x16);
        this.messageList.Name = "lKomunikaty";
        this.messageList.SetSelectedIndex(-1);
        this.messageList.Size = new Size(240, 0xe0);
        this.messageList.TabIndex = 0x10;
        this.messageList.Text = "injInformacyjnego";
        this.messageList.AddPaintingHandler(new PaintItemHandler(this.DrawDeliveryItem));
        this.headerLabel.BackColor = Color.Beige;
        this.headerLabel.Dock = DockStyle.Top;
        this.headerLabel.Font = new Font("Courier New", 11F, FontStyle.Bold);
        this.headerLabel.ForeColor = Color.Navy;
        this.headerLabel.Location = new Point(0, 0);
        this.headerLabel.Name = "lblKomunikaty";
        this.headerLabel.Size = new Size(0xf0, 0x16);
        this.headerLabel.Text = "Komunikaty";
        this.headerLabel.TextAlign = ContentAlignment.TopCenter;

        AutoScaleMode = AutoScaleMode.None;
        base.ClientSize = new Size(240, 300);
        base.ControlBox = false;
        base.Controls.Add(this.messageList);
        base.Controls.Add(this.headerLabel);
        base.Controls.Add(this.buttonPanel);
        base.FormBorderStyle = FormBorderStyle.None;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "FormWejscieDostawForm";
        base.Resize += new EventHandler(this.DeliveryForm_Resize);
        this.buttonPanel.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
