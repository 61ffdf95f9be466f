/*
 * Shows the photos of one product, picked by a barcode scan, and lets the user page through them.
 * A scan reaches HandleBarcode, which asks the scan context for the item; if the item is a
 * TowarRowWS, it is stored in CurrentProduct and ShowPhoto is called. Load also calls ShowPhoto,
 * so a CurrentProduct set before the dialog is shown is displayed at once. ShowPhoto fetches one
 * photo record into twZdjecie, draws its bytes and sets the paging controls from its id list. The
 * paging handlers read twZdjecie to pick the neighbouring id and pass it back to ShowPhoto.
 */
using WelraVex;
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

public sealed class PhotoDialog : BaseScanForm
{
    /// <summary>
    /// While this is null, ShowPhoto does nothing, so the viewer stays empty.
    /// </summary>
    public TowarRowWS CurrentProduct;
    /// <summary>
    /// The last record fetched by ShowPhoto. ZdjecieId is the photo being shown, and ZdjeciaIds is
    /// the ordered id list that the paging handlers search.
    /// </summary>
    private TowarRowWSZdjecie twZdjecie;
    private IContainer components;
    private Panel panelButtons;
    private Button closeBtn;
    private ImageViewer pbox;
    private Label lblUle;
    public Button PreviousButton;
    private Button nextPhotoBtn;
    private Label lblPhotoIndex;

    private void ScanForm_Load(object sender, EventArgs e)
    {
        this.ShowPhoto(null);
    }

