/*
 * Menu panel that reacts to scans and to being picked from the menu. Picking it switches the
 * operation context according to the HurtDetalFiltr setting. A scan is resolved by the document
 * service and handled by its type: operator and logout codes update the main form, and goods codes
 * are rejected with a buzz. Tote-field codes open ProductSelectionForm and, for some outcomes,
 * PackingForm2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelraVex;
using WelraVex.Wspolne;
using ProviderGarleLorGTExt.GarleLorWeb;

public sealed class WorkspacePanel : ScannerBaseControl
{
	private IContainer components;

	private Label label1;

	private Label label2;

	private ButtonHurtDetalSwitch hurtDetalSwitch;

	public override void KomponentWybranoZMenu()
	{
		// Any HurtDetalFiltr value other than 0, 1 or 2 keeps KompletacjaPobranie.
		WarehouseOperation operation = WarehouseOperation.KompletacjaPobranie;
		if (Settings.Default.HurtDetalFiltr == 0)
		{
			operation = WarehouseOperation.Pakowanie;
		}
		else if (Settings.Default.HurtDetalFiltr == 1)
		{
			operation = WarehouseOperation.Pakowanie_Hurt;
		}
		else if (Settings.Default.HurtDetalFiltr == 2)
		{
			operation = WarehouseOperation.Pakowanie_Detal;
		}
		// The switch redraws its contents only when the context change succeeds.
		if (new MyTools().PrzelaczKontekstOperacji(operation))
		{
			hurtDetalSwitch.WyswietlZawartosc();
		}
	}

	public override void OdczytanoKodKreskowy(string ean, string upc)
	{
		try
		{
			string Stan = string.Empty;
			ObiektZKodemKreskowym obiektZKodemKreskowym2 = CreateDocumentService().GetBarcodeItemMulti(true, ean, upc, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out Stan);
			if (Stan != string.Empty)
			{
				log.Error("KontrolkaMenu: " + Stan);
				MessageBox.Show("Wystąpił wyjątek: " + Stan);
				return;
			}
			// Objects of any type not matched below are ignored without a message.
			if (obiektZKodemKreskowym2 is OperatorRowWS)
			{
				GetMainForm().ZalogowanyUzytkownik = (OperatorRowWS)obiektZKodemKreskowym2;
			}
			else if (obiektZKodemKreskowym2 is WylogowanieRowWS)
			{
				GetMainForm().Wylogowanie = (WylogowanieRowWS)obiektZKodemKreskowym2;
			}
			else if (obiektZKodemKreskowym2 is TowarRowWS || obiektZKodemKreskowym2 is TowarRowsWS)
			{
				FormMain.Sound.PlaySound(SoundEffect.Buzz);
				MessageBox.Show("Towar nie nadaje się do obsługi dokumentu:\nnr33wcPphriMmaw0VIDWzxYoEv8Hpc", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
			else if (obiektZKodemKreskowym2 is KuwPoleOdstwczeWS)
			{
				this.ShowShelfDialog((KuwPoleOdstwczeWS)obiektZKodemKreskowym2);
			}
		}
		catch (Exception ex)
		{
			log.Error("Kuweta_Menu_OdczytanoKodKreskowy", ex);
			MessageBox.Show("Wystąpił wyjątek: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
		}
	}

	/// <summary>
	/// The selection dialog is shown only if TryAddPosition accepts the field. PackingForm2 is
	/// created only when that dialog closes with OK and a Result other than None or Zatwierdz.
	/// UpdateOrder and UpdateStock each load the selected row through a different call, and the
	/// packing form is shown only when that call returns true. Any other Result opens nothing.
	/// </summary>
	private void ShowShelfDialog(KuwPoleOdstwczeWS shelf)
	{
		DialogResult dialogResult = DialogResult.None;
		using ProductSelectionForm productSelectionForm = new ProductSelectionForm();
		if (productSelectionForm.TryAddPosition(shelf))
		{
			dialogResult = productSelectionForm.ShowDialog();
			if (dialogResult == DialogResult.OK && productSelectionForm.Result != DialogKind.None && productSelectionForm.Result != DialogKind.Zatwierdz)
			{
				using PackingForm2 packingForm = new PackingForm2();
				if (productSelectionForm.Result == DialogKind.UpdateOrder)
				{
					if (packingForm.UpdateOrder(productSelectionForm.GetSelectedRow()))
					{
						packingForm.ShowDialog();
					}
				}
				else if (productSelectionForm.Result == DialogKind.UpdateStock && packingForm.UpdateOrderStockOnly(productSelectionForm.GetSelectedRow()))
				{
					packingForm.ShowDialog();
				}
			}
		}
	}

	/// <summary>
	/// Controls are created before auto-scaling is applied to them.
	/// </summary>
	public WorkspacePanel()
	{
		InitializeComponent();
		new LayoutHelper().ApplyAutoScale(this);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		label1 = new Label();
		label2 = new Label();
		hurtDetalSwitch = new ButtonHurtDetalSwitch();
		SuspendLayout();
		label1.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold);
		label1.ForeColor = Color.DarkSlateGray;
		label1.Location = new Point(13, 57);
		label1.Name = "label1";
		label1.Size = new Size(249, 105);
		label1.Text = "Wskazane kuwety są już zarejestrowane dla niniejszego dokumentu";
		label2.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold);
		label2.ForeColor = Color.MediumBlue;
		label2.Location = new Point(13, 26);
		label2.Name = "labelNrKuwety";
		label2.Size = new Size(145, 31);
		label2.Text = "Wybrano kuwetę";
		hurtDetalSwitch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		hurtDetalSwitch.Location = new Point(112, 282);
		hurtDetalSwitch.Name = "buttonHurtDetalSwitch";
		hurtDetalSwitch.Size = new Size(94, 18);
		hurtDetalSwitch.TabIndex = 8;
		base.AutoScaleMode = AutoScaleMode.None;
		BackColor = Color.Linen;
		base.Controls.Add(hurtDetalSwitch);
		base.Controls.Add(label1);
		base.Controls.Add(label2);
		base.Name = "Kuweta_Menu";
		base.Size = new Size(320, 300);
		ResumeLayout(false);
	}
}
