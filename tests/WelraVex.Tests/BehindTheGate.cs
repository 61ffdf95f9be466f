using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex.Others;

namespace WelraVex.Tests
{
    /// <summary>
    /// Brings the program to where it stands after the server login and a passed licence check:
    /// the login as LoginForm stores it, and an operator set as FormMain's setter sets it once the
    /// check has passed. It passes no check itself.
    /// </summary>
    internal static class BehindTheGate
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;

        public static void StoreServerLogin(WarehouseServerFixture server)
        {
            Program.MyDevice = new TerminalDevice();
            SettingsAccessor login = new SettingsAccessor();
            login.SetPrimaryValue(server.Host);
            login.SetSecondaryValue("test");
            login.Save();
            Settings.Default = new Settings();
            Settings.Default.IDMagazynu = 1;
            FormMain.CacheAplikacji = new MyCache(Settings.Default);
        }

        public static MainView Main(FormMain form)
        {
            return (MainView)typeof(FormMain).GetField("main", Private).GetValue(form);
        }

        /// <summary>Logs in the operator card OP0001, read through the program's gateway, and gives the main window.</summary>
        public static MainView LogInOperator(FormMain form)
        {
            string error;
            LogIn(form, (OperatorRowWS)new OrderPickingDataGateway().GetBarcodeItem(false, "OP0001", "CODE128", 1, true, string.Empty, out error));
            return Main(form);
        }

        /// <summary>What FormMain.ZalogowanyUzytkownik does after its licence check has passed.</summary>
        public static void LogIn(FormMain form, OperatorRowWS operatorRow)
        {
            typeof(FormMain).GetField("_Ochrona", Private).SetValue(null, new Ochroniarz(operatorRow));
            typeof(FormMain).GetField("_ZalogowanyUzytkownik", Private).SetValue(form, operatorRow);
            FormMain.ZalogowanyUzytkownik_ImieiNazwisko = operatorRow.Imię_i_nazwisko;
            MainView main = Main(form);
            main.titleButton.Text = operatorRow.Imię_i_nazwisko;
            main.mainMenu.SendToBack();
            main.ShowPanel(main.mainMenu);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private | BindingFlags.Public).GetValue(owner);
        }

        public static void Invoke(object owner, string method, params object[] arguments)
        {
            owner.GetType().GetMethods(Private | BindingFlags.Public)
                .Single(m => m.Name == method && m.GetParameters().Length == arguments.Length
                    && m.GetParameters().Select((p, i) => arguments[i] == null || p.ParameterType.IsInstanceOfType(arguments[i])).All(ok => ok))
                .Invoke(owner, arguments);
        }

        /// <summary>A code typed in the scanner simulator's window and sent, as a user does on a PC.</summary>
        public static void Send(ScannerSimulatorForm simulator, string code)
        {
            Field<TextBox>(simulator, "codeTextBox").Text = code;
            Field<Button>(simulator, "sendTextButton").PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Presses a dialog's button while the stored server is out of reach, as when the network
        /// fails, and says whether the dialog is left open with no result; the server is stored
        /// again after.
        /// </summary>
        public static bool StaysOpenWhenTheServerFails(DialogGuard guard, Form dialog, Button button)
        {
            SettingsAccessor login = new SettingsAccessor();
            string host = login.GetPrimaryValue();
            login.SetPrimaryValue("127.0.0.1:1");
            login.Save();
            guard.MessageAnswer = DialogResult.OK;
            int answered = guard.Answered.Count;
            try
            {
                button.PerformClick();
                return dialog.DialogResult == DialogResult.None && guard.Answered.Count == answered + 1;
            }
            finally
            {
                guard.MessageAnswer = DialogResult.Cancel;
                login.SetPrimaryValue(host);
                login.Save();
            }
        }

        public static void Click(object owner, string method)
        {
            Invoke(owner, method, owner, System.EventArgs.Empty);
        }
    }
}
