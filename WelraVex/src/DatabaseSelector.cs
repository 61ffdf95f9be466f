/*
 * A Windows Forms control that collects a SQL Server host, port, user and password, lists the
 * databases on that server and produces a connection string for the chosen one.
 * ParseConnectionString fills the fields from an existing connection string and remembers its
 * database. The load button then queries the server and rebuilds the database list, preferring
 * that remembered database. GetConnectionString reassembles the fields through
 * BuildConnectionString. Handlers registered with AddChangedHandler learn after each load attempt
 * whether the list holds any database.
 */
using log4net;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

internal sealed class DatabaseSelector : UserControl
{
    private IContainer components;
    private readonly ILog log = LogManager.GetLogger(typeof(DatabaseSelector));
    private Panel topPanel;
    private Panel bottomPanel;
    private Button loadDatabasesButton;
    private TextBox passwordTextBox;
    private Label passwordLabel;
    private Label userLabel;
    private TextBox userTextBox;
    private TextBox serverTextBox;
    private Panel credentialsPanel;
    private ComboBox databaseComboBox;
    private Label serverHeaderLabel;
    private Label databaseHeaderLabel;
    private TextBox portTextBox;
    private Label portLabel;
    private Label serverLabel;
    private Label statusLabel;
    /// <summary>
    /// Handlers told, after a load attempt, whether the database list holds at least one item;
    /// combined only through the synchronized add and remove methods.
    /// </summary>
    private BoolStateChanged changed;
    /// <summary>
    /// Set only by the second constructor, which parses it straight away.
    /// </summary>
    private string initialConnectionString;
    /// <summary>
    /// Database name from the last parsed connection string; the next load selects it again if the
    /// server still lists it.
    /// </summary>
    private string selectedDatabase;
    /// <summary>
    /// Used without a starting connection string; only this constructor makes the database list a
    /// drop-down list that can't be typed into.
    /// </summary>
    public DatabaseSelector()
    {
        this.InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        this.databaseComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    }
    /// <summary>
    /// Parsing must come after InitializeComponent because ParseConnectionString writes into the
    /// text boxes and combo box; a null or empty string leaves them blank.
    /// </summary>
    public DatabaseSelector(string connectionString)
    {
        this.initialConnectionString = connectionString;
        this.InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        this.ParseConnectionString(this.initialConnectionString);
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds two panels: the filling top one holds server, port, credentials, load button and
    /// status line, and the bottom-docked one holds the database list.
    /// </summary>
    private void InitializeComponent()
    {
        this.topPanel = new Panel();
        this.portTextBox = new TextBox();
        this.portLabel = new Label();
        this.serverLabel = new Label();
        this.serverHeaderLabel = new Label();
        this.credentialsPanel = new Panel();
        this.userLabel = new Label();
        this.userTextBox = new TextBox();
        this.passwordLabel = new Label();
        this.passwordTextBox = new TextBox();
        this.serverTextBox = new TextBox();
        this.loadDatabasesButton = new Button();
        this.bottomPanel = new Panel();
        this.databaseHeaderLabel = new Label();
        this.databaseComboBox = new ComboBox();
        this.statusLabel = new Label();
        this.topPanel.SuspendLayout();
        this.credentialsPanel.SuspendLayout();
        this.bottomPanel.SuspendLayout();
        base.SuspendLayout();
        this.topPanel.BackColor = Color.Beige;
        this.topPanel.Controls.Add(this.statusLabel);
        this.topPanel.Controls.Add(this.portTextBox);
        this.topPanel.Controls.Add(this.portLabel);
        this.topPanel.Controls.Add(this.serverLabel);
        this.topPanel.Controls.Add(this.serverHeaderLabel);
        this.topPanel.Controls.Add(this.credentialsPanel);
        this.topPanel.Controls.Add(this.serverTextBox);
        this.topPanel.Controls.Add(this.loadDatabasesButton);
        this.topPanel.Dock = DockStyle.Fill;
        this.topPanel.Location = new Point(0, 0);
        this.topPanel.Name = StringDecoder.GetString(-1180404458);
        this.topPanel.Size = new Size(212, 180);
        this.portTextBox.Location = new Point(140, 42);
        this.portTextBox.Name = StringDecoder.GetString(-1180404453);
        this.portTextBox.Size = new Size(61, 23);
        this.portTextBox.TabIndex = 12;
        this.portLabel.Location = new Point(10, 43);
        this.portLabel.Name = StringDecoder.GetString(-1180404471);
        this.portLabel.Size = new Size(68, 20);
        this.portLabel.Text = StringDecoder.GetString(-1180404422);
        this.serverLabel.Location = new Point(10, 20);
        this.serverLabel.Name = StringDecoder.GetString(-1180404434);
        this.serverLabel.Size = new Size(68, 20);
        this.serverLabel.Text = StringDecoder.GetString(-1180404397);
        this.serverHeaderLabel.Font = new Font(StringDecoder.GetString(-1180404667), 10f, FontStyle.Bold | FontStyle.Underline);
        this.serverHeaderLabel.Location = new Point(3, 0);
        this.serverHeaderLabel.Name = StringDecoder.GetString(-1180404413);
        this.serverHeaderLabel.Size = new Size(198, 18);
        this.serverHeaderLabel.Text = StringDecoder.GetString(-1180404364);
        this.credentialsPanel.BackColor = Color.PapayaWhip;
        this.credentialsPanel.Controls.Add(this.userLabel);
        this.credentialsPanel.Controls.Add(this.userTextBox);
        this.credentialsPanel.Controls.Add(this.passwordLabel);
        this.credentialsPanel.Controls.Add(this.passwordTextBox);
        this.credentialsPanel.Location = new Point(5, 66);
        this.credentialsPanel.Name = StringDecoder.GetString(-1180404379);
        this.credentialsPanel.Size = new Size(196, 56);
        this.userLabel.Location = new Point(5, 9);
        this.userLabel.Name = StringDecoder.GetString(-1180404347);
        this.userLabel.Size = new Size(90, 17);
        this.userLabel.Text = StringDecoder.GetString(-1180404303);
        this.userTextBox.Location = new Point(95, 3);
        this.userTextBox.Name = StringDecoder.GetString(-1180404268);
        this.userTextBox.Size = new Size(98, 23);
        this.userTextBox.TabIndex = 2;
        this.passwordLabel.Location = new Point(8, 31);
        this.passwordLabel.Name = StringDecoder.GetString(-1180404274);
        this.passwordLabel.Size = new Size(73, 20);
        this.passwordLabel.Text = StringDecoder.GetString(-1180404230);
        this.passwordTextBox.Location = new Point(95, 28);
        this.passwordTextBox.Name = StringDecoder.GetString(-1180404245);
        this.passwordTextBox.PasswordChar = '*';
        this.passwordTextBox.Size = new Size(98, 23);
        this.passwordTextBox.TabIndex = 6;
        this.serverTextBox.Location = new Point(84, 18);
        this.serverTextBox.Name = StringDecoder.GetString(-1180404219);
        this.serverTextBox.Size = new Size(117, 23);
        this.serverTextBox.TabIndex = 9;
        this.loadDatabasesButton.BackColor = Color.WhiteSmoke;
        this.loadDatabasesButton.ForeColor = Color.DarkRed;
        this.loadDatabasesButton.Location = new Point(5, 127);
        this.loadDatabasesButton.Name = StringDecoder.GetString(-1180404171);
        this.loadDatabasesButton.Size = new Size(196, 23);
        this.loadDatabasesButton.TabIndex = 1;
        this.loadDatabasesButton.Text = StringDecoder.GetString(-1180404191);
        this.loadDatabasesButton.Click += new EventHandler(this.loadDatabasesButton_Click);
        this.bottomPanel.BackColor = Color.Beige;
        this.bottomPanel.Controls.Add(this.databaseHeaderLabel);
        this.bottomPanel.Controls.Add(this.databaseComboBox);
        this.bottomPanel.Dock = DockStyle.Bottom;
        this.bottomPanel.Location = new Point(0, 180);
        this.bottomPanel.Name = StringDecoder.GetString(-1180404132);
        this.bottomPanel.Size = new Size(212, 51);
        this.databaseHeaderLabel.BackColor = Color.Beige;
        this.databaseHeaderLabel.Font = new Font(StringDecoder.GetString(-1180404667), 10f, FontStyle.Bold | FontStyle.Underline);
        this.databaseHeaderLabel.Location = new Point(3, 3);
        this.databaseHeaderLabel.Name = StringDecoder.GetString(-1180404159);
        this.databaseHeaderLabel.Size = new Size(198, 18);
        this.databaseHeaderLabel.Text = StringDecoder.GetString(-1180404110);
        this.databaseComboBox.Location = new Point(5, 24);
        this.databaseComboBox.Name = StringDecoder.GetString(-1180404128);
        this.databaseComboBox.Size = new Size(196, 23);
        this.databaseComboBox.TabIndex = 0;
        this.statusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.statusLabel.ForeColor = Color.Red;
        this.statusLabel.Location = new Point(5, 155);
        this.statusLabel.Name = StringDecoder.GetString(-1180404080);
        this.statusLabel.Size = new Size(193, 20);
        this.statusLabel.Text = StringDecoder.GetString(-1180404082);
        base.AutoScaleMode = AutoScaleMode.None;
        base.Controls.Add(this.topPanel);
        base.Controls.Add(this.bottomPanel);
        base.Name = StringDecoder.GetString(-1180404044);
        base.Size = new Size(212, 231);
        this.topPanel.ResumeLayout(false);
        this.credentialsPanel.ResumeLayout(false);
        this.bottomPanel.ResumeLayout(false);
        base.ResumeLayout(false);
    }
    /// <summary>
    /// Synchronized locks on this instance, so concurrent add and remove calls can't lose a
    /// delegate combination.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void AddChangedHandler(BoolStateChanged handler)
    {
        this.changed += handler;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void RemoveChangedHandler(BoolStateChanged handler)
    {
        this.changed -= handler;
    }
    /// <summary>
    /// Runs on the UI thread and blocks it for the whole load, so the statusLabel.Update calls are
    /// needed to repaint the label at once rather than after the method returns.
    /// </summary>
    private void loadDatabasesButton_Click(object sender, EventArgs e)
    {
        string connectionString = string.Empty;
        string logConnectionString = string.Empty;
        try
        {
            // The data source is the server text, a separator and the port; the second string
            // leaves the password out so that only the password-free form reaches the log.
            connectionString = this.BuildConnectionString(this.serverTextBox.Text + StringDecoder.GetString(-1180404056) + this.portTextBox.Text, string.Empty, this.userTextBox.Text, this.passwordTextBox.Text);
            logConnectionString = this.BuildConnectionString(this.serverTextBox.Text + StringDecoder.GetString(-1180404056) + this.portTextBox.Text, string.Empty, this.userTextBox.Text, string.Empty);
        }
        catch (Exception ex)
        {
            // A failure while building the strings ends the click before the list is cleared and
            // without notifying handlers.
            this.log.Error(StringDecoder.GetString(-1180404016) + ex.Message);
            MessageBox.Show(StringDecoder.GetString(-1180404016) + ex.Message);
            return;
        }
        try
        {
            this.log.Debug(StringDecoder.GetString(-1180403967) + logConnectionString);
            this.statusLabel.Text = StringDecoder.GetString(-1180403900);
            this.statusLabel.Update();
            // The list is emptied before connecting, so a later failure reports false to handlers
            // unless items were added first.
            this.databaseComboBox.Items.Clear();
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlDataReader reader = null;
                try
                {
                    SqlCommand command = new SqlCommand(StringDecoder.GetString(-1180403847), connection);
                    SqlDataReader selectDatabasesReader = command.ExecuteReader();
                    this.statusLabel.Text = StringDecoder.GetString(-1180403724);
                    this.statusLabel.Update();
                    reader = selectDatabasesReader;
                }
                catch (SqlException sqlEx)
                {
                    this.log.Error(StringDecoder.GetString(-1180403736) + logConnectionString + StringDecoder.GetString(-1180405723) + sqlEx.Number + StringDecoder.GetString(-1180405692) + sqlEx.Message, sqlEx);
                    MessageBox.Show(StringDecoder.GetString(-1180405635) + sqlEx.Number + StringDecoder.GetString(-1180405692) + sqlEx.Message);
                    // The list was cleared above and nothing added yet, so handlers always receive
                    // false on this path.
                    if (this.changed != null)
                    {
                        this.changed(this.databaseComboBox.Items.Count > 0);
                    }
                    return;
                }
                catch (Exception ex)
                {
                    this.log.Error(StringDecoder.GetString(-1180405512) + logConnectionString, ex);
                    MessageBox.Show(StringDecoder.GetString(-1180405495) + ex.Message);
                    if (this.changed != null)
                    {
                        this.changed(this.databaseComboBox.Items.Count > 0);
                    }
                    return;
                }
                this.log.Debug(StringDecoder.GetString(-1180405352) + logConnectionString);
                // A second connection runs the per-database check because the first is still busy
                // with the open reader, and a SqlConnection doesn't run another command beside an
                // open reader by default.
                SqlConnection checkConnection = new SqlConnection(connectionString);
                checkConnection.Open();
                while (reader.Read())
                {
                    try
                    {
                        this.log.Debug(StringDecoder.GetString(-1180405309) + ((string) reader[0]));
                        // Switching the check connection to each listed database lets the same
                        // command text run inside that database.
                        checkConnection.ChangeDatabase((string) reader[0]);
                        SqlCommand checkCommand = new SqlCommand(StringDecoder.GetString(-1180405256), checkConnection);
                        // A database is left out only when the check returns no row; if switching
                        // or the check throws, the catches below still add it, so a failed check
                        // lists the database rather than hiding it.
                        if (checkCommand.ExecuteScalar() != null)
                        {
                            this.databaseComboBox.Items.Add(reader[0]);
                        }
                        this.statusLabel.Text = StringDecoder.GetString(-1180405221) + reader[0];
                        this.statusLabel.Update();
                    }
                    catch (SqlException sqlEx)
                    {
                        this.databaseComboBox.Items.Add(reader[0]);
                        this.log.Debug(StringDecoder.GetString(-1180405194) + reader[0] + StringDecoder.GetString(-1180405182) + sqlEx.Number + StringDecoder.GetString(-1180405692) + sqlEx.Message, sqlEx);
                    }
                    catch (Exception ex)
                    {
                        this.databaseComboBox.Items.Add(reader[0]);
                        this.log.Debug(StringDecoder.GetString(-1180405147) + reader[0], ex);
                    }
                }
                checkConnection.Close();
            }
            // Selection prefers the database from the last parsed connection string, the ?? guard
            // keeps null out of Contains, and otherwise the first item is picked.
            if (this.databaseComboBox.Items.Count > 0)
            {
                if (this.databaseComboBox.Items.Contains(this.selectedDatabase ?? string.Empty))
                {
                    this.databaseComboBox.SelectedItem = this.selectedDatabase;
                }
                else
                {
                    this.databaseComboBox.SelectedIndex = 0;
                }
            }
            this.statusLabel.Text = StringDecoder.GetString(-1180405108);
            this.statusLabel.Update();
            // Handlers get true only when at least one database was listed.
            if (this.changed != null)
            {
                this.changed(this.databaseComboBox.Items.Count > 0);
            }
        }
        catch (SqlException sqlEx)
        {
            // Failures outside the inner catches, such as Open on either connection, land here,
            // and the status line shows the error number and message.
            this.statusLabel.Text = StringDecoder.GetString(-1180405087) + sqlEx.Number + StringDecoder.GetString(-1180405026) + sqlEx.Message;
            this.statusLabel.Update();
            this.log.Error(StringDecoder.GetString(-1180405049) + logConnectionString + StringDecoder.GetString(-1180405723) + sqlEx.Number + StringDecoder.GetString(-1180405692) + sqlEx.Message, sqlEx);
            MessageBox.Show(StringDecoder.GetString(-1180404950) + sqlEx.Number + StringDecoder.GetString(-1180405692) + sqlEx.Message);
            if (this.changed != null)
            {
                this.changed(this.databaseComboBox.Items.Count > 0);
            }
        }
        catch (Exception ex)
        {
            this.statusLabel.Text = StringDecoder.GetString(-1180405087) + ex.Message;
            this.statusLabel.Update();
            this.log.Error(StringDecoder.GetString(-1180404827) + logConnectionString, ex);
            MessageBox.Show(StringDecoder.GetString(-1180402670) + ex.Message);
            if (this.changed != null)
            {
                this.changed(this.databaseComboBox.Items.Count > 0);
            }
        }
    }
    /// <summary>
    /// Each of the four parts is its prefix alone when the value is null or empty, otherwise prefix
    /// plus value, joined in the order server, database, user, password. For example, an empty
    /// database and password still yield two bare prefixes between the server and user parts.
    /// </summary>
    private string BuildConnectionString(string server, string database, string user, string password)
    {
        string serverPart = StringDecoder.GetString(-1180402561);
        if ((server != null) && (server.Length > 0))
        {
            serverPart = StringDecoder.GetString(-1180402561) + server;
        }
        string databasePart = StringDecoder.GetString(-1180402582);
        if ((database != null) && (database.Length > 0))
        {
            databasePart = StringDecoder.GetString(-1180402582) + database;
        }
        string userPart = StringDecoder.GetString(-1180402555);
        if ((user != null) && (user.Length > 0))
        {
            userPart = StringDecoder.GetString(-1180402555) + user;
        }
        string passwordPart = StringDecoder.GetString(-1180402508);
        if ((password != null) && (password.Length > 0))
        {
            passwordPart = StringDecoder.GetString(-1180402508) + password;
        }
        return string.Join(StringDecoder.GetString(-1180402524), new string[] { serverPart, databasePart, userPart, passwordPart });
    }
    /// <summary>
    /// Applies a fixed built-in connection string through the same parser.
    /// </summary>
    public void SetDefaultConnection()
    {
        this.ParseConnectionString(StringDecoder.GetString(-1180402516));
    }
    /// <summary>
    /// Reverses BuildConnectionString: the string is split on each character of the join separator
    /// and each part is found by its prefix. The data-source and database parts must exist and the
    /// data source must contain a comma, or First or the [1] index throws; user and password fall
    /// back to empty when absent.
    /// </summary>
    public void ParseConnectionString(string connectionString)
    {
        if ((connectionString != null) && (connectionString.Length > 0))
        {
            string dataSource = (from part in connectionString.Split(StringDecoder.GetString(-1180402524).ToCharArray()) where part.StartsWith(StringDecoder.GetString(-1180402561)) select part).First<string>().Replace(StringDecoder.GetString(-1180402561), string.Empty);
            // Text before the first comma becomes the server and text between the first and second
            // comma the port.
            string server = dataSource.Split(new char[] { ',' })[0];
            string port = dataSource.Split(new char[] { ',' })[1];
            string database = (from part in connectionString.Split(StringDecoder.GetString(-1180402524).ToCharArray()) where part.StartsWith(StringDecoder.GetString(-1180402582)) select part).First<string>().Replace(StringDecoder.GetString(-1180402582), string.Empty);
            string user = (from part in connectionString.Split(StringDecoder.GetString(-1180402524).ToCharArray()) where part.StartsWith(StringDecoder.GetString(-1180402555))
                           select part).FirstOrDefault<string>();
            if (user != null)
            {
                user = user.Replace(StringDecoder.GetString(-1180402555), string.Empty);
            }
            else
            {
                user = string.Empty;
            }
            string password = (from part in connectionString.Split(StringDecoder.GetString(-1180402524).ToCharArray()) where part.StartsWith(StringDecoder.GetString(-1180402508))
                               select part).FirstOrDefault<string>();
            if (password != null)
            {
                password = password.Replace(StringDecoder.GetString(-1180402508), string.Empty);
            }
            else
            {
                password = string.Empty;
            }
            this.serverTextBox.Text = server;
            this.portTextBox.Text = port;
            this.userTextBox.Text = user;
            this.passwordTextBox.Text = password;
            this.selectedDatabase = database;
            // A database not yet in the list is added and selected, so GetConnectionString works
            // before any load; the next load clears it again.
            if ((this.databaseComboBox.Items.Count > 0) && this.databaseComboBox.Items.Contains(database))
            {
                this.databaseComboBox.SelectedItem = database;
            }
            else
            {
                this.databaseComboBox.Items.Add(database);
                this.databaseComboBox.SelectedItem = database;
            }
        }
    }
    /// <summary>
    /// Returns empty when the list has no items, so callers can tell no database is available; a
    /// null selection gives a bare database prefix.
    /// </summary>
    public string GetConnectionString()
    {
        if (this.databaseComboBox.Items.Count > 0)
        {
            return this.BuildConnectionString(this.serverTextBox.Text + StringDecoder.GetString(-1180404056) + this.portTextBox.Text, (string) this.databaseComboBox.SelectedItem, this.userTextBox.Text, this.passwordTextBox.Text);
        }
        return string.Empty;
    }
}
