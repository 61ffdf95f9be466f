/*
 * Panel that hosts a full-size delivery list. When the panel is chosen from the menu, it sets the
 * operation context to receiving and then reloads the list. Display settings go to the list before
 * the base class applies them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WelraVex;
using WelraVex.Dostawy;

/// <summary>
/// The receiving panel of the main menu: it shows the list of deliveries (ListaDostaw), loaded
/// afresh each time the panel is chosen from the menu.
/// </summary>
public sealed class ReceivingPanel : ScannerBaseControl
{
    private ListaDostaw listaDostaw;

    public ReceivingPanel()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    private void InitializeComponent()
    {
        listaDostaw = new ListaDostaw();
        SuspendLayout();
        listaDostaw.Dock = DockStyle.Fill;
        listaDostaw.Location = new Point(0, 0);
        listaDostaw.Name = "listaDostaw";
        listaDostaw.Size = new Size(320, 270);
        Controls.Add(listaDostaw);
        Name = "ReceivingPanel";
        Size = new Size(320, 270);
        ResumeLayout(false);
    }

    public override void KomponentWybranoZMenu()
    {
        try
        {
            new MyTools().PrzelaczKontekstOperacji(WarehouseOperation.Przyjecie);
            listaDostaw.ZaladujIWyswietlZawartosc();
        }
        catch (Exception ex)
        {
            // A failure in either step is logged and shown instead of propagating to the menu.
            log.Error("Błąd w KomponentWybranoZMenu", ex);
            MessageBox.Show("Błąd w KomponentWybranoZMenu: " + ex.Message);
        }
    }

    public override void ZastosujUstawieniaWyswietlania(Settings settings)
    {
        listaDostaw.ZastosujUstawieniaWyswietlania(settings);
        base.ZastosujUstawieniaWyswietlania(settings);
    }
}
