using System;
using System.Windows.Forms;

internal sealed class ComboBoxControl : UserControl
{
    public ComboBoxControl()
    {
        this.InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        this.comboStanowisko.DropDownStyle = ComboBoxStyle.DropDownList;
    }

    public bool SelectItem(string value)
    {
        try
        {
            if (!string.IsNullOrEmpty(value))
            {
                if (this.comboStanowisko.Items.IndexOf(value) < 0)
                    return false;

                this.comboStanowisko.SelectedItem = value;
                return true;
            }

            this.comboStanowisko.SelectedItem = new SettingsStore().ReadValue();
            return true;
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180403540), ex);
            MessageBox.Show("Błąd:" + ex.Message);
            return false;
        }
    }

    public void DisableComboBox()
    {
        try
        {
            this.comboStanowisko.Enabled = false;
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180403469), ex);
            MessageBox.Show("Błąd:" + ex.Message);
        }
    }

    public string GetSelectedItem()
    {
        return (string)this.comboStanowisko.SelectedItem;
    }

    public bool ContainsItem(string value)
    {
        try
        {
            return this.comboStanowisko.Items.IndexOf(value) != -1;
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180403428), ex);
            MessageBox.Show("Błąd:" + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.comboStanowisko = new System.Windows.Forms.ComboBox();
        this.SuspendLayout();
        // 
        // comboStanowisko
        // 
        this.comboStanowisko.BackColor = System.Drawing.Color.LightGoldenrodYellow;
        this.comboStanowisko.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboStanowisko.ForeColor = System.Drawing.Color.Navy;
        this.comboStanowisko.Items.Add("Stanowisko 1");
        this.comboStanowisko.Items.Add("Stanowisko 2");
        this.comboStanowisko.Items.Add("Stanowisko 3");
        this.comboStanowisko.Items.Add("Stanowisko 4");
        this.comboStanowisko.Items.Add("Stanowisko 5");
        this.comboStanowisko.Items.Add("Stanowisko 6");
        this.comboStanowisko.Items.Add("Stanowisko 7");
        this.comboStanowisko.Items.Add("Stanowisko 8");
        this.comboStanowisko.Items.Add("Stanowisko 9");
        this.comboStanowisko.Items.Add("Stanowisko 10");
        this.comboStanowisko.Items.Add("Stanowisko 11");
        this.comboStanowisko.Items.Add("Stanowisko 12");
        this.comboStanowisko.Items.Add("Stanowisko 13");
        this.comboStanowisko.Items.Add("Stanowisko 14");
        this.comboStanowisko.Items.Add("Stanowisko 15");
        this.comboStanowisko.Items.Add("Stanowisko 16");
        this.comboStanowisko.Items.Add("Stanowisko kompletacji");
        this.comboStanowisko.Location = new System.Drawing.Point(0, 0);
        this.comboStanowisko.Name = "comboStanowisko";
        this.comboStanowisko.Size = new System.Drawing.Size(173, 23);
        this.comboStanowisko.TabIndex = 0;
        // 
        // Stanowisko_UserControl
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.comboStanowisko);
        this.Name = "Stanowisko_UserControl";
        this.Size = new System.Drawing.Size(173, 20);
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.ComboBox comboStanowisko;
    private log4net.ILog logger = log4net.LogManager.GetLogger(typeof(ComboBoxControl));
}
