/*
 * Shows the lines of one receiving document in a two-line owner-drawn list. LoadDelivery sets the
 * header to the document number, fetches the lines from the server and hands them to the list,
 * which draws each one through DrawLine. Nothing is fetched until LoadDelivery is called. The
 * close button only raises the CloseRequested delegate registered through AddChangeListener, so
 * the hosting form decides what closing does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WelraVex;
using ProviderGarleLorGTExt.GarleLorWeb;

/// <summary>
/// The protocol lines of one receiving document: each line with its received quantity and, for a
/// line already put away, the location, date and attribute it went to. Read-only; the button
/// closes the hosting form through the change listener.
/// </summary>
public sealed class DeliveryForm2 : UserControl
{
    private readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(DeliveryForm2));
    private Label headerLabel;
    private PaintRelay linesList;
    private Button closeButton;
    /// <summary>
    /// Multicast delegate of the close listeners; it stays null until AddChangeListener is called.
    /// </summary>
    private CloseRequested changed;

    public DeliveryForm2()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    /// <summary>
    /// The fill list is added before the top label and bottom button, so the docked edges are laid
    /// out first and the list takes only the space left between them.
    /// </summary>
    private void InitializeComponent()
    {
        headerLabel = new Label();
        linesList = new PaintRelay();
        closeButton = new Button();
        SuspendLayout();
        headerLabel.Dock = DockStyle.Top;
        headerLabel.Font = new Font("Tahoma", 10F, FontStyle.Bold);
        headerLabel.Size = new Size(240, 20);
        linesList.Dock = DockStyle.Fill;
        linesList.Font = new Font("Tahoma", 9F, FontStyle.Regular);
        linesList.SetLinesPerItem(2);
        linesList.SetShowGridLines(true);
        linesList.SetSelectionColor(Color.LightYellow);
        linesList.AddPaintingHandler(new PaintItemHandler(DrawLine));
        closeButton.Dock = DockStyle.Bottom;
        closeButton.Size = new Size(240, 30);
        closeButton.Text = "Zamknij";
        closeButton.Click += new EventHandler(CloseButton_Click);
        Controls.Add(linesList);
        Controls.Add(headerLabel);
        Controls.Add(closeButton);
        Name = "DeliveryForm2";
        Size = new Size(240, 320);
        ResumeLayout(false);
    }

    public void AddChangeListener(CloseRequested listener)
    {
        changed += listener;
    }

    /// <summary>Loads the lines of the document; an error is logged and shown.</summary>
    public void LoadDelivery(DokumentRowWS_PZPW document)
    {
        try
        {
            headerLabel.Text = document.NumerPelny;
            string error = string.Empty;
            // The server reports failure through the out string, and an empty string means the
            // lines are valid. The header is set before the call, so it shows even when loading
            // fails.
            DokumentPozycjaRowWS_PZPW[] lines = new LicenceServiceClient().CreateProvider().PZPW_PobierzPozycje(document, out error);
            // On failure the method returns before SetItems, so the list keeps the lines it showed
            // before.
            if (error != string.Empty)
            {
                log.Error("Błąd pobrania pozycji protokołu: " + error);
                MessageBox.Show("Błąd: " + error);
                return;
            }
            linesList.SetItems(lines);
        }
        catch (Exception ex)
        {
            log.Error("Błąd pobrania pozycji protokołu", ex);
            MessageBox.Show("Błąd: " + ex.Message);
        }
    }

    private void DrawLine(object item, ItemPaintEventArgs e, Brush brush, Rectangle bounds)
    {
        DokumentPozycjaRowWS_PZPW line = (DokumentPozycjaRowWS_PZPW)item;
        // The first text line holds the product, stock quantity and unit. A put-away row adds its
        // location, quantity, expiry date (only when set, as dd.MM.yy) and attribute; any other
        // row adds its total quantity put away.
        string text = line.TowarNazwaSymbol + " " + line.IloscMag.FormatDecimal() + " " + line.PozycjaJm + Environment.NewLine;
        DokumentPozycjaRowWS_PZPWRozwoz putAway = line as DokumentPozycjaRowWS_PZPWRozwoz;
        if (putAway != null)
            text += putAway.RozwozLokalizacjaKod + " " + putAway.RozwozIlosc.FormatDecimal() + " " + (putAway.RozwozDataWaznosci.HasValue ? putAway.RozwozDataWaznosci.Value.ToString("dd.MM.yy") + " " : string.Empty) + putAway.RozwozAtrybut;
        else
            text += "rozwiezione: " + line.IloscRozwiezionaRazem.FormatDecimal();
        e.GetGraphics().DrawString(text, e.GetFont(), brush, bounds);
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        // With no listener registered, a click does nothing.
        if (changed != null)
            changed();
    }
}
