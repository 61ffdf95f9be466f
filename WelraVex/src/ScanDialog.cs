/*
 * Borderless input dialog with a status line, a text box, OK and Cancel buttons, and a frame of
 * four thin navy panels. Callers set statusLabel and read inputBox through their public fields and
 * get the outcome from DialogResult, which is set to OK by the OK button or Enter, and to Cancel
 * by the Cancel button, Escape or key value 125. LayoutHelper fits and centers the form at
 * construction and refits its width on every resize.
 */
using System;
using log4net;
using System.Windows.Forms;
using System.Drawing;
using WelraVex;

internal sealed class ScanDialog : Form
{
    private log4net.ILog log = log4net.LogManager.GetLogger(typeof(ScanDialog));

    #region Kontrolki

    private System.Windows.Forms.Button okButton;

    public System.Windows.Forms.TextBox inputBox;

    private System.Windows.Forms.Button cancelButton;

    private System.Windows.Forms.Panel bottomPanel;

    private System.Windows.Forms.Panel topPanel;

    private System.Windows.Forms.Panel rightPanel;

    private System.Windows.Forms.Panel leftPanel;

    private System.ComponentModel.IContainer components;

    public System.Windows.Forms.Label statusLabel;
    #endregion

    #region Metody publiczne
    public ScanDialog()
    {
        InitializeComponent();

        new LayoutHelper().ApplyAutoScale(this);
        this.inputBox.Focus();

        new LayoutHelper().FitWidthToScreen(this);
        new LayoutHelper().CenterInScreen(this);
        new LayoutHelper().ScaleControl(this);
    }
    #endregion

    #region Metody prywatne
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Docking is laid out from the last added control backwards, so the four border panels claim
    /// the edges first, the label and text box stack at the top, Cancel takes the left of what
    /// remains and OK fills the rest.
    /// </summary>
    private void InitializeComponent()
    {
        this.okButton = new System.Windows.Forms.Button();
        this.inputBox = new System.Windows.Forms.TextBox();
        this.cancelButton = new System.Windows.Forms.Button();
        this.statusLabel = new System.Windows.Forms.Label();
        this.bottomPanel = new System.Windows.Forms.Panel();
        this.topPanel = new System.Windows.Forms.Panel();
        this.rightPanel = new System.Windows.Forms.Panel();
        this.leftPanel = new System.Windows.Forms.Panel();
        this.SuspendLayout();
        // 
        // buttonExit
        // 
        this.okButton.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
        this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.okButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.okButton.ForeColor = System.Drawing.Color.White;
        this.okButton.Location = new System.Drawing.Point(91, 58);
        this.okButton.Name = "buttonExit";
        this.okButton.Size = new System.Drawing.Size(224, 65);
        this.okButton.TabIndex = 2;
        this.okButton.Text = "OK";
        this.okButton.Click += new System.EventHandler(this.buttonExit_Click);
        // 
        // textBoxIlosc
        // 
        this.inputBox.Dock = System.Windows.Forms.DockStyle.Top;
        this.inputBox.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.inputBox.Location = new System.Drawing.Point(3, 29);
        this.inputBox.Name = "textBoxIlosc";
        this.inputBox.Size = new System.Drawing.Size(312, 29);
        this.inputBox.TabIndex = 3;
        // 
        // buttonCancel
        // 
        this.cancelButton.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.cancelButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.cancelButton.ForeColor = System.Drawing.Color.Black;
        this.cancelButton.Location = new System.Drawing.Point(3, 58);
        this.cancelButton.Name = "buttonCancel";
        this.cancelButton.Size = new System.Drawing.Size(88, 65);
        this.cancelButton.TabIndex = 4;
        this.cancelButton.Text = "Anuluj";
        this.cancelButton.Click += new System.EventHandler(this.buttonCancel_Click);
        // 
        // labelInformacje
        // 
        this.statusLabel.BackColor = System.Drawing.Color.Ivory;
        this.statusLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.statusLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.statusLabel.Location = new System.Drawing.Point(3, 3);
        this.statusLabel.Name = "labelInformacje";
        this.statusLabel.Size = new System.Drawing.Size(312, 26);
        this.statusLabel.Text = null;
        this.statusLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // panel1
        // 
        this.bottomPanel.BackColor = System.Drawing.Color.Navy;
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 123);
        this.bottomPanel.Name = "panel1";
        this.bottomPanel.Size = new System.Drawing.Size(318, 3);
        // 
        // panel2
        // 
        this.topPanel.BackColor = System.Drawing.Color.Navy;
        this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.topPanel.Location = new System.Drawing.Point(0, 0);
        this.topPanel.Name = "panel2";
        this.topPanel.Size = new System.Drawing.Size(318, 3);
        // 
        // panel3
        // 
        this.rightPanel.BackColor = System.Drawing.Color.Navy;
        this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.rightPanel.Location = new System.Drawing.Point(315, 3);
        this.rightPanel.Name = "panel3";
        this.rightPanel.Size = new System.Drawing.Size(3, 120);
        // 
        // panel4
        // 
        this.leftPanel.BackColor = System.Drawing.Color.Navy;
        this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
        this.leftPanel.Location = new System.Drawing.Point(0, 3);
        this.leftPanel.Name = "panel4";
        this.leftPanel.Size = new System.Drawing.Size(3, 120);
        // 
        // FormularzIlosc
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Beige;
        this.ClientSize = new System.Drawing.Size(318, 126);
        this.ControlBox = false;
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.inputBox);
        this.Controls.Add(this.statusLabel);
        this.Controls.Add(this.leftPanel);
        this.Controls.Add(this.rightPanel);
        this.Controls.Add(this.topPanel);
        this.Controls.Add(this.bottomPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "com.jalnevel.FormularzIlosc";
        this.Resize += new System.EventHandler(this.FormularzIlosc_Resize);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormularzIlosc_KeyDown);
        this.ResumeLayout(false);
    }

    #region Procedury obsługi zdarzeń
    /// <summary>
    /// Zdarzenie przycisku OK
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonExit_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    /// <summary>
    /// KeyPreview is on, so this sees keys before the focused text box does.
    /// </summary>
    private void FormularzIlosc_KeyDown(object sender, KeyEventArgs e)
    {
        try
        {
            // Keys that NumericInputParser classes as scanner keys stop here, so scanned input can
            // neither confirm nor cancel the dialog.
            if (new NumericInputParser().IsScannerKey(e))
                return;
            // zatwierdź ilość po wciśnięciu przycisku Enter
            if (e != null && e.KeyCode == Keys.Enter)
                buttonExit_Click(null, null);

            // ESCAPE lub przycisk o kodzie 125 jako anulowanie
            if (e != null && (e.KeyCode == Keys.Escape || e.KeyValue == 125))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        catch (Exception ex)
        {
            log.Error("Wystąpił błąd",ex);
            MessageBox.Show("Wystąpił błąd na ekranie:" + ex.Message);
        }
    }

    private void FormularzIlosc_Resize(object sender, EventArgs e)
    {
        new LayoutHelper().FitWidthToScreen(this);
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }
    #endregion
    #endregion
}
