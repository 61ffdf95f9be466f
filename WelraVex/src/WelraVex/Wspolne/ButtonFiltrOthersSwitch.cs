/*
 * Shows and edits a shop filter setting through a single button that fills the control. A click
 * opens a FiltrOthersForm preloaded with the current SklepFiltr from FormMain.SettingsAppInstance.
 * Only when that dialog returns OK is the chosen value stored, saved and announced through
 * ZmianaFiltrOthersEvt. The caption is rendered separately by WyswietlZawartosc from
 * Settings.Default, so it changes only when that method is called.
 */
using System;
using System.Windows.Forms;
using WelraVex.Others;
using log4net;

namespace WelraVex.Wspolne
{
    public class ButtonFiltrOthersSwitch :  UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button _btnFiltr;
        private readonly ILog _logger = LogManager.GetLogger(typeof (ButtonFiltrOthersSwitch));

        public ButtonFiltrOthersSwitch()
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
            this._btnFiltr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this._btnFiltr.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnFiltr.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this._btnFiltr.ForeColor = System.Drawing.Color.White;
            this._btnFiltr.Location = new System.Drawing.Point(0, 0);
            this._btnFiltr.Name = "_btnFiltr";
            this._btnFiltr.Size = new System.Drawing.Size(128, 23);
            this._btnFiltr.TabIndex = 11;
            this._btnFiltr.Text = "Sklep";
            this._btnFiltr.Click += new System.EventHandler(this.ButtonStatusSwitchClick);
            // 
            // ButtonFiltrOthersSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._btnFiltr);
            this.Name = "ButtonFiltrOthersSwitch";
            this.Size = new System.Drawing.Size(128, 23);
            this.Click += new System.EventHandler(this.ButtonStatusSwitchClick);
            this.ResumeLayout(false);

        }

        
        /// <summary>
        /// Raised with no arguments, and only after a filter choice has been confirmed and saved.
        /// </summary>
        public event StartRequested ZmianaFiltrOthersEvt;

        /// <summary>
        /// Adds a "Filtr: " prefix only when a shop filter is set. For example, with SklepFiltr
        /// empty and statusTxt "Sklep" the caption is "Sklep"; with any non-empty filter it becomes
        /// "Filtr: Sklep". Errors are logged, not thrown.
        /// </summary>
        public void WyswietlZawartosc(String statusTxt)
        {
            try
            {
                string filtrSklep = Settings.Default.SklepFiltr;
                if (string.IsNullOrEmpty(filtrSklep))
                {
                    _btnFiltr.Text = statusTxt;
                }
                else
                {
                    _btnFiltr.Text = "Filtr: " + statusTxt;
                }
            }
            catch (Exception ex)
            {
                _logger.Error("WyswietlZawartosc: ", ex);
            }

        }

        #region GUI

        /// <summary>
        /// Wired to both the inner button and the control's own Click. Cancelling the dialog leaves
        /// the setting untouched and raises no event. Any exception is logged and shown in a
        /// message box instead of propagating to the caller.
        /// </summary>
        private void ButtonStatusSwitchClick(object sender, EventArgs e)
        {
            try
            {
                var settings = FormMain.SettingsAppInstance;

                // The using block disposes the dialog only after its result and FiltrSklep have
                // been read.
                using (var formFiltrSc = new FiltrOthersForm())
                {
                    formFiltrSc.PrzygotujForme(settings.SklepFiltr);

                    if (formFiltrSc.ShowDialog() == DialogResult.OK)
                    {
                        settings.SklepFiltr = formFiltrSc.FiltrSklep;
                        settings.Save();
                        if (ZmianaFiltrOthersEvt != null)
                        {
                            ZmianaFiltrOthersEvt();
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
