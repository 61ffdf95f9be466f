/*
 * Simulates a barcode scanner as a Windows form. It loads three tables into one shared dataset
 * from the connection string picked in a drop-down, and shows each table in a grid. BarcodeScanned
 * is raised with a selected row's value or with typed text, together with the chosen decoder type
 * name. Clicking a grid row, or moving its current cell, copies that row's value into the code
 * text box, which the send-text button and the repeat timer both read. A single reusable form is
 * handed out by GetInstance, and LoadData runs on Load and again on every later change of
 * connection.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Data;

using System.Drawing;

using System.Linq;

using System.Reflection;

using System.Threading;

using System.Windows.Forms;


using log4net;


internal sealed class ScannerSimulatorForm : Form, IBarcodeScannerService
{

    private readonly ILog log = LogManager.GetLogger(typeof(ScannerSimulatorForm));

    private System.ComponentModel.IContainer components;
    private ItemDataSet itemDataSet;
    private System.Windows.Forms.BindingSource connectionBindingSource;
    private TableDataComponent tableDataComponent;
    private System.Windows.Forms.DataGrid connectionGrid;
    private System.Windows.Forms.DataGridTableStyle connectionTableStyle;
    private System.Windows.Forms.BindingSource deviceBindingSource;
    private TableAdapterComponent tableAdapterComponent;
    private System.Windows.Forms.DataGrid deviceGrid;
    private System.Windows.Forms.DataGridTableStyle deviceTableStyle;
    private System.Windows.Forms.Button sendConnectionButton;
    private System.Windows.Forms.Button sendDeviceButton;
    private System.Windows.Forms.Panel bottomPanel;
    private System.Windows.Forms.Button sendTextButton;
    private System.Windows.Forms.TextBox codeTextBox;
    private System.Windows.Forms.ComboBox decoderTypeComboBox;
    private System.Windows.Forms.Button repeatButton;
    private System.Windows.Forms.Timer repeatTimer;
    private System.Windows.Forms.ComboBox connectionComboBox;
    private WarehouseTableAdapter warehouseTableAdapter;
    private System.Windows.Forms.DataGrid commandGrid;
    private System.Windows.Forms.Button sendCommandButton;
    private System.Windows.Forms.BindingSource commandBindingSource;
    private System.Windows.Forms.NumericUpDown intervalUpDown;
    private System.Windows.Forms.Panel topPanel;
    private System.Windows.Forms.Label connectionLabel;
    private System.Windows.Forms.TextBox filterTextBox;
    private System.Windows.Forms.Panel connectionPanel;
    private System.Windows.Forms.Panel filterPanel;
    private System.Windows.Forms.Label filterLabel;
    private System.Windows.Forms.NumericUpDown repeatCountUpDown;
    private System.Windows.Forms.Label repeatLabel;

    /// <summary>
    /// Raised with the scanned text and the decoder type name; every raising site first checks that
    /// there is at least one subscriber.
    /// </summary>
    public event BarcodeScannedHandler BarcodeScanned;

    /// <summary>
    /// Shared form returned by GetInstance until it is disposed.
    /// </summary>
    private static ScannerSimulatorForm instance = null;
    /// <summary>
    /// Set at the start of LoadData so that connection selection changes raised before Load, such
    /// as from the constructor's DataSource assignment, do not trigger a reload.
    /// </summary>
    private bool loaded = false;
    /// <summary>
    /// Ticks still to fire; set by RepeatButton_Click and counted down in RepeatTimer_Tick.
    /// </summary>
    private int remainingRepeats;

    public ScannerSimulatorForm()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        // The stored value holds several connection entries; every character of the decoded
        // separator string splits it, and each entry is trimmed of surrounding spaces.
        string connections = new StoredValue().GetValue();

        this.connectionComboBox.DataSource = connections.Split(StringDecoder.GetString(-1180305024).ToCharArray()).Select(x => x.Trim()).ToList();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Docking is laid out from the last added control to the first. topPanel takes the top strip,
    /// and bottomPanel, sendCommandButton, commandGrid, sendDeviceButton, deviceGrid and
    /// sendConnectionButton stack upward from the bottom (y 580, 555, 436, 411, 280, 255).
    /// connectionGrid fills what is left. The interval box starts at 6 seconds and the repeat count
    /// at 1.
    /// </summary>
    void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.itemDataSet = new ItemDataSet();
        this.connectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.tableDataComponent = new TableDataComponent();
        this.connectionGrid = new System.Windows.Forms.DataGrid();
        this.connectionTableStyle = new System.Windows.Forms.DataGridTableStyle();
        this.deviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.tableAdapterComponent = new TableAdapterComponent();
        this.deviceGrid = new System.Windows.Forms.DataGrid();
        this.deviceTableStyle = new System.Windows.Forms.DataGridTableStyle();
        this.sendConnectionButton = new System.Windows.Forms.Button();
        this.sendDeviceButton = new System.Windows.Forms.Button();
        this.bottomPanel = new System.Windows.Forms.Panel();
        this.repeatLabel = new System.Windows.Forms.Label();
        this.repeatCountUpDown = new System.Windows.Forms.NumericUpDown();
        this.intervalUpDown = new System.Windows.Forms.NumericUpDown();
        this.repeatButton = new System.Windows.Forms.Button();
        this.decoderTypeComboBox = new System.Windows.Forms.ComboBox();
        this.codeTextBox = new System.Windows.Forms.TextBox();
        this.sendTextButton = new System.Windows.Forms.Button();
        this.repeatTimer = new System.Windows.Forms.Timer();
        this.connectionComboBox = new System.Windows.Forms.ComboBox();
        this.warehouseTableAdapter = new WarehouseTableAdapter();
        this.commandBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.commandGrid = new System.Windows.Forms.DataGrid();
        this.sendCommandButton = new System.Windows.Forms.Button();
        this.topPanel = new System.Windows.Forms.Panel();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.filterTextBox = new System.Windows.Forms.TextBox();
        this.filterLabel = new System.Windows.Forms.Label();
        this.connectionPanel = new System.Windows.Forms.Panel();
        this.connectionLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.DataGridTextBoxColumn connectionColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
        System.Windows.Forms.DataGridTextBoxColumn connectionColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
        System.Windows.Forms.DataGridTextBoxColumn connectionColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
        System.Windows.Forms.DataGridTextBoxColumn connectionColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
        System.Windows.Forms.DataGridTextBoxColumn connectionColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
        System.Windows.Forms.DataGridTextBoxColumn connectionColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
        System.Windows.Forms.DataGridTextBoxColumn connectionColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
        System.Windows.Forms.DataGridTextBoxColumn deviceColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
        System.Windows.Forms.DataGridTextBoxColumn deviceColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
        System.Windows.Forms.DataGridTextBoxColumn deviceColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
        System.Windows.Forms.DataGridTextBoxColumn deviceColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.itemDataSet)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.connectionBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).BeginInit();
        this.bottomPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.commandBindingSource)).BeginInit();
        this.topPanel.SuspendLayout();
        this.filterPanel.SuspendLayout();
        this.connectionPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // connectionColumn2
        // 
        connectionColumn2.Format = "";
        connectionColumn2.FormatInfo = null;
        connectionColumn2.HeaderText = StringDecoder.GetString(-1180386668);
        connectionColumn2.MappingName = StringDecoder.GetString(-1180336166);
        connectionColumn2.Width = 150;
        // 
        // connectionColumn3
        // 
        connectionColumn3.Format = "";
        connectionColumn3.FormatInfo = null;
        connectionColumn3.HeaderText = StringDecoder.GetString(-1180391621);
        connectionColumn3.MappingName = StringDecoder.GetString(-1180336214);
        connectionColumn3.Width = 100;
        // 
        // connectionColumn4
        // 
        connectionColumn4.Format = "";
        connectionColumn4.FormatInfo = null;
        connectionColumn4.HeaderText = StringDecoder.GetString(-1180385368);
        connectionColumn4.MappingName = StringDecoder.GetString(-1180306134);
        // 
        // connectionColumn5
        // 
        connectionColumn5.Format = "";
        connectionColumn5.FormatInfo = null;
        connectionColumn5.HeaderText = StringDecoder.GetString(-1180305016);
        connectionColumn5.MappingName = StringDecoder.GetString(-1180306083);
        // 
        // connectionColumn6
        // 
        connectionColumn6.Format = "";
        connectionColumn6.FormatInfo = null;
        connectionColumn6.HeaderText = StringDecoder.GetString(-1180304964);
        connectionColumn6.MappingName = StringDecoder.GetString(-1180336205);
        connectionColumn6.Width = 120;
        // 
        // connectionColumn7
        // 
        connectionColumn7.Format = "";
        connectionColumn7.FormatInfo = null;
        connectionColumn7.HeaderText = StringDecoder.GetString(-1180344057);
        connectionColumn7.MappingName = StringDecoder.GetString(-1180336146);
        connectionColumn7.Width = 70;
        // 
        // connectionColumn1
        // 
        connectionColumn1.Format = "";
        connectionColumn1.FormatInfo = null;
        connectionColumn1.HeaderText = StringDecoder.GetString(-1180386638);
        connectionColumn1.MappingName = StringDecoder.GetString(-1180337899);
        // 
        // deviceColumn1
        // 
        deviceColumn1.Format = "";
        deviceColumn1.FormatInfo = null;
        deviceColumn1.HeaderText = StringDecoder.GetString(-1180386638);
        deviceColumn1.MappingName = StringDecoder.GetString(-1180307373);
        // 
        // deviceColumn4
        // 
        deviceColumn4.Format = "";
        deviceColumn4.FormatInfo = null;
        deviceColumn4.HeaderText = StringDecoder.GetString(-1180304940);
        deviceColumn4.MappingName = StringDecoder.GetString(-1180307390);
        deviceColumn4.Width = 100;
        // 
        // deviceColumn3
        // 
        deviceColumn3.Format = "";
        deviceColumn3.FormatInfo = null;
        deviceColumn3.HeaderText = StringDecoder.GetString(-1180307344);
        deviceColumn3.MappingName = StringDecoder.GetString(-1180307344);
        deviceColumn3.Width = 70;
        // 
        // deviceColumn2
        // 
        deviceColumn2.Format = "";
        deviceColumn2.FormatInfo = null;
        deviceColumn2.HeaderText = StringDecoder.GetString(-1180386668);
        deviceColumn2.MappingName = StringDecoder.GetString(-1180386668);
        deviceColumn2.Width = 200;
        // 
        // itemDataSet
        // 
        this.itemDataSet.DataSetName = StringDecoder.GetString(-1180307320);
        this.itemDataSet.Prefix = "";
        this.itemDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        // 
        // connectionBindingSource
        // 
        this.connectionBindingSource.AllowNew = false;
        this.connectionBindingSource.DataMember = StringDecoder.GetString(-1180306118);
        this.connectionBindingSource.DataSource = this.itemDataSet;
        // 
        // tableDataComponent
        // 
        this.tableDataComponent.SetClearOnFill(true);
        // 
        // connectionGrid
        // 
        this.connectionGrid.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
        this.connectionGrid.DataSource = this.connectionBindingSource;
        this.connectionGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.connectionGrid.Location = new System.Drawing.Point(0, 52);
        this.connectionGrid.Name = StringDecoder.GetString(-1180304957);
        this.connectionGrid.Size = new System.Drawing.Size(625, 203);
        this.connectionGrid.TabIndex = 0;
        this.connectionGrid.TableStyles.Add(this.connectionTableStyle);
        this.connectionGrid.CurrentCellChanged += new System.EventHandler(this.ConnectionGrid_CurrentCellChanged);
        this.connectionGrid.Click += new System.EventHandler(this.ConnectionGrid_Click);
        // 
        // connectionTableStyle
        // 
        this.connectionTableStyle.GridColumnStyles.Add(connectionColumn1);
        this.connectionTableStyle.GridColumnStyles.Add(connectionColumn2);
        this.connectionTableStyle.GridColumnStyles.Add(connectionColumn3);
        this.connectionTableStyle.GridColumnStyles.Add(connectionColumn4);
        this.connectionTableStyle.GridColumnStyles.Add(connectionColumn5);
        this.connectionTableStyle.GridColumnStyles.Add(connectionColumn6);
        this.connectionTableStyle.GridColumnStyles.Add(connectionColumn7);
        this.connectionTableStyle.MappingName = StringDecoder.GetString(-1180306118);
        // 
        // deviceBindingSource
        // 
        this.deviceBindingSource.AllowNew = false;
        this.deviceBindingSource.DataMember = StringDecoder.GetString(-1180307402);
        this.deviceBindingSource.DataSource = this.itemDataSet;
        // 
        // tableAdapterComponent
        // 
        this.tableAdapterComponent.SetClearBeforeFill(true);
        // 
        // deviceGrid
        // 
        this.deviceGrid.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
        this.deviceGrid.DataSource = this.deviceBindingSource;
        this.deviceGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.deviceGrid.Location = new System.Drawing.Point(0, 280);
        this.deviceGrid.Name = StringDecoder.GetString(-1180304901);
        this.deviceGrid.Size = new System.Drawing.Size(625, 131);
        this.deviceGrid.TabIndex = 1;
        this.deviceGrid.TableStyles.Add(this.deviceTableStyle);
        this.deviceGrid.CurrentCellChanged += new System.EventHandler(this.DeviceGrid_CurrentCellChanged);
        this.deviceGrid.Click += new System.EventHandler(this.DeviceGrid_Click);
        // 
        // deviceTableStyle
        // 
        this.deviceTableStyle.GridColumnStyles.Add(deviceColumn1);
        this.deviceTableStyle.GridColumnStyles.Add(deviceColumn2);
        this.deviceTableStyle.GridColumnStyles.Add(deviceColumn3);
        this.deviceTableStyle.GridColumnStyles.Add(deviceColumn4);
        this.deviceTableStyle.MappingName = StringDecoder.GetString(-1180307402);
        // 
        // sendConnectionButton
        // 
        this.sendConnectionButton.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
        this.sendConnectionButton.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.sendConnectionButton.Location = new System.Drawing.Point(0, 255);
        this.sendConnectionButton.Name = StringDecoder.GetString(-1180304884);
        this.sendConnectionButton.Size = new System.Drawing.Size(625, 25);
        this.sendConnectionButton.TabIndex = 2;
        this.sendConnectionButton.Text = StringDecoder.GetString(-1180304838);
        this.sendConnectionButton.Click += new System.EventHandler(this.SendConnectionButton_Click);
        // 
        // sendDeviceButton
        // 
        this.sendDeviceButton.BackColor = System.Drawing.Color.FromArgb(0, 128, 255);
        this.sendDeviceButton.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.sendDeviceButton.Location = new System.Drawing.Point(0, 411);
        this.sendDeviceButton.Name = StringDecoder.GetString(-1180304804);
        this.sendDeviceButton.Size = new System.Drawing.Size(625, 25);
        this.sendDeviceButton.TabIndex = 3;
        this.sendDeviceButton.Text = StringDecoder.GetString(-1180304781);
        this.sendDeviceButton.Click += new System.EventHandler(this.SendDeviceButton_Click);
        // 
        // bottomPanel
        // 
        this.bottomPanel.Controls.Add(this.repeatLabel);
        this.bottomPanel.Controls.Add(this.repeatCountUpDown);
        this.bottomPanel.Controls.Add(this.intervalUpDown);
        this.bottomPanel.Controls.Add(this.repeatButton);
        this.bottomPanel.Controls.Add(this.decoderTypeComboBox);
        this.bottomPanel.Controls.Add(this.codeTextBox);
        this.bottomPanel.Controls.Add(this.sendTextButton);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 580);
        this.bottomPanel.Name = StringDecoder.GetString(-1180404458);
        this.bottomPanel.Size = new System.Drawing.Size(625, 69);
        // 
        // repeatLabel
        // 
        this.repeatLabel.Location = new System.Drawing.Point(392, 38);
        this.repeatLabel.Name = StringDecoder.GetString(-1180404159);
        this.repeatLabel.Size = new System.Drawing.Size(100, 20);
        this.repeatLabel.Text = StringDecoder.GetString(-1180304732);
        // 
        // repeatCountUpDown
        // 
        this.repeatCountUpDown.Location = new System.Drawing.Point(296, 35);
        this.repeatCountUpDown.Name = StringDecoder.GetString(-1180304725);
        this.repeatCountUpDown.Size = new System.Drawing.Size(89, 24);
        this.repeatCountUpDown.TabIndex = 5;
        this.repeatCountUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // intervalUpDown
        // 
        this.intervalUpDown.Location = new System.Drawing.Point(187, 35);
        this.intervalUpDown.Name = StringDecoder.GetString(-1180304701);
        this.intervalUpDown.Size = new System.Drawing.Size(89, 24);
        this.intervalUpDown.TabIndex = 4;
        this.intervalUpDown.Value = new decimal(new int[] {
        6,
        0,
        0,
        0});
        // 
        // repeatButton
        // 
        this.repeatButton.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
        this.repeatButton.Location = new System.Drawing.Point(3, 35);
        this.repeatButton.Name = StringDecoder.GetString(-1180304667);
        this.repeatButton.Size = new System.Drawing.Size(178, 26);
        this.repeatButton.TabIndex = 3;
        this.repeatButton.Text = StringDecoder.GetString(-1180304613);
        this.repeatButton.Click += new System.EventHandler(this.RepeatButton_Click);
        // 
        // decoderTypeComboBox
        // 
        this.decoderTypeComboBox.Location = new System.Drawing.Point(373, 6);
        this.decoderTypeComboBox.Name = StringDecoder.GetString(-1180404128);
        this.decoderTypeComboBox.Size = new System.Drawing.Size(164, 23);
        this.decoderTypeComboBox.TabIndex = 2;
        // 
        // codeTextBox
        // 
        this.codeTextBox.Location = new System.Drawing.Point(187, 6);
        this.codeTextBox.Name = StringDecoder.GetString(-1180408852);
        this.codeTextBox.Size = new System.Drawing.Size(180, 23);
        this.codeTextBox.TabIndex = 1;
        // 
        // sendTextButton
        // 
        this.sendTextButton.BackColor = System.Drawing.Color.FromArgb(128, 192, 255);
        this.sendTextButton.Location = new System.Drawing.Point(3, 6);
        this.sendTextButton.Name = StringDecoder.GetString(-1180304546);
        this.sendTextButton.Size = new System.Drawing.Size(178, 26);
        this.sendTextButton.TabIndex = 0;
        this.sendTextButton.Text = StringDecoder.GetString(-1180304521);
        this.sendTextButton.Click += new System.EventHandler(this.SendTextButton_Click);
        // 
        // repeatTimer
        // 
        this.repeatTimer.Interval = 4000;
        this.repeatTimer.Tick += new System.EventHandler(this.RepeatTimer_Tick);
        // 
        // connectionComboBox
        // 
        this.connectionComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.connectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.connectionComboBox.Location = new System.Drawing.Point(150, 0);
        this.connectionComboBox.Name = StringDecoder.GetString(-1180304492);
        this.connectionComboBox.Size = new System.Drawing.Size(475, 23);
        this.connectionComboBox.TabIndex = 5;
        this.connectionComboBox.SelectedIndexChanged += new System.EventHandler(this.ConnectionComboBox_SelectedIndexChanged);
        // 
        // warehouseTableAdapter
        // 
        this.warehouseTableAdapter.SetClearOnFill(true);
        // 
        // commandBindingSource
        // 
        this.commandBindingSource.AllowNew = false;
        this.commandBindingSource.DataMember = StringDecoder.GetString(-1180306006);
        this.commandBindingSource.DataSource = this.itemDataSet;
        // 
        // commandGrid
        // 
        this.commandGrid.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
        this.commandGrid.DataSource = this.commandBindingSource;
        this.commandGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.commandGrid.Location = new System.Drawing.Point(0, 436);
        this.commandGrid.Name = StringDecoder.GetString(-1180304457);
        this.commandGrid.Size = new System.Drawing.Size(625, 119);
        this.commandGrid.TabIndex = 7;
        this.commandGrid.CurrentCellChanged += new System.EventHandler(this.CommandGrid_CurrentCellChanged);
        this.commandGrid.Click += new System.EventHandler(this.CommandGrid_Click);
        // 
        // sendCommandButton
        // 
        this.sendCommandButton.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
        this.sendCommandButton.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.sendCommandButton.Location = new System.Drawing.Point(0, 555);
        this.sendCommandButton.Name = StringDecoder.GetString(-1180304479);
        this.sendCommandButton.Size = new System.Drawing.Size(625, 25);
        this.sendCommandButton.TabIndex = 8;
        this.sendCommandButton.Text = StringDecoder.GetString(-1180304443);
        this.sendCommandButton.Click += new System.EventHandler(this.SendCommandButton_Click);
        // 
        // topPanel
        // 
        this.topPanel.Controls.Add(this.filterPanel);
        this.topPanel.Controls.Add(this.connectionPanel);
        this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.topPanel.Location = new System.Drawing.Point(0, 0);
        this.topPanel.Name = StringDecoder.GetString(-1180404132);
        this.topPanel.Size = new System.Drawing.Size(625, 52);
        // 
        // filterPanel
        // 
        this.filterPanel.Controls.Add(this.filterTextBox);
        this.filterPanel.Controls.Add(this.filterLabel);
        this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.filterPanel.Location = new System.Drawing.Point(0, 27);
        this.filterPanel.Name = StringDecoder.GetString(-1180408378);
        this.filterPanel.Size = new System.Drawing.Size(625, 25);
        // 
        // filterTextBox
        // 
        this.filterTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.filterTextBox.Location = new System.Drawing.Point(150, 0);
        this.filterTextBox.Name = StringDecoder.GetString(-1180310498);
        this.filterTextBox.Size = new System.Drawing.Size(475, 23);
        this.filterTextBox.TabIndex = 11;
        this.filterTextBox.TextChanged += new System.EventHandler(this.FilterTextBox_TextChanged);
        // 
        // filterLabel
        // 
        this.filterLabel.Dock = System.Windows.Forms.DockStyle.Left;
        this.filterLabel.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 8F, System.Drawing.FontStyle.Regular);
        this.filterLabel.Location = new System.Drawing.Point(0, 0);
        this.filterLabel.Name = StringDecoder.GetString(-1180404413);
        this.filterLabel.Size = new System.Drawing.Size(150, 25);
        this.filterLabel.Text = StringDecoder.GetString(-1180310515);
        // 
        // connectionPanel
        // 
        this.connectionPanel.Controls.Add(this.connectionComboBox);
        this.connectionPanel.Controls.Add(this.connectionLabel);
        this.connectionPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.connectionPanel.Location = new System.Drawing.Point(0, 0);
        this.connectionPanel.Name = StringDecoder.GetString(-1180408363);
        this.connectionPanel.Size = new System.Drawing.Size(625, 27);
        // 
        // connectionLabel
        // 
        this.connectionLabel.Dock = System.Windows.Forms.DockStyle.Left;
        this.connectionLabel.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 8F, System.Drawing.FontStyle.Regular);
        this.connectionLabel.Location = new System.Drawing.Point(0, 0);
        this.connectionLabel.Name = StringDecoder.GetString(-1180404434);
        this.connectionLabel.Size = new System.Drawing.Size(150, 27);
        this.connectionLabel.Text = StringDecoder.GetString(-1180310485);
        // 
        // ScannerSimulatorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(625, 649);
        this.Controls.Add(this.connectionGrid);
        this.Controls.Add(this.sendConnectionButton);
        this.Controls.Add(this.deviceGrid);
        this.Controls.Add(this.sendDeviceButton);
        this.Controls.Add(this.commandGrid);
        this.Controls.Add(this.sendCommandButton);
        this.Controls.Add(this.bottomPanel);
        this.Controls.Add(this.topPanel);
        this.Name = StringDecoder.GetString(-1180310463);
        this.Text = StringDecoder.GetString(-1180310406);
        this.Load += new System.EventHandler(this.LoadData);

        ((System.ComponentModel.ISupportInitialize)(this.itemDataSet)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.connectionBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).EndInit();
        this.bottomPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.commandBindingSource)).EndInit();
        this.topPanel.ResumeLayout(false);
        this.filterPanel.ResumeLayout(false);
        this.connectionPanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion

    public static ScannerSimulatorForm GetInstance()
    {
        // A closed form is disposed, so a new one is built rather than reusing a dead instance.
        if (instance == null || instance.IsDisposed)
            instance = new ScannerSimulatorForm();


        return instance;
    }

    public void SelectOrAddConnection(string Val)
    {
        // Null or empty input leaves both the list and the current selection unchanged.
        if (string.IsNullOrEmpty(Val))
            return;

        // When the value is new, the list is rebuilt from the stored value with this one value
        // appended. Values appended earlier are kept only if they are in the stored value.
        if (!connectionComboBox.Items.Contains(Val ?? string.Empty))
        {
            string strval = new StoredValue().GetValue();
            string separator = StringDecoder.GetString(-1180305024);
            string[] itms = new string[] { strval, Val ?? string.Empty };
            string allval = string.Join(separator, itms);
            connectionComboBox.DataSource = allval.Split(StringDecoder.GetString(-1180305024).ToCharArray()).Select(x => x.Trim()).ToList();
        }

        connectionComboBox.SelectedItem = Val ?? string.Empty;
    }

    public string GetName()
    {
        return StringDecoder.GetString(-1180310398);
    }

    public void ShowScanner(string value)
    {
        // Shows the form at screen position (500, 10) with focus in the filter box.
        SelectOrAddConnection(value);
        Show();
        Left = 500;
        Top = 10;
        filterTextBox.Focus();
    }

    public void SetEnabled(bool val)
    { }

    public void Stop()
    {

    }

    /// <summary>
    /// The settings string is used as the connection entry to select or add.
    /// </summary>
    void IBarcodeScannerService.Initialize(string settings) { ShowScanner(settings); }

    void IBarcodeScannerService.Start(bool option) { SetEnabled(option); }

    string IBarcodeScannerService.GetDeviceId() { return GetName(); }

    /// <summary>
    /// Fills the decoder list from the public static fields of DecoderTypes, sorted by name. It
    /// then points all three adapters at the selected connection and fills the three tables. Any
    /// exception stops the sequence part way, and its message is shown as the device button's text.
    /// </summary>
    private void LoadData(object sender, EventArgs e)
    {
        try
        {
            loaded = true;
            string ConnectionString = (string)connectionComboBox.SelectedItem;
            decoderTypeComboBox.Items.Clear();
            List<string> li = new List<string>();
            FieldInfo[] fi = typeof(Symbol.Barcode.DecoderTypes).GetFields(BindingFlags.Static | BindingFlags.Public);
            foreach (FieldInfo f in fi)
            {
                li.Add(((Enum)f.GetValue(null)).ToString());
            }
            foreach (string l in li.OrderBy(x => x))
                decoderTypeComboBox.Items.Add(l);

            tableDataComponent.GetConnection().ConnectionString = ConnectionString;
            tableAdapterComponent.GetConnection().ConnectionString = ConnectionString;
            warehouseTableAdapter.GetConnection().ConnectionString = ConnectionString;
            tableAdapterComponent.FillTable(itemDataSet.a());
            tableDataComponent.FillTable(itemDataSet.aph());
            warehouseTableAdapter.Fill2(itemDataSet.api());
            // Chosen only after the decoder list has been refilled, so the item can be found.
            decoderTypeComboBox.SelectedItem = StringDecoder.GetString(-1180403228);
        }
        catch (Exception ex)
        {
            sendDeviceButton.Text = ex.Message;
        }
    }

    private void SendConnectionButton_Click(object sdr, EventArgs xvsf)
    {
        // Does nothing when no connection row is current. Concatenating with "" turns a null
        // decoder selection into an empty string.
        if (connectionBindingSource.Current != null)
        {
            ItemDataSet.ConnectionRow row = (ItemDataSet.ConnectionRow)((DataRowView)connectionBindingSource.Current).Row;
            if (BarcodeScanned != null)
                BarcodeScanned(row.e(), decoderTypeComboBox.SelectedItem + "");
        }
    }

    private void SendDeviceButton_Click(object sdr, EventArgs xvsf)
    {
        if (deviceBindingSource.Current != null)
        {
            ItemDataSet.DeviceRow row = (ItemDataSet.DeviceRow)((DataRowView)deviceBindingSource.Current).Row;
            if (BarcodeScanned != null)
                BarcodeScanned(row.aqs(), decoderTypeComboBox.SelectedItem + "");
        }
    }

    private void SendCommandButton_Click(object sdr, EventArgs xvsf)
    {
        if (commandBindingSource.Current != null)
        {
            ItemDataSet.CommandRow row = (ItemDataSet.CommandRow)((DataRowView)commandBindingSource.Current).Row;
            if (BarcodeScanned != null)
                BarcodeScanned(row.a(), decoderTypeComboBox.SelectedItem + "");
        }
    }

    private void SendTextButton_Click(object sdr, EventArgs xvsf)
    {
        // Sends the text box contents as they are, empty text included.
        if (BarcodeScanned != null)
        {
            BarcodeScanned(codeTextBox.Text, decoderTypeComboBox.SelectedItem + "");
        }
    }

    private void RepeatButton_Click(object sdr, EventArgs xvsf)
    {
        // The value is in seconds, so the default of 6 gives 6000 ms. Pressing the button again
        // restarts both the interval and the count.
        repeatTimer.Interval = (int)(intervalUpDown.Value * 1000);
        repeatTimer.Enabled = true;
        remainingRepeats = Convert.ToInt32(repeatCountUpDown.Value);

    }

    private void RepeatTimer_Tick(object sdr, EventArgs xvsf)
    {
        // The count is lowered before the check, and the tick that stops the timer still sends. A
        // count of 3 sends three times (3→2, 2→1, 1→0 then stop). A count of 0 stops at -1 after
        // one send.
        remainingRepeats = remainingRepeats - 1;
        if (remainingRepeats <= 0)
            repeatTimer.Enabled = false;
        // Text and decoder name are captured on the UI thread, so the worker gets the values as
        // they stood at this tick.
        LookupRequest request = new LookupRequest();
        request.SetText(codeTextBox.Text);
        request.SetDevice(decoderTypeComboBox.SelectedItem + "");
        ThreadPool.QueueUserWorkItem(new WaitCallback(NotifyScanned), request);
    }

    /// <summary>
    /// Runs on a thread-pool thread when queued by the timer, so handlers of BarcodeScanned are
    /// called off the UI thread in that case.
    /// </summary>
    public void NotifyScanned(object obj)
    {
        LookupRequest tedd = (LookupRequest)obj;
        if (BarcodeScanned != null)
            BarcodeScanned(tedd.GetText(), tedd.GetDevice());
    }

    private void ConnectionGrid_Click(object sdr, EventArgs xvsf)
    {
        if (connectionBindingSource.Current != null)
        {
            ItemDataSet.ConnectionRow row = (ItemDataSet.ConnectionRow)((DataRowView)connectionBindingSource.Current).Row;
            codeTextBox.Text = row.e();
        }
    }

    /// <summary>
    /// Reuses the click handler so that keyboard navigation also copies the row's value into the
    /// code box.
    /// </summary>
    private void ConnectionGrid_CurrentCellChanged(object sender, EventArgs e)
    {
        this.ConnectionGrid_Click(null, null);
    }

    private void DeviceGrid_Click(object sdr, EventArgs xvsf)
    {
        if (deviceBindingSource.Current != null)
        {
            ItemDataSet.DeviceRow row = (ItemDataSet.DeviceRow)((DataRowView)deviceBindingSource.Current).Row;
            codeTextBox.Text = row.aqs();
        }
    }

    private void DeviceGrid_CurrentCellChanged(object sender, EventArgs e)
    {
        this.DeviceGrid_Click(null, null);
    }

    private void CommandGrid_Click(object sdr, EventArgs xvsf)
    {
        if (commandBindingSource.Current != null)
        {
            ItemDataSet.CommandRow row = (ItemDataSet.CommandRow)((DataRowView)commandBindingSource.Current).Row;
            codeTextBox.Text = row.a();
        }
    }

    private void CommandGrid_CurrentCellChanged(object sender, EventArgs e)
    {
        this.CommandGrid_Click(null, null);
    }

    /// <summary>
    /// Filters the connection grid only; an empty box removes the filter.
    /// </summary>
    private void FilterTextBox_TextChanged(object sdr, EventArgs xvsf)
    {
        string filter = filterTextBox.Text;
        if (string.IsNullOrEmpty(filter))
        {
            connectionBindingSource.Filter = "";
            return;
        }
        // Doubling single quotes keeps the text inside the filter's quoted literal; a'b becomes
        // a''b. The escaped text is placed twice between three decoded pieces.
        string escaped = filter.Replace("'", "''");
        connectionBindingSource.Filter = string.Concat(new string[] {
            StringDecoder.GetString(-1180310341),
            escaped,
            StringDecoder.GetString(-1180310318),
            escaped,
            StringDecoder.GetString(-1180310284) });
    }

    private void ConnectionComboBox_SelectedIndexChanged(object sdr, EventArgs xvsf)
    {
        // Reloads all tables from the newly selected connection once the form has loaded.
        if (loaded)
            LoadData(null, null);
    }

    /// <summary>
    /// Carries one tick's text and decoder name from the UI thread to the thread-pool callback.
    /// </summary>
    private sealed class LookupRequest
    {
        private string text;
        private string device;

        public string GetText()
        {
            return text;
        }

        public void SetText(string value)
        {
            text = value;
        }

        public string GetDevice()
        {
            return device;
        }

        public void SetDevice(string value)
        {
            device = value;
        }
    }
}
