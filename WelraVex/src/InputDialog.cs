/*
 * Shows a borderless dialog where the user types a whole number, next to a selection list
 * (`Store`) that can be preset and locked. `ShowEntry` fills the header, prefills the number box
 * and selects the given value in the list. If the value is missing from the list, it shows a red
 * message and hides OK. OK parses the typed text into `SelectedValue` and closes with
 * `DialogResult.OK`; a parse failure is logged and shown, and the dialog stays open. Key handling
 * maps Enter to OK and Escape or key value 125 to Cancel, and `LayoutHelper` reapplies layout on
 * load and on every resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using WelraVex;

/// <summary>
///
/// Dialog korekty wybranej wartości. Wywołanie zwraca wybraną wartosć.
/// </summary>
internal sealed class InputDialog : Form
{
	/// <summary>
	/// Written only after a successful parse in `ButtonOk_Click`, so after Cancel or a failed parse
	/// it keeps its earlier value, 0 for a new dialog.
	/// </summary>
	public int SelectedValue;
	// Wymagane przez projektanta.
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Label labelMessage;
	public System.Windows.Forms.TextBox InputBox;
	private System.Windows.Forms.Label labelNotice;
	private System.Windows.Forms.Button buttonOk;
	private System.Windows.Forms.Button buttonCancel;
	private System.Windows.Forms.Panel panelValue;
	private System.Windows.Forms.Label labelLot;
	private System.Windows.Forms.Label labelHeader;
	public ComboBoxControl Store;
	private StackPanel panelCommands;
	private ILog log = log4net.LogManager.GetLogger(typeof(InputDialog));
	public InputDialog() : base()
	{
		// The controls must exist before `LayoutHelper` scales them, so `InitializeComponent` has
		// to come first.
		this.InitializeComponent();
		new LayoutHelper().ApplyAutoScale(this);
		new LayoutHelper().ScaleControl(this);
	}

	public string GetCurrentValue()
	{
		// Returns the list's selection, which is separate from the number typed into `InputBox`.
		return this.Store.GetSelectedItem();
	}

	/// <summary>
	/// Akceptuje wpisaną wartość.
	/// </summary>
	private void ButtonOk_Click(object sender, EventArgs e)
	{
		try
		{
			// If `ParseInt` throws, the next two lines are skipped, so `DialogResult` stays unset
			// and the dialog remains open.
			SelectedValue = (new NumericInputParser().ParseInt(this.InputBox.Text));
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		catch (Exception ex)
		{
			log.Error("Red_Melt_Dlg.cmdOK_Click()", ex);
			MessageBox.Show("Nieznany błąd: " + ex.Message);
		}
	}

	public void ShowEntry(string header, string value)
	{
		try
		{
			this.labelHeader.Text = header;
			// The box is prefilled and fully selected, so the first keystroke replaces the
			// prefilled text.
			this.InputBox.Text = "01";
			this.InputBox.SelectionStart = 0;
			this.InputBox.SelectionLength = this.InputBox.Text.Length;
			this.InputBox.Focus();
			// The given value is selected when the list holds it. The combo is locked only when that
			// selection actually matches the value.
			this.Store.SelectItem(value);
			// This is an ordinal, case-sensitive string comparison, so the list is locked only on
			// an exact match.
			if (this.Store.GetSelectedItem() == value)
			{
				this.Store.DisableComboBox();
			}
			//Jeżeli wartości nie ma na liście, pokazuje stosowny komunikat i ukrywa OK
			if (!string.IsNullOrEmpty(value) && !this.Store.ContainsItem(value))
			{
				this.labelMessage.Text = "Brak ilości w podstawowej liście. " + value;
				this.labelMessage.Visible = true;
				// Enter still reaches `ButtonOk_Click` directly through `InputDialog_KeyDown`, so
				// hiding the button does not close that path.
				this.buttonOk.Visible = false;
			}
		}
		catch (Exception ex)
		{
			log.Error("Red_Melt_Dlg.updateForm()", ex);
			MessageBox.Show("Nieznany błąd: " + ex.Message);
		}
	}

	private void ButtonCancel_Click(object sender, EventArgs e)
	{
		this.DialogResult = DialogResult.Cancel;
		this.Close();
	}

	private void InputDialog_KeyDown(object sender, KeyEventArgs e)
	{
		try
		{
			// Scanner keys return early, so neither the Enter nor the Escape handling runs for
			// them.
			if (new NumericInputParser().IsScannerKey(e))
			{
				return;
			}
			//Enter jako OK
			if (e != null && e.KeyCode == Keys.Enter)
			{
				// The handler ignores its arguments, so passing nulls is enough; `KeyPreview` lets
				// the form see Enter before the focused text box does.
				ButtonOk_Click(null, null);
			}
			// Esc jako Cancel
			if (e != null)
			{
				if (e.KeyCode == Keys.Escape || e.KeyValue == 125)
				{
					this.DialogResult = DialogResult.Cancel;
					this.Close();
				}
			}
		}
		catch (Exception ex)
		{
			log.Error("Red_Melt_Dlg.Red_Melt_Dlg_KeyDown()", ex);
			MessageBox.Show("Nieznany błąd: " + ex.Message);
		}
	}

	private void InputDialog_Resize(object sender, EventArgs e)
	{
		// Runs on every size change, so the layout follows the current client size.
		new LayoutHelper().ApplyFormLayout(this);
	}

	private void InputDialog_Load(object sender, EventArgs e)
	{
		new LayoutHelper().ApplyFormLayout(this);
	}

	// Formularz overrides dispose to clean up the component list.
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if ((this.components != null))
			{
				this.components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	//UWAGA: Procedura wymagana przez projektanta formularzy Windows
	//Może być modyfikowana przy użyciu projektanta formularzy Windows.
	//Nie należy modyfikować przy użyciu edytora kodu.
	private void InitializeComponent()
	{
		this.labelMessage = new System.Windows.Forms.Label();
		this.InputBox = new System.Windows.Forms.TextBox();
		this.labelNotice = new System.Windows.Forms.Label();
		this.buttonOk = new System.Windows.Forms.Button();
		this.buttonCancel = new System.Windows.Forms.Button();
		this.panelValue = new System.Windows.Forms.Panel();
		this.labelLot = new System.Windows.Forms.Label();
		this.labelHeader = new System.Windows.Forms.Label();
		this.Store = new ComboBoxControl();
		this.panelCommands = new StackPanel();
		this.panelValue.SuspendLayout();
		this.panelCommands.SuspendLayout();
		this.SuspendLayout();
		//
		//labelMessage
		//
		this.labelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular);
		this.labelMessage.ForeColor = System.Drawing.Color.Red;
		this.labelMessage.Location = new System.Drawing.Point(0, 110);
		this.labelMessage.Name = "_Melt_Lab_Message";
		this.labelMessage.Size = new System.Drawing.Size(318, 65);
		this.labelMessage.Text = "brak informacji";
		this.labelMessage.Visible = false;
		//
		//texbox_Value
		//
		this.InputBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.InputBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f, System.Drawing.FontStyle.Bold);
		this.InputBox.Location = new System.Drawing.Point(56, 0);
		this.InputBox.Name = "TextBox_Value";
		this.InputBox.Size = new System.Drawing.Size(262, 29);
		this.InputBox.TabIndex = 4;
		//
		//_Melt_Lab_Notice
		//
		this.labelNotice.Dock = System.Windows.Forms.DockStyle.Top;
		this.labelNotice.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Bold);
		this.labelNotice.Location = new System.Drawing.Point(0, 63);
		this.labelNotice.Name = "_Melt_Lab_Notice";
		this.labelNotice.Size = new System.Drawing.Size(318, 20);
		this.labelNotice.Text = "Wszystkie wymagane próbki pobrano dodaj spiekę";
		//
		//cmd_OK
		//
		this.buttonOk.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
		this.buttonOk.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Bold);
		this.buttonOk.ForeColor = System.Drawing.Color.White;
		this.buttonOk.Location = new System.Drawing.Point(0, 0);
		this.buttonOk.Name = "cmd_OK";
		this.buttonOk.Size = new System.Drawing.Size(318, 60);
		this.buttonOk.TabIndex = 8;
		this.buttonOk.Text = "OK";
		this.buttonOk.Click += ButtonOk_Click;
		//
		//cmd_Cancel
		//
		this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
		this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Bold);
		this.buttonCancel.ForeColor = System.Drawing.Color.White;
		this.buttonCancel.Location = new System.Drawing.Point(0, 60);
		this.buttonCancel.Name = "cmd_Cancel";
		this.buttonCancel.Size = new System.Drawing.Size(318, 60);
		this.buttonCancel.TabIndex = 9;
		this.buttonCancel.Text = "Anuluj";
		this.buttonCancel.Click += ButtonCancel_Click;
		//
		//Panel_Melt_Lab
		//
		this.panelValue.BackColor = System.Drawing.Color.LightSalmon;
		this.panelValue.Controls.Add(this.InputBox);
		this.panelValue.Controls.Add(this.labelLot);
		this.panelValue.Dock = System.Windows.Forms.DockStyle.Top;
		this.panelValue.Location = new System.Drawing.Point(0, 33);
		this.panelValue.Name = "Panel_Melt_Lab";
		this.panelValue.Size = new System.Drawing.Size(318, 30);
		//
		//lab_oparator
		//
		this.labelLot.Dock = System.Windows.Forms.DockStyle.Left;
		this.labelLot.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold);
		this.labelLot.Location = new System.Drawing.Point(0, 0);
		this.labelLot.Name = "lab_oparator";
		this.labelLot.Size = new System.Drawing.Size(56, 30);
		this.labelLot.Text = "Lot:";
		//
		//Melt_Lab_Header
		//
		this.labelHeader.Dock = System.Windows.Forms.DockStyle.Top;
		this.labelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Bold);
		this.labelHeader.Location = new System.Drawing.Point(0, 0);
		this.labelHeader.Name = "Melt_Lab_Header";
		this.labelHeader.Size = new System.Drawing.Size(318, 33);
		this.labelHeader.Text = "label1";
		//
		//input_numpad
		//
		this.Store.Dock = System.Windows.Forms.DockStyle.Top;
		this.Store.Location = new System.Drawing.Point(0, 83);
		this.Store.Name = "input_numpad";
		this.Store.Size = new System.Drawing.Size(318, 27);
		this.Store.TabIndex = 12;
		//
		//pnl_CMD_Panel
		//
		this.panelCommands.Controls.Add(this.buttonOk);
		this.panelCommands.Controls.Add(this.buttonCancel);
		this.panelCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panelCommands.Location = new System.Drawing.Point(0, 175);
		this.panelCommands.Name = "pnl_CMD_Panel";
		this.panelCommands.Size = new System.Drawing.Size(318, 120);
		//
		//Red_Melt_Dlg
		//
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.Beige;
		this.ClientSize = new System.Drawing.Size(318, 295);
		this.ControlBox = false;
		this.Controls.Add(this.labelMessage);
		this.Controls.Add(this.Store);
		this.Controls.Add(this.labelNotice);
		this.Controls.Add(this.panelCommands);
		this.Controls.Add(this.panelValue);
		this.Controls.Add(this.labelHeader);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Red_Melt_Dlg";
		this.Load += InputDialog_Load;
		this.Resize += InputDialog_Resize;
		this.KeyDown += InputDialog_KeyDown;
		this.panelValue.ResumeLayout(false);
		this.panelCommands.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
