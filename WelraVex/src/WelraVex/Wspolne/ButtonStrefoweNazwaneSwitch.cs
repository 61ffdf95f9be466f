/*
 * Toggles a two-state zone filter with one button and saves the result. StrefoweNazwaneFiltr 0 is
 * shown as "Wszystkie" and 1 as "Strefowe ND". WyswietlZawartosc sets the caption from
 * Settings.Default. A click flips between the two states based on the caption, writes the matching
 * number to FormMain.SettingsAppInstance, saves it and raises ZmianaStrefoweNazwaneEvt.
 */
using System;
using System.Windows.Forms;
using log4net;

namespace WelraVex.Wspolne
{
    public class ButtonStrefoweNazwaneSwitch : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button _btnFiltr;
        private readonly ILog _logger = LogManager.GetLogger(typeof(ButtonStrefoweNazwaneSwitch));

        public ButtonStrefoweNazwaneSwitch()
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
            this._btnFiltr.BackColor = System.Drawing.Color.Plum;
            this._btnFiltr.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnFiltr.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this._btnFiltr.ForeColor = System.Drawing.Color.White;
            this._btnFiltr.Location = new System.Drawing.Point(0, 0);
            this._btnFiltr.Name = "_btnFiltr";
            this._btnFiltr.Size = new System.Drawing.Size(128, 23);
            this._btnFiltr.TabIndex = 11;
            this._btnFiltr.Text = "Wszystkie";
            this._btnFiltr.Click += new System.EventHandler(this.ButtonStatusSwitchClick);
            // 
            // ButtonStrefoweNazwaneSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._btnFiltr);
            this.Name = "ButtonStrefoweNazwaneSwitch";
            this.Size = new System.Drawing.Size(128, 23);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Raised with no arguments after each click that finishes without an exception.
        /// </summary>
        public event SaveRequested ZmianaStrefoweNazwaneEvt;

        /// <summary>
        /// Any value besides 0 and 1 leaves the caption unchanged.
        /// </summary>
        public void WyswietlZawartosc()
        {
            try
            {
                var settings = Settings.Default;

                if (settings.StrefoweNazwaneFiltr == 0) _btnFiltr.Text = "Wszystkie";
                else if (settings.StrefoweNazwaneFiltr == 1) _btnFiltr.Text = "Strefowe ND";
            }
            catch (Exception ex)
            {
                _logger.Error("WyswietlZawartosc: ", ex);
            }

        }

        #region GUI

        private void ButtonStatusSwitchClick(object sender, EventArgs e)
        {
            try
            {
                var settings = FormMain.SettingsAppInstance;

                // The caption decides the current state. If it holds neither string, nothing is
                // toggled, but the settings are still saved and the event is raised.
                if (_btnFiltr.Text == "Wszystkie") 
                {
                    _btnFiltr.Text = "Strefowe ND";
                    settings.StrefoweNazwaneFiltr = 1;
                }
                else if (_btnFiltr.Text == "Strefowe ND") 
                {
                    _btnFiltr.Text = "Wszystkie";
                    settings.StrefoweNazwaneFiltr = 0;
                }
                
                settings.Save();

                if (ZmianaStrefoweNazwaneEvt != null)
                {
                    ZmianaStrefoweNazwaneEvt();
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