    private void HandleBarcode(string barcode, string inventoryNumber)
    {
        try
        {
            ObiektZKodemKreskowym deserializedResult = null;
            string errDesc = string.Empty;
            deserializedResult = this.CreateScanContext().GetBarcodeItem(false, barcode, inventoryNumber, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out errDesc);
            // A reported error does not stop the type check below. A result that is not a product
            // leaves the current product and photo unchanged.
            if (errDesc != string.Empty)
            {
                logger.Error("Wywołanie GarleLor GT Ext.OdczytajKodKreskowy: " + errDesc);
                MessageBox.Show("Błąd: " + errDesc);
            }
            if (deserializedResult is TowarRowWS)
            {
                this.CurrentProduct = (TowarRowWS)deserializedResult;
                this.ShowPhoto(null);
            }
        }
        catch (Exception ex)
        {
            logger.Error("Błąd odczytu kosza", ex);
            MessageBox.Show("Błąd: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    /// <summary>
    /// The displayed bitmap is disposed before the form closes.
    /// </summary>
    private void CloseBtn_Click(object sender, EventArgs e)
    {
        try
        {
            if (this.pbox.GetImage() != null)
            {
                this.pbox.GetImage().Dispose();
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }
        catch (Exception ex)
        {
            logger.Error("CloseBtn_Click", ex);
            MessageBox.Show("Błąd: " + ex.Message);
        }
    }
    /// <summary>
    /// The index is a photo id, not a position. Null, with HasValue false as the flag, asks for the
    /// default photo; the paging handlers pass an id taken from ZdjeciaIds.
    /// </summary>
    public void ShowPhoto(int? index)
    {
        try
        {
            if (this.CurrentProduct != null)
            {
                // The old bitmap is disposed and cleared before the fetch, so a failed fetch
                // leaves an empty viewer rather than a disposed image.
                if (this.pbox.GetImage() != null)
                {
                    this.pbox.GetImage().Dispose();
                    this.pbox.SetImage(null);
                }
                if (this.lblUle != null)
                {
                    this.lblUle.Text = "Nazwa: " + this.CurrentProduct.tw_Symbol + "   " + this.CurrentProduct.tw_Nazwa;
                }
                this.twZdjecie = null;
                string errDesc = string.Empty;
                this.twZdjecie = this.CreateScanContext().GetProductPhoto(this.CurrentProduct.tw_Id, true, index, index.HasValue, Settings.Default.IDMagazynu, true, out errDesc);
                // On an error, the index label and buttons keep whatever state they had before.
                if (errDesc != string.Empty)
                {
                    logger.Error("Wywołanie GarleLor GT Ext.PobierzZdjecieTowaru: " + errDesc);
                    MessageBox.Show("Błąd: " + errDesc);
                }
                else
                {
                    // A missing record or empty bytes fall through to hiding the label and both
                    // paging buttons.
                    if (this.twZdjecie != null && this.twZdjecie.ZdjecieBytes != null && this.twZdjecie.ZdjecieBytes.Length > 0)
                    {
                        if (this.pbox.GetImage() != null)
                        {
                            this.pbox.GetImage().Dispose();
                        }
                        this.pbox.SetImage(new Bitmap(new MemoryStream(this.twZdjecie.ZdjecieBytes)));
                        this.lblPhotoIndex.Visible = (this.twZdjecie.ZdjeciaIds.Length > 1);
                        // The label shows the 1-based position of the shown id. For example, ids
                        // {7, 9, 12} with ZdjecieId 9 give "2/3".
                        this.lblPhotoIndex.Text = string.Concat(new object[] { this.twZdjecie.ZdjeciaIds.ToList<int>().IndexOf(this.twZdjecie.ZdjecieId) + 1, "/", this.twZdjecie.ZdjeciaIds.Length });
                        this.PreviousButton.Visible = (this.twZdjecie.ZdjeciaIds.Length > 1);
                        this.nextPhotoBtn.Visible = (this.twZdjecie.ZdjeciaIds.Length > 1);
                        // Next is disabled on the last id and Previous on the first. With ids {7,
                        // 9, 12} and id 12 shown, Next is off and Previous is on.
                        this.nextPhotoBtn.Enabled = (this.twZdjecie.ZdjeciaIds.Length > 1 && this.twZdjecie.ZdjeciaIds.ToList<int>().IndexOf(this.twZdjecie.ZdjecieId) < this.twZdjecie.ZdjeciaIds.Length - 1);
                        this.PreviousButton.Enabled = (this.twZdjecie.ZdjeciaIds.Length > 1 && this.twZdjecie.ZdjeciaIds.ToList<int>().IndexOf(this.twZdjecie.ZdjecieId) > 0);
                        // Returning here keeps the hiding steps below for the no-photo case only.
                        return;
                    }
                    this.lblPhotoIndex.Visible = false;
                    this.nextPhotoBtn.Visible = false;
                    this.PreviousButton.Visible = false;
                }
            }
        }
        catch (Exception ex)
        {
            logger.Error("button1_Click", ex);
            MessageBox.Show("Błąd: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    /// <summary>
    /// The layout is reapplied on every resize.
    /// </summary>
    private void ScanForm_Resize(object sender, EventArgs e)
    {
        new LayoutHelper().ApplyFormLayout(this);
    }

    /// <summary>
    /// The photo bytes and bitmap are released on close. Errors are only logged, so closing is
    /// never cancelled here.
    /// </summary>
    private void ScanForm_Closing(object sender, CancelEventArgs e)
    {
        try
        {
            if (this.twZdjecie != null)
            {
                this.twZdjecie.ZdjecieBytes = null;
                this.twZdjecie = null;
            }
            if (this.pbox.GetImage() != null)
            {
                this.pbox.GetImage().Dispose();
            }
        }
        catch (Exception ex)
        {
            logger.Error("ScanForm_Closing error", ex);
        }
    }
    private void prevPhotoBtn_Click(object sender, EventArgs e)
    {
        try
        {
            if (this.twZdjecie.ZdjeciaIds.Length > 1)
            {
                // This takes the id one entry before the shown id. With ids {7, 9, 12} and 9
                // shown, it calls ShowPhoto(7).
                int photoInd = this.twZdjecie.ZdjeciaIds[this.twZdjecie.ZdjeciaIds.ToList<int>().IndexOf(this.twZdjecie.ZdjecieId) - 1];
                this.ShowPhoto(new int?(photoInd));
            }
        }
        catch (Exception ex)
        {
            logger.Error("prevPhotoBtn_Click", ex);
        }
    }

    private void nextPhotoBtn_Click(object sender, EventArgs e)
    {
        try
        {
            if (this.twZdjecie.ZdjeciaIds.Length > 1)
            {
                // This takes the id one entry after the shown id. With ids {7, 9, 12} and 9 shown,
                // it calls ShowPhoto(12).
                this.ShowPhoto(new int?(this.twZdjecie.ZdjeciaIds[this.twZdjecie.ZdjeciaIds.ToList<int>().IndexOf(this.twZdjecie.ZdjecieId) + 1]));
            }
        }
        catch (Exception ex)
        {
            logger.Error("nextPhotoBtn_Click", ex);
        }
    }

    public PhotoDialog()
    {
        InitializeComponent();
        // Scaling is applied after InitializeComponent has created the controls it adjusts.
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The bottom panel holds Previous docked left, Close filling the middle and Next docked right,
    /// with the index label over the lower left. The name label sits at the top and the viewer
    /// fills the rest. The method also registers HandleBarcode as the scan listener and hooks
    /// Resize, Load and Closing.
    /// </summary>
    private void InitializeComponent()
    {
        this.panelButtons = new Panel();
        this.lblPhotoIndex = new Label();
        this.closeBtn = new Button();
        this.PreviousButton = new Button();
        this.nextPhotoBtn = new Button();
        this.pbox = new ImageViewer();
        this.lblUle = new Label();
        this.panelButtons.SuspendLayout();
        base.SuspendLayout();

        this.panelButtons.Controls.Add(this.lblPhotoIndex);
        this.panelButtons.Controls.Add(this.closeBtn);
        this.panelButtons.Controls.Add(this.PreviousButton);
        this.panelButtons.Controls.Add(this.nextPhotoBtn);
        this.panelButtons.Dock = DockStyle.Bottom;
        this.panelButtons.Location = new Point(0, 239);
        this.panelButtons.Name = StringDecoder.GetString(-1180404573);
        this.panelButtons.Size = new Size(238, 56);

        this.lblPhotoIndex.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.lblPhotoIndex.BackColor = Color.DarkBlue;
        this.lblPhotoIndex.Font = new Font(StringDecoder.GetString(-1180404667), 10f, FontStyle.Bold);
        this.lblPhotoIndex.ForeColor = Color.White;
        this.lblPhotoIndex.Location = new Point(3, 38);
        this.lblPhotoIndex.Name = StringDecoder.GetString(-1180404080);
        this.lblPhotoIndex.Size = new Size(60, 18);
        this.lblPhotoIndex.Text = StringDecoder.GetString(-1180375253);
        this.lblPhotoIndex.TextAlign = ContentAlignment.TopCenter;

        this.closeBtn.BackColor = Color.FromArgb(0, 192, 0);
        this.closeBtn.Dock = DockStyle.Fill;
        this.closeBtn.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
        this.closeBtn.ForeColor = Color.White;
        this.closeBtn.Location = new Point(82, 0);
        this.closeBtn.Name = StringDecoder.GetString(-1180413982);
        this.closeBtn.Size = new Size(74, 56);
        this.closeBtn.TabIndex = 6;
        this.closeBtn.Text = StringDecoder.GetString(-1180404615);
        this.closeBtn.Click += new EventHandler(this.CloseBtn_Click);

        this.PreviousButton.BackColor = Color.FromArgb(192, 0, 0);
        this.PreviousButton.Dock = DockStyle.Left;
        this.PreviousButton.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
        this.PreviousButton.ForeColor = Color.White;
        this.PreviousButton.Location = new Point(0, 0);
        this.PreviousButton.Name = StringDecoder.GetString(-1180430510);
        this.PreviousButton.Size = new Size(82, 56);
        this.PreviousButton.TabIndex = 14;
        this.PreviousButton.Text = StringDecoder.GetString(-1180430513);
        this.PreviousButton.Click += new EventHandler(this.prevPhotoBtn_Click);

        this.nextPhotoBtn.BackColor = Color.FromArgb(0, 192, 0);
        this.nextPhotoBtn.Dock = DockStyle.Right;
        this.nextPhotoBtn.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
        this.nextPhotoBtn.ForeColor = Color.White;
        this.nextPhotoBtn.Location = new Point(156, 0);
        this.nextPhotoBtn.Name = StringDecoder.GetString(-1180430532);
        this.nextPhotoBtn.Size = new Size(82, 56);
        this.nextPhotoBtn.TabIndex = 13;
        this.nextPhotoBtn.Text = StringDecoder.GetString(-1180430547);
        this.nextPhotoBtn.Click += new EventHandler(this.nextPhotoBtn_Click);

        this.pbox.Dock = DockStyle.Fill;
        this.pbox.Location = new Point(0, 54);
        this.pbox.Name = StringDecoder.GetString(-1180385383);
        this.pbox.SetStretch(false);
        this.pbox.Size = new Size(238, 185);
        this.pbox.TabIndex = 10;
        this.pbox.Text = StringDecoder.GetString(-1180385383);

        this.lblUle.Dock = DockStyle.Top;
        this.lblUle.Font = new Font(StringDecoder.GetString(-1180404667), 11f, FontStyle.Bold);
        this.lblUle.Location = new Point(0, 0);
        this.lblUle.Name = StringDecoder.GetString(-1180432960);
        this.lblUle.Size = new Size(238, 54);
        this.lblUle.Text = StringDecoder.GetString(-1180432924);

        base.AutoScaleMode = AutoScaleMode.None;
        base.ClientSize = new Size(238, 295);
        base.ControlBox = false;
        base.Controls.Add(this.pbox);
        base.Controls.Add(this.lblUle);
        base.Controls.Add(this.panelButtons);
        base.FormBorderStyle = FormBorderStyle.None;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringDecoder.GetString(-1180385350);
        this.AddScanListener(new BarcodeScannedHandler(this.HandleBarcode));
        base.Resize += new EventHandler(this.ScanForm_Resize);
        base.Load += new EventHandler(this.ScanForm_Load);
        base.Closing += new CancelEventHandler(this.ScanForm_Closing);
        this.panelButtons.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
