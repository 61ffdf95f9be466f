/*
 * Shows and edits a parcel-type filter setting through a single full-size button. A click opens
 * FiltrTypPrzesylkiForm with the current TypPrzesylkiFiltr from FormMain.SettingsAppInstance. On
 * OK the chosen value is stored and saved, the caption is refreshed via WyswietlZawartosc, and
 * ZmianaFiltrPrzesylkiEvt is raised. Until WyswietlZawartosc first runs, the caption stays at the
 * designer text "Wszystkie".
 */
using WelraVex.Others;
using log4net;
using System;
using System.Windows.Forms;

namespace WelraVex.Wspolne
{
    public class ButtonFiltrWysylkiSwitch : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button _btnFiltr;
        private readonly ILog _logger = LogManager.GetLogger(typeof(ButtonFiltrWysylkiSwitch));

        public ButtonFiltrWysylkiSwitch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._btnFiltr = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _btnFiltr
            // 
            this._btnFiltr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._btnFiltr.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnFiltr.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this._btnFiltr.ForeColor = System.Drawing.Color.Black;
            this._btnFiltr.Location = new System.Drawing.Point(0, 0);
            this._btnFiltr.Name = "_btnFiltr";
            this._btnFiltr.Size = new System.Drawing.Size(128, 23);
            this._btnFiltr.TabIndex = 11;
            this._btnFiltr.Text = "Wszystkie";
            this._btnFiltr.Click += new System.EventHandler(this.ButtonStatusSwitchClick);
            // 
            // ButtonFiltrWysylkiSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._btnFiltr);
            this.Name = "ButtonFiltrWysylkiSwitch";
            this.Size = new System.Drawing.Size(128, 23);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Raised with no arguments after the new filter is saved and the caption refreshed.
        /// </summary>
        public event StopRequested ZmianaFiltrPrzesylkiEvt;

        /// <summary>
        /// Picks one of two captions from Settings.Default.TypPrzesylkiFiltr: "Skorygowany" when
        /// the value is empty or contains the text "9999", otherwise "Zmodyfikowany". Contains is a
        /// plain substring test on the stored string, so 9999 appearing anywhere in it selects
        /// "Skorygowany".
        /// </summary>
        public void WyswietlZawartosc()
        {
            try
            {
                string WybranePrzesylki = Settings.Default.TypPrzesylkiFiltr;
                if (!String.IsNullOrEmpty(WybranePrzesylki))
                {
                    if (WybranePrzesylki.Contains(9999.ToString()))
                    {
                        _btnFiltr.Text = "Skorygowany";
                    }
                    else
                    {
                        _btnFiltr.Text = "Zmodyfikowany";
                    }
                }
                else
                {
                    _btnFiltr.Text = "Skorygowany";
                }
            }
            catch (Exception ex)
            {
                _logger.Error("WyswietlZawartosc: ", ex);
            }

        }

        #region GUI

        /// <summary>
        /// Cancelling the dialog leaves the setting unchanged and raises nothing. Exceptions are
        /// logged and shown in a message box rather than propagated.
        /// </summary>
        private void ButtonStatusSwitchClick(object sender, EventArgs e)
        {
            try
            {
                var settings = FormMain.SettingsAppInstance;

                using (var formFiltrSc = new FiltrTypPrzesylkiForm())
                {
                    formFiltrSc.PrzygotujForme(settings.TypPrzesylkiFiltr);
                    if (formFiltrSc.ShowDialog() == DialogResult.OK)
                    {
                        settings.TypPrzesylkiFiltr = formFiltrSc.WybranyFiltr;
                        settings.Save();

                        // The refresh runs before the event is raised, so handlers already see the
                        // updated caption.
                        WyswietlZawartosc();

                        if (ZmianaFiltrPrzesylkiEvt != null)
                        {
                            ZmianaFiltrPrzesylkiEvt();
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                _logger.Error("ButtonSortujClick: ", ex);
                MessageBox.Show("ButtonSortujClick: " + ex.Message);
            }
        }

        #endregion

    }
}
