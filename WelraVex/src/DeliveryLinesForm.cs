/*
 * Shows the lines of one delivery as a list with two text lines per item and lets the operator
 * attach pallets to them. A pallet can be attached by scanning it, by creating a new one, or by
 * changing or clearing the pallet on the selected line. LoadDelivery must run first: it stores the
 * delivery that CreatePallet and AssignPallet read and fills the list from the service. Each
 * change goes through WejscieDostawy_AktualizujPozycje, whose returned array replaces the cached
 * line array and is pushed back into linesList, so cache and display are rebuilt together after
 * each successful call. Service errors come back through an out string and are logged and shown,
 * and exceptions are caught in each handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using ProviderGarleLorGTExt;
using ProviderGarleLorGTExt.GarleLorWeb;
using System.Linq;

using log4net;

using WelraVex;

/// <summary>
/// DeliveryLinesForm - obsługa skanowania pozycji dostawy
/// </summary>
public sealed class DeliveryLinesForm : BaseScanForm
{
    #region Składowe

    /// <summary>
    /// Delivery set by LoadDelivery and null until then, so creating or assigning a pallet before
    /// loading throws inside the handler's try and is reported there.
    /// </summary>
    private WejscieDostawyRowWS m_WejscieDostawy ;
    /// <summary>
    /// Lines of the delivery as last returned by the service. Their indices match linesList, which
    /// OnBarcodeScanned relies on when it selects a line by position.
    /// </summary>
    private WejscieDostawyPozycjaRowWS[] m_WejscieDostawyPozycjaListaWszystkich ;
    private IContainer components ;
    /// <summary>
    /// Hides Form.CancelButton. InitializeComponent wires its Click to UnassignPallet_Click, so
    /// this button clears the selected line's pallet, while cancelButton closes the form.
    /// </summary>
    public new Button CancelButton ;
    private AutoSizePanel buttonPanel ;
    private PaintRelay linesList ;
    private Button changeTypeButton ;
    public Button cancelButton ;
    public Label headerLabel ;
    private Button newPalletButton ;
    
    #endregion

    #region Metody

    #region obsługa skanowania

    /// <summary>
    /// Scanner callback registered in InitializeComponent, with the barcode resolved by
    /// GetBarcodeItem. A known pallet selects the line that already carries it, or else is assigned
    /// to the delivery as a new line. A code that resolves to nothing starts creation of a new
    /// pallet carrying that barcode, and any other resolved object is ignored.
    /// </summary>
    private void OnBarcodeScanned( string barcode, string codeType )
    {
        try 
        {
            ObiektZKodemKreskowym oZKK = this.CreateScanContext().GetBarcodeItem(false,barcode,codeType,Settings.Default.IDMagazynu,true,FormMain.ZalogowanyUzytkownik_ImieiNazwisko,out string sErr);
            if ( sErr != string.Empty ) { logger.Error(StringDecoder.GetString(-1180420668)+sErr); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087)+sErr); return ; }
            if ( oZKK is PaletaRowWS && this.m_WejscieDostawyPozycjaListaWszystkich != null )
            {
                // Pairs each line with its index so a match yields the position to select; e.g. if
                // the scanned pallet id is on the third line, p is 2.
                var returnValue = this.m_WejscieDostawyPozycjaListaWszystkich.Select((row,i)=>new {p=i,row}).FirstOrDefault(x=>x.row.PaletaId==((PaletaRowWS)oZKK).IdPalety);
                if ( returnValue != null ) { this.linesList.SetSelectedIndex(returnValue.p); } 
                else this.AssignPallet( (PaletaRowWS)oZKK );
                return ;
            }
            if ( oZKK == null )
            {
                // The new pallet keeps the scanned barcode and code type. Null means the dialog
                // was cancelled or the service failed, and both cases are already reported inside
                // CreatePallet.
                PaletaRowWS palOZ = this.CreatePallet( StringDecoder.GetString(-1180420577), barcode, codeType );
                if ( palOZ != null ) { this.AssignPallet( palOZ ); }    
            }
        }
        catch ( Exception ex )
        { logger.Error(StringDecoder.GetString(-1180420599),ex); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087)+ex.Message,string.Empty,MessageBoxButtons.OK,MessageBoxIcon.Exclamation); }
    }

    #endregion

    #region publiczne

    public void LoadDelivery( WejscieDostawyRowWS delivery )
    {
        try 
        {
            this.m_WejscieDostawy = delivery ;
            // Header shows the delivery id, then on a second line the creation date and contractor
            // symbol.
            this.headerLabel.Text = StringDecoder.GetString(-1180420530)+delivery.WejscieId+System.Environment.NewLine+delivery.DataUtworzenia.ToString(StringDecoder.GetString(-1180415012))+StringDecoder.GetString(-1180405026)+delivery.KontrahentSymbol;

            string sErr = string.Empty;
            // The cache is assigned before the error check, but the list is refreshed only when
            // sErr is empty.
            this.m_WejscieDostawyPozycjaListaWszystkich = this.CreateGarlelorProvider().WejscieDostawy_PobierzPozycje( this.m_WejscieDostawy, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu,true, out sErr);
            if ( sErr != string.Empty ) { logger.Error(StringDecoder.GetString(-1180420431)+sErr); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087)+sErr); return ; }
            this.linesList.SetItems(this.m_WejscieDostawyPozycjaListaWszystkich);
        }
        catch ( Exception ex )
        { logger.Error(StringDecoder.GetString(-1180420401),ex); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087)+ex.Message,string.Empty,MessageBoxButtons.OK,MessageBoxIcon.Exclamation); }
    }

    /// <summary>
    /// Returns the line selected in linesList, or null when nothing is selected. Callers call it
    /// repeatedly, and it yields the same row object until SetItems replaces the list.
    /// </summary>
    public WejscieDostawyPozycjaRowWS SelectedLine()
    {
        try { if ( this.linesList != null && this.linesList.GetSelectedItem() != null ) { return (WejscieDostawyPozycjaRowWS)this.linesList.GetSelectedItem(); } }
        catch ( Exception ex ) { logger.Error(StringDecoder.GetString(-1180422126),ex); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087)+ex.Message); return null; }
        return null;
    }
    #endregion

    #region obsluga klawiatury

    public override void ProcessKeyInput( object sender, KeyEventArgs e )
    {
        try
        {
            // Keys produced by the scanner are swallowed here, so they reach only the scan
            // listener and not the base key handling.
            if ( new NumericInputParser().IsScannerKey( e ) ) return;
            base.ProcessKeyInput( sender , e );
        }
        catch (Exception ex) { logger.Error(StringDecoder.GetString(-1180422105),ex); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087)+ex.Message); }
    }

    #endregion

    #region obsługa buttonów

    private void UnassignPallet_Click(object sender, System.EventArgs e)
    {
        try
        {
            // The confirmation shows the selected line's pallet name, and nothing changes unless
            // the answer is Yes.
            if ( this.SelectedLine() != null && System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180420324)+this.SelectedLine().PaletaNazwa,StringDecoder.GetString(-1180420303),MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1) == DialogResult.Yes )
            {
                // The row held by the list is changed in place, and that same row is then sent to
                // the service as the update.
                this.SelectedLine().PaletaId = 0;

                WejscieDostawyPozycjaRowWS oDW;
                string sErr = string.Empty;
                this.m_WejscieDostawyPozycjaListaWszystkich = this.CreateGarlelorProvider().WejscieDostawy_AktualizujPozycje( this.SelectedLine(), FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu,true, out oDW, out sErr );
                if ( sErr != string.Empty ) { logger.Error(StringDecoder.GetString(-1180420312)+sErr); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087)+sErr); return ; }
                this.linesList.SetItems( this.m_WejscieDostawyPozycjaListaWszystkich );
            }
        }
        catch ( Exception ex )
        { logger.Error(StringDecoder.GetString(-1180420250),ex); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087)+ex.Message,string.Empty,MessageBoxButtons.OK,MessageBoxIcon.Exclamation); }
    }

    private void ChangeTypeButton_Click(object sender, System.EventArgs e)
    {
        try
        {
            if ( this.SelectedLine() != null )
            {
                // The dialog starts from the line's pallet name and external code, and only OK
                // changes PaletaTyp.
                using ( PackageUnitDialog oFrm = new PackageUnitDialog( this.SelectedLine().PaletaNazwa, this.SelectedLine().PaletaKodZewn ) )
                {
                    if ( oFrm.ShowDialog() == DialogResult.OK ) { this.SelectedLine().PaletaTyp = (int)oFrm.GetSelectedType().Value; }
                }

                WejscieDostawyPozycjaRowWS oDW;
                string sErr = string.Empty;
                this.m_WejscieDostawyPozycjaListaWszystkich = this.CreateGarlelorProvider().WejscieDostawy_AktualizujPozycje( this.SelectedLine(), FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu,true, out oDW, out sErr );
                if ( sErr != string.Empty ) { logger.Error(StringDecoder.GetString(-1180420169)+sErr); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087)+sErr); return ; }
                this.linesList.SetItems( this.m_WejscieDostawyPozycjaListaWszystkich );
            }
        }
        catch ( Exception ex )
        { logger.Error(StringDecoder.GetString(-1180420155),ex); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087)+ex.Message,string.Empty,MessageBoxButtons.OK,MessageBoxIcon.Exclamation); }
    }

    private void cancelButton_Click(object sender, System.EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    private void Form_Resize(object sender, System.EventArgs e)
    {
        // Layout is re-applied on every resize so the docked panels follow the new form size.
        new LayoutHelper().ApplyFormLayout(this as Form);
    }

    /// <summary>
    /// Draws one item across two text lines. The first has the pallet type name on the left and the
    /// pallet name right-aligned on a light gray box. The second has the internal code, followed by
    /// a separator and the external code when that is present.
    /// </summary>
    private void PaintLine( Object item, ItemPaintEventArgs e, Brush brush, Rectangle bounds)
    {
        try
        {
            WejscieDostawyPozycjaRowWS oDW = (WejscieDostawyPozycjaRowWS)item ;
            var font = LayoutHelper.GetCachedFont( e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);

            e.GetGraphics().DrawString( ((PackageUnit)oDW.PaletaTyp).ToString(), e.GetFont(), brush, (RectangleF)bounds, LayoutHelper.GetCachedFormat( StringFormatFlags.NoWrap ) );
            string s=oDW.PaletaNazwa;

            SizeF size = e.GetGraphics().MeasureString( s, e.GetFont());
            // The box's left edge is the right edge minus the text width minus 4; e.g. bounds
            // 0..240 and a 60-wide name give x = 0 + (240 - 60) - 4 = 176.
            e.GetGraphics().FillRectangle( LayoutHelper.GetCachedBrush( Color.LightGray ), new Rectangle( (int)( (bounds.Left+(bounds.Width-size.Width)) - 4 ), bounds.Top + 2, (int)size.Width, (int)(size.Height - 2 ) ) );
            e.GetGraphics().DrawString( s, e.GetFont(), brush, (RectangleF)new Rectangle( (int)( (bounds.Left+(bounds.Width-size.Width)) - 4 ), bounds.Top + 1, (int)size.Width+20, (int)( size.Height  ) ), LayoutHelper.GetCachedFormat( StringFormatFlags.NoWrap ) );

            Font font1 = LayoutHelper.GetCachedFont( e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);
            // Moves the second text line down by half the item height plus one, matching the two
            // lines per item set in InitializeComponent; e.g. an item height of 40 gives 21.
            bounds.Y += this.linesList.GetItemHeight()/2+1;
            e.GetGraphics().DrawString( oDW.PaletaKodWewn + (!string.IsNullOrEmpty(oDW.PaletaKodZewn)? StringDecoder.GetString(-1180405026) + oDW.PaletaKodZewn:string.Empty), font1, brush, (RectangleF)bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap) );
            
        }
        catch (Exception ex) { logger.Error(StringDecoder.GetString(-1180422065),ex); }
    }

    private void NewPalletButton_Click(object sender, System.EventArgs e)
    {
        try 
        {
            // Same path as an unknown scanned code, but the pallet gets no barcode or code type.
            PaletaRowWS palOZ = this.CreatePallet( StringDecoder.GetString(-1180420577), String.Empty, String.Empty );
            if ( palOZ != null ) { this.AssignPallet( palOZ ); }    
        }
        catch ( Exception ex )
        { logger.Error(StringDecoder.GetString(-1180421966),ex); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180414018)+ex.Message,string.Empty,MessageBoxButtons.OK,MessageBoxIcon.Exclamation); }
    }

    /// <summary>
    /// Shows the package-unit dialog and, on OK, asks the service to create a pallet from the
    /// chosen type, the barcode and a name built from the delivery id and contractor symbol.
    /// Returns the service's row, or null on cancel, service error or exception. Each failure is
    /// already reported here, so callers only test for null.
    /// </summary>
    private PaletaRowWS CreatePallet( string title, string barcode ,string codeType)
    {
        PaletaRowWS returnValue = null ;
        try 
        {
            using ( PackageUnitDialog oFrm = new PackageUnitDialog(title, barcode) )
            {
                if ( oFrm.ShowDialog() != DialogResult.OK ) { return returnValue ; }

                returnValue = new PaletaRowWS();
                { returnValue.TypPalety = (int)oFrm.GetSelectedType().Value; returnValue.TypPaletySpecified = true; returnValue.KodKreskowy = barcode; returnValue.TypKodu = codeType; returnValue.NrKuwety = StringDecoder.GetString(-1180421940)+m_WejscieDostawy.WejscieId+StringDecoder.GetString(-1180413239)+m_WejscieDostawy.KontrahentSymbol; }
              
                string sErr = string.Empty;
                returnValue = this.CreateGarlelorProvider().Paletowanie_NadajIDrukujIdPalety( Settings.Default.IDMagazynu, true, returnValue, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out sErr);
                if ( sErr != string.Empty ) { logger.Error(StringDecoder.GetString(-1180421901)+sErr); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087)+sErr); return null ; }

                return returnValue;
            }
        }
        catch ( Exception ex )
        { logger.Error(StringDecoder.GetString(-1180421863),ex); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180414018)+ex.Message,string.Empty,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);  }
        return null ;
    }

    /// <summary>
    /// Sends a new line that links the pallet to the loaded delivery, with NrKuwety becoming the
    /// line's name and KodKreskowy its internal code. The Specified flags are set so the id, type
    /// and delivery id are included in the request.
    /// </summary>
    private void AssignPallet( PaletaRowWS pallet )
    {
        try 
        {
            WejscieDostawyPozycjaRowWS oDW = new WejscieDostawyPozycjaRowWS();
            { oDW.PaletaId = pallet.IdPalety; oDW.PaletaIdSpecified = true; oDW.PaletaNazwa = pallet.NrKuwety; oDW.PaletaTyp=pallet.TypPalety; oDW.PaletaTypSpecified= true; oDW.PaletaKodWewn = pallet.KodKreskowy; oDW.WejscieId = this.m_WejscieDostawy.WejscieId; oDW.WejscieIdSpecified = true; }

            string sErr = string.Empty;
            // The out parameter overwrites the local row, and only the returned array is used
            // afterwards.
            this.m_WejscieDostawyPozycjaListaWszystkich = this.CreateGarlelorProvider().WejscieDostawy_AktualizujPozycje( oDW, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu,true, out oDW, out sErr );
            if ( sErr != string.Empty ) { logger.Error(StringDecoder.GetString(-1180421844)+sErr); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087)+sErr); return ; }
            this.linesList.SetItems( this.m_WejscieDostawyPozycjaListaWszystkich );
       }
       catch ( Exception ex )
       { logger.Error(StringDecoder.GetString(-1180421776),ex); System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180414018)+ex.Message,string.Empty,MessageBoxButtons.OK,MessageBoxIcon.Exclamation); }
    }

    #endregion

    public DeliveryLinesForm()
    {
        InitializeComponent();
        // Runs after InitializeComponent so the controls it scales already exist.
        new LayoutHelper().ApplyAutoScale(this);
    }

    /// <summary>
    /// Releases the designer container's components before the base form's resources.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing && (this.components != null) )
        { this.components.Dispose(); }
        base.Dispose( disposing );
    }

    /// <summary>
    /// Lays out a 240 by 300 form: the header docked at the top (30 high), the button panel docked
    /// at the bottom (54 high), and the list filling the 216 between them. The list is added to
    /// Controls first, so it is docked last and takes the space the other two leave. Also registers
    /// PaintLine as the item painter and OnBarcodeScanned as the scan listener.
    /// </summary>
    private void InitializeComponent()
    {
        this.CancelButton = new Button();
        this.buttonPanel = new AutoSizePanel();
        this.changeTypeButton = new Button();
        this.newPalletButton = new Button();
        this.cancelButton = new Button();
        this.linesList = new PaintRelay();
        this.headerLabel = new Label();
        buttonPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // CancelButton
        // 
        CancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
        CancelButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 14F, System.Drawing.FontStyle.Bold);
        CancelButton.ForeColor = System.Drawing.Color.White;
        CancelButton.Location = new System.Drawing.Point(58, 0);
        CancelButton.Name = StringDecoder.GetString(-1180421061);
        CancelButton.Size = new System.Drawing.Size(54, 54);
        CancelButton.TabIndex = 7;
        CancelButton.Text = StringDecoder.GetString(-1180421034);
        CancelButton.Click += new System.EventHandler(this.UnassignPallet_Click);
        // 
        // buttonPanel
        // 
        buttonPanel.Controls.Add(this.changeTypeButton);
        buttonPanel.Controls.Add(this.newPalletButton);
        buttonPanel.Controls.Add(this.CancelButton);
        buttonPanel.Controls.Add(this.cancelButton);
        buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        buttonPanel.Location = new System.Drawing.Point(0, 246);
        buttonPanel.Name = StringDecoder.GetString(-1180404573);
        buttonPanel.Size = new System.Drawing.Size(240, 54);
        // 
        // changeTypeButton
        // 
        this.changeTypeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
        this.changeTypeButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.changeTypeButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Bold);
        this.changeTypeButton.ForeColor = System.Drawing.Color.White;
        this.changeTypeButton.Location = new System.Drawing.Point(112, 0);
        this.changeTypeButton.Name = StringDecoder.GetString(-1180421031);
        this.changeTypeButton.Size = new System.Drawing.Size(68, 54);
        this.changeTypeButton.TabIndex = 11;
        this.changeTypeButton.Text = StringDecoder.GetString(-1180421004);
        this.changeTypeButton.Click += new System.EventHandler(this.ChangeTypeButton_Click);
        // 
        // newPalletButton
        // 
        this.newPalletButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
        this.newPalletButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.newPalletButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Bold);
        this.newPalletButton.ForeColor = System.Drawing.Color.White;
        this.newPalletButton.Location = new System.Drawing.Point(180, 0);
        this.newPalletButton.Name = StringDecoder.GetString(-1180421756);
        this.newPalletButton.Size = new System.Drawing.Size(60, 54);
        this.newPalletButton.TabIndex = 23;
        this.newPalletButton.Text = StringDecoder.GetString(-1180420975);
        this.newPalletButton.Click += new System.EventHandler(this.NewPalletButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.cancelButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
        this.cancelButton.ForeColor = System.Drawing.Color.White;
        this.cancelButton.Location = new System.Drawing.Point(0, 0);
        this.cancelButton.Name = StringDecoder.GetString(-1180420987);
        this.cancelButton.Size = new System.Drawing.Size(58, 54);
        this.cancelButton.TabIndex = 22;
        this.cancelButton.Text = StringDecoder.GetString(-1180417566);
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // linesList
        // 
        this.linesList.SetSelectionColor(Color.LightYellow);
        this.linesList.BackColor = System.Drawing.Color.PaleGoldenrod;
        this.linesList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.linesList.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
        this.linesList.SetLinesPerItem(2);
        this.linesList.SetItems(new object[0]);
        this.linesList.Location = new System.Drawing.Point(0, 30);
        this.linesList.Name = StringDecoder.GetString(-1180420941);
        this.linesList.SetSelectedIndex(-1);
        this.linesList.Size = new System.Drawing.Size(240, 216);
        this.linesList.TabIndex = 16;
        this.linesList.Text = StringDecoder.GetString(-1180420909);
        this.linesList.AddPaintingHandler( new PaintItemHandler( this.PaintLine ) );
        // 
        // headerLabel
        // 
        this.headerLabel.BackColor = System.Drawing.Color.Ivory;
        this.headerLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.headerLabel.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
        this.headerLabel.Location = new System.Drawing.Point(0, 0);
        this.headerLabel.Name = StringDecoder.GetString(-1180421700);
        this.headerLabel.Size = new System.Drawing.Size(240, 30);
        this.headerLabel.Text = StringDecoder.GetString(-1180414639);
        this.headerLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // this
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(240, 300);
        this.ControlBox = false;
        this.Controls.Add(this.linesList);
        this.Controls.Add(this.headerLabel);
        this.Controls.Add(buttonPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringDecoder.GetString(-1180421691);
        this.AddScanListener( new BarcodeScannedHandler( this.OnBarcodeScanned ) );
        this.Resize += new System.EventHandler(this.Form_Resize);
        buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
