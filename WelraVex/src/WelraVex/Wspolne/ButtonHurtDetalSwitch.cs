/*
 * Cycles a wholesale/retail filter through three modes with one button and persists the choice.
 * The mode is the integer HurtDetalFiltr: 0 shows "H/D", 1 shows "Hurt" and 2 shows "Detal".
 * WyswietlZawartosc sets the caption from Settings.Default. A click reads the current caption to
 * decide the next mode, skipping modes whose enabling flag in FormMain.SettingsAppInstance is off,
 * then saves and raises ZmianaHurtDetalEvt. The caption and the stored number are always changed
 * together, so they stay in step.
 */
using System;
using System.Windows.Forms;
using log4net;

namespace WelraVex.Wspolne
{
    public class ButtonHurtDetalSwitch : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button _btnFiltr;
        private readonly ILog _logger = LogManager.GetLogger(typeof (ButtonHurtDetalSwitch));

        public ButtonHurtDetalSwitch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised with no arguments after every click that completes without an exception, whether
        /// or not the mode changed.
        /// </summary>
        public event ResetRequested ZmianaHurtDetalEvt;

        /// <summary>
        /// Values other than 0, 1 and 2 leave the caption as it was.
        /// </summary>
        public void WyswietlZawartosc()
        {
            try
            {
                var settings = Settings.Default;

                if (settings.HurtDetalFiltr == 0) _btnFiltr.Text = "H/D";
                else if (settings.HurtDetalFiltr == 1) _btnFiltr.Text = "Hurt";
                else if (settings.HurtDetalFiltr == 2) _btnFiltr.Text = "Detal";
            }
            catch (Exception ex)
            {
                _logger.Error("WyswietlZawartosc: ", ex);
            }

        }

        #region GUI

        /// <summary>
        /// The caption text, not the stored setting, selects the current mode, so it must match one
        /// of the three exact strings. The designer text "Hurt/Detal" matches none of them. A click
        /// made before WyswietlZawartosc has run therefore changes nothing, yet still saves and
        /// raises the event.
        /// </summary>
        private void ButtonStatusSwitchClick(object sender, EventArgs e)
        {
            try
            {
                var settings = FormMain.SettingsAppInstance;

                // The order of attempts gives the cycle H/D to Hurt to Detal to H/D. For example,
                // from "H/D" with HurtDetal_Hurt off and HurtDetal_Detal on, the next mode is
                // Detal (2). If both flags are off, the mode stays H/D.
                if (_btnFiltr.Text == "H/D")
                {
                    if (settings.HurtDetal_Hurt)
                    {
                        _btnFiltr.Text = "Hurt";
                        settings.HurtDetalFiltr = 1;
                    }
                    else if (settings.HurtDetal_Detal)
                    {
                        _btnFiltr.Text = "Detal";
                        settings.HurtDetalFiltr = 2;
                    }
                }
                else if (_btnFiltr.Text == "Hurt")
                {
                    if (settings.HurtDetal_Detal)
                    {
                        _btnFiltr.Text = "Detal";
                        settings.HurtDetalFiltr = 2;
                    }
                    else if (settings.HurtDetal_HurtDetal)
                    {
                        _btnFiltr.Text = "H/D";
                        settings.HurtDetalFiltr = 0;
                    }
                }
                else if (_btnFiltr.Text == "Detal")
                {
                    if (settings.HurtDetal_HurtDetal)
                    {
                        _btnFiltr.Text = "H/D";
                        settings.HurtDetalFiltr = 0;
                    }
                    else if (settings.HurtDetal_Hurt)
                    {
                        _btnFiltr.Text = "Hurt";
                        settings.HurtDetalFiltr = 1;
                    }
                }

                // Saved on every click, even when no branch changed anything.
                settings.Save();

                if (ZmianaHurtDetalEvt != null)
                {
                    ZmianaHurtDetalEvt();
                }
            }
            catch (Exception ex)
            {
                _logger.Error("ButtonSortujClick: ", ex);
                MessageBox.Show("ButtonSortujClick: " + ex.Message);
            }
        }

        #endregion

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
            this._btnFiltr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._btnFiltr.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnFiltr.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this._btnFiltr.ForeColor = System.Drawing.Color.White;
            this._btnFiltr.Location = new System.Drawing.Point(0, 0);
            this._btnFiltr.Name = "_btnFiltr";
            this._btnFiltr.Size = new System.Drawing.Size(128, 23);
            this._btnFiltr.TabIndex = 11;
            this._btnFiltr.Text = "Hurt/Detal";
            this._btnFiltr.Click += new System.EventHandler(this.ButtonStatusSwitchClick);
            // 
            // ButtonHurtDetalSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._btnFiltr);
            this.Name = "ButtonHurtDetalSwitch";
            this.Size = new System.Drawing.Size(128, 23);
            this.ResumeLayout(false);
        }

    }
}
