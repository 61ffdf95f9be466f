/*
 * Base control for scanner views that can host one active child panel and pass keyboard input to
 * it. ShowPanel gives a view panel the main form, hides the previous panel and shows the new one,
 * and key presses go to that panel while it is visible. With no visible view panel, a key press
 * opens a manual entry dialog prefilled with the pressed digit and sends the confirmed text to the
 * main form as if it had been scanned. Display settings are pushed down to nested controls of this
 * type.
 */
using WelraVex;
using static WelraVex.Others.Ochroniarz;
using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.ComponentModel;
using System.Windows.Forms;

public class ScannerBaseControl : UserControl, IKompletacjaView
{
    private IContainer components;

    protected ILog log;

    protected UserControl activePanel;

    private FormMain mainForm;

    public ScannerBaseControl()
    {
        log = LogManager.GetLogger(base.GetType());
        this.InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        base.AutoScaleMode = AutoScaleMode.None;
    }

    public FormMain MainForm
    {
        get { return mainForm; }
        set { mainForm = value; }
    }

    public FormMain GetMainForm()
    {
        return MainForm;
    }

    public void SetMainForm(FormMain form)
    {
        MainForm = form;
    }

    protected GarleLorGTProvider CreateDefaultProvider()
    {
        return new LicenceServiceClient().CreateProvider();
    }

    protected GarleLorGTProvider CreateProvider(int id)
    {
        LicenceServiceClient client = new LicenceServiceClient(id);
        return client.CreateProvider();
    }

    protected OrderPickingDataGateway CreateDocumentService()
    {
        return new OrderPickingDataGateway();
    }

    public virtual void OdczytanoKodKreskowy(string a, string b)
    {
    }

    public virtual void KomponentWybranoZMenu()
    {
    }

    public virtual void PodczasNacisnieciaPrzyciskuNaKontroleFormularza(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        try
        {
            // Keys the parser reports as scanner keys end the handling here without a dialog.
            if (new NumericInputParser().IsScannerKey(e))
            {
                return;
            }

            if (activePanel != null && activePanel is IKompletacjaView && activePanel.Visible)
            {
                ((IKompletacjaView)activePanel).PodczasNacisnieciaPrzyciskuNaKontroleFormularza(sender, e);
            }
            else
            {
                // The permission check applies only when a guard object exists; with a null guard
                // the dialog always opens.
                if (FormMain.Ochrona != null && !FormMain.Ochrona.Uprawniony(Permission.WprowadzanieKoduRecznie))
                {
                    return;
                }

                using (ScanDialog dialog = new ScanDialog())
                {
                    TextBox inputBox = dialog.inputBox;
                    string text;
                    // For the top-row digit keys the key code equals the character code of the
                    // digit, so pressing 5 prefills "5"; numpad keys and other keys cast to
                    // non-digits and leave the box empty.
                    if (!char.IsDigit((char)e.KeyCode))
                    {
                        text = string.Empty;
                    }
                    else
                    {
                        char digit = (char)(ushort)e.KeyCode;
                        text = digit.ToString();
                    }
                    inputBox.Text = text;
                    dialog.inputBox.SelectionStart = 1;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // Only a confirmed dialog forwards its text, with an empty type, to the
                        // main form's barcode handler, so MainForm must be set by then.
                        MainForm.m_reader_OdczytanoKodKreskowyEvt(dialog.inputBox.Text, string.Empty);
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
            log.Error("Blad w obsludze zdazenia PodczasNacisnieciaPrzyckiuNaKontroleFormularza", ex);
            System.Windows.Forms.MessageBox.Show("Błąd w obsłudze zdarzenia: " + ex.Message);
        }
    }

    internal void ShowPanel(UserControl panel)
    {
        try
        {
            // A view panel receives this control's main form before it becomes visible.
            if (panel is IKompletacjaView)
            {
                ((IKompletacjaView)panel).SetMainForm(MainForm);
            }

            // Only the previous panel is hidden; BringToFront then puts the new panel on top of
            // the z-order.
            if (activePanel != null)
            {
                activePanel.Visible = false;
            }

            panel.Visible = true;
            activePanel = panel;
            activePanel.BringToFront();
        }
        catch (System.Exception ex)
        {
            log.Error("Blad w obsludze zdazenia KomponentWybranoZMenu", ex);
            System.Windows.Forms.MessageBox.Show("Błąd w obsłudze zdarzenia: " + ex.Message);
        }
    }

    public void HighlightTextBox(TextBox textBox)
    {
        MyTools tools = new MyTools();
        tools.PodswietlTextBox(textBox);
    }

    public void SetTextBoxEnabled(TextBox textBox, bool enabled)
    {
        MyTools tools = new MyTools();
        tools.SetTextboxEnabled(textBox, enabled);
    }

    public virtual void ZastosujUstawieniaWyswietlania(Settings settings)
    {
        // Only direct children of this type are visited, and each visits its own children, so
        // deeper views are reached through them unless an override skips this base call.
        foreach (object control in base.Controls)
        {
            if (control is ScannerBaseControl)
            {
                ((ScannerBaseControl)control).ZastosujUstawieniaWyswietlania(settings);
            }
        }
    }
}
