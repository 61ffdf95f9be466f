/*
 * Borderless dialog for returns. Each scan looks the product up by barcode in the configured
 * warehouse, prefills a return line with its default location and opens ReturnItemForm modally. If
 * the user confirms, ReturnToStock reads the product's declarations on the chosen shelf, adds the
 * quantity to a matching or new one and sends it back. Only then is the line kept and the list
 * redrawn. Closing answers OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelraVex;
using ProviderGarleLorGTExt.GarleLorWeb;

/// <summary>
/// Returns to stock: each scanned product opens ReturnItemForm for one return line (shelf, stock
/// entry and quantity); an accepted line adds its quantity to that shelf's stock declaration on the
/// server. The list shows the lines returned while the dialog is open.
/// </summary>
public sealed class ReturnItemsDialog : BaseScanForm
{
    private Label headerLabel;
    private PaintRelay returnsList;
    private Button closeButton;
    /// <summary>
    /// Holds only lines whose stock update succeeded; the whole list is handed to the view again
    /// after each addition.
    /// </summary>
    private readonly List<TowarRowWSZwrot> returns = new List<TowarRowWSZwrot>();

    public ReturnItemsDialog()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    private void InitializeComponent()
    {
        headerLabel = new Label();
        returnsList = new PaintRelay();
        closeButton = new Button();
        SuspendLayout();
        headerLabel.Dock = DockStyle.Top;
        headerLabel.Font = new Font("Tahoma", 10F, FontStyle.Bold);
        headerLabel.Size = new Size(240, 40);
        headerLabel.Text = "Zwrot: zeskanuj towar";
        returnsList.Dock = DockStyle.Fill;
        returnsList.Font = new Font("Tahoma", 9F, FontStyle.Regular);
        returnsList.SetLinesPerItem(2);
        returnsList.SetShowGridLines(true);
        returnsList.AddPaintingHandler(new PaintItemHandler(DrawReturn));
        closeButton.Dock = DockStyle.Bottom;
        closeButton.Size = new Size(240, 30);
        closeButton.Text = "Zamknij";
        closeButton.Click += new EventHandler(CloseButton_Click);
        Controls.Add(returnsList);
        Controls.Add(headerLabel);
        Controls.Add(closeButton);
        ClientSize = new Size(240, 320);
        ControlBox = false;
        FormBorderStyle = FormBorderStyle.None;
        Name = "ReturnItemsDialog";
        SetPanelVisible(true);
        AddScanListener(new BarcodeScannedHandler(OnBarcodeScanned));
        ResumeLayout(false);
    }

    private void OnBarcodeScanned(string code, string codeType)
    {
        try
        {
            string error = string.Empty;
            // The lookup result is cast with as, so an item that isn't a TowarRowWS counts as no
            // product.
            TowarRowWS product = CreateScanContext().GetBarcodeItem(false, code, codeType, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out error) as TowarRowWS;
            if (error != string.Empty || product == null)
            {
                MessageBox.Show("Błąd: " + (error != string.Empty ? error : "zeskanuj towar"));
                return;
            }
            TowarRowWSZwrot line = new TowarRowWSZwrot
            {
                TowarId = product.tw_Id, TowarIdSpecified = true,
                TowarNazwaSymbol = product.tw_Symbol, TowarNazwaPelna = product.tw_Nazwa,
                TowarRodzaj = product.tw_Rodzaj, TowarRodzajSpecified = true,
                ZwrotLokalizacjaDomyslna = product.Lokalizacja
            };
            using (ReturnItemForm form = new ReturnItemForm())
            {
                form.ShowReturnItem(product.Lokalizacja, line);
                // The short-circuit keeps ReturnToStock from running unless the user confirmed.
                if (form.ShowDialog() == DialogResult.OK && ReturnToStock(form.LocationCode, form.ReturnRow))
                {
                    returns.Add(form.ReturnRow);
                    returnsList.SetItems(returns);
                }
            }
        }
        catch (Exception ex)
        {
            logger.Error("Błąd zwrotu towaru", ex);
            MessageBox.Show("Błąd: " + ex.Message);
        }
    }

    /// <summary>
    /// Adds the returned quantity to the product's declaration on the chosen shelf, the one with the
    /// same expiry date and attribute where the return has them, or a new one.
    /// </summary>
    private bool ReturnToStock(string location, TowarRowWSZwrot line)
    {
        string error = string.Empty;
        // One error string carries both server calls: a failed read skips the update and falls
        // through to the error branch.
        TowarRowWSSWS[] declarations = CreateGarlelorProvider().PobierzDeklaracjeDlaPolki(location, line.TowarId, true, Settings.Default.IDMagazynu, true, out error);
        if (error == string.Empty)
        {
            // A declaration must match the expiry date only when the return has one, and the
            // attribute only when it isn't null. A return with neither takes the shelf's first
            // declaration. With no match, a new declaration for this shelf carries the return's
            // date and attribute.
            TowarRowWSSWS declaration = (declarations ?? new TowarRowWSSWS[0]).FirstOrDefault(d => (!line.ZwrotDataWaznSpecified || d.MapaStanDataWaznosci == line.ZwrotDataWazn) && (line.ZwrotAtrybut == null || d.MapaStanAtrybut == line.ZwrotAtrybut))
                ?? new TowarRowWSSWS { tw_Id = line.TowarId, tw_IdSpecified = true, tw_Symbol = line.TowarNazwaSymbol, tw_Nazwa = line.TowarNazwaPelna, MapaLokalizacjaKod = location, MapaStanDataWaznosci = line.ZwrotDataWazn, MapaStanDataWaznosciSpecified = line.ZwrotDataWaznSpecified, MapaStanAtrybut = line.ZwrotAtrybut };
            // The quantity is added, not set: 5 on the shelf plus 2 returned sends 7.
            declaration.MapaStanIlosc += line.ZwrotIlosc;
            declaration.MapaStanIloscSpecified = true;
            CreateGarlelorProvider().AktualizujDeklaracjeDlaPolki(FormMain.ZalogowanyUzytkownik_ImieiNazwisko, new TowarRowWSSWS[] { declaration }, Settings.Default.IDMagazynu, true, out error);
        }
        if (error != string.Empty)
        {
            logger.Error("Błąd zwrotu towaru: " + error);
            MessageBox.Show("Błąd: " + error);
            return false;
        }
        // The location is written only after success, so the listed line shows where the stock
        // went.
        line.ZwrotLokalizacjaKod = location;
        return true;
    }

    private void DrawReturn(object item, ItemPaintEventArgs e, Brush brush, Rectangle bounds)
    {
        TowarRowWSZwrot line = (TowarRowWSZwrot)item;
        e.GetGraphics().DrawString(line.TowarNazwaSymbol + " " + line.TowarNazwaPelna + Environment.NewLine + line.ZwrotLokalizacjaKod + " " + line.ZwrotIlosc.FormatDecimal(), e.GetFont(), brush, bounds);
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
        Close();
    }
}
