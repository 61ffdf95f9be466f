/*
 * Shows the operator-card prompt above a bottom strip holding two buttons. Each button only raises
 * its own event, with the panel as sender, so the code that subscribes decides what opens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WelraVex.Others
{
    /// <summary>
    /// The first panel: asks the operator to scan the operator card, and offers the configuration
    /// and the server login. It only raises one event per button, so the host screen decides what
    /// each click opens.
    /// </summary>
    public class Welcome : ScannerBaseControl
    {
        private Label labelPowitanie;
        private Button buttonKonfiguracja;
        private Button buttonKonfiguracjaIP;
        private AutoSizePanel panelKonfiguracja;

        public event EventHandler KonfiguracjaClickedEvt;
        public event EventHandler KonfiguracjaIPClickedEvt;

        public Welcome()
        {
            InitializeComponent();
            new LayoutHelper().ApplyAutoScale(this);
        }

        private void InitializeComponent()
        {
            labelPowitanie = new Label();
            buttonKonfiguracja = new Button();
            buttonKonfiguracjaIP = new Button();
            panelKonfiguracja = new AutoSizePanel();
            panelKonfiguracja.SuspendLayout();
            SuspendLayout();
            labelPowitanie.Dock = DockStyle.Fill;
            labelPowitanie.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            labelPowitanie.Name = "labelPowitanie";
            labelPowitanie.Text = "Zeskanuj kartę operatora";
            labelPowitanie.TextAlign = ContentAlignment.MiddleCenter;
            buttonKonfiguracja.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            buttonKonfiguracja.Name = "buttonKonfiguracja";
            buttonKonfiguracja.Size = new Size(160, 40);
            buttonKonfiguracja.Text = "Konfiguracja";
            buttonKonfiguracja.Click += new EventHandler(ButtonKonfiguracja_Click);
            buttonKonfiguracjaIP.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            buttonKonfiguracjaIP.Location = new Point(160, 0);
            buttonKonfiguracjaIP.Name = "buttonKonfiguracjaIP";
            buttonKonfiguracjaIP.Size = new Size(160, 40);
            buttonKonfiguracjaIP.Text = "Serwer";
            buttonKonfiguracjaIP.Click += new EventHandler(ButtonKonfiguracjaIP_Click);
            panelKonfiguracja.Controls.Add(buttonKonfiguracja);
            panelKonfiguracja.Controls.Add(buttonKonfiguracjaIP);
            panelKonfiguracja.Dock = DockStyle.Bottom;
            panelKonfiguracja.Name = "panelKonfiguracja";
            panelKonfiguracja.Size = new Size(320, 40);
            Controls.Add(labelPowitanie);
            Controls.Add(panelKonfiguracja);
            Name = "Welcome";
            Size = new Size(320, 270);
            panelKonfiguracja.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void ButtonKonfiguracja_Click(object sender, EventArgs e)
        {
            // With no subscriber the event field is null, so calling it unchecked would throw a
            // NullReferenceException.
            if (KonfiguracjaClickedEvt != null)
                KonfiguracjaClickedEvt(this, e);
        }

        private void ButtonKonfiguracjaIP_Click(object sender, EventArgs e)
        {
            if (KonfiguracjaIPClickedEvt != null)
                KonfiguracjaIPClickedEvt(this, e);
        }
    }
}
