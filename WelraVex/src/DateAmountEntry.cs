/*
 * A data-entry control built on ScannerBaseControl that collects a reference, an amount with an
 * optional deduction, a day/month/year date, a note and a from/to range, and shows three part
 * values in a read-only line. Callers configure it through paired Get/Set methods. These keep a
 * backing field and, for most values, the matching text box in step, and they toggle each
 * section's visibility and each box's enabled state. The key handler moves focus on Enter in the
 * order given by GetNextTextBox, raises the submitted handlers when no next box exists, and raises
 * the cancelled handlers on Escape. ValidateInput reads the visible boxes in a fixed order into
 * the backing fields, showing a message and highlighting the first box that fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using WelraVex;


/// <summary>
/// Panel for entering a reference, an amount, a date, a note and a range.
/// </summary>
public sealed class DateAmountEntry : ScannerBaseControl
{
    /// <summary>
    /// Handlers for submit and cancel, managed only through the Add/Remove methods below and
    /// invoked from the key handler with the original sender and KeyEventArgs.
    /// </summary>
    private EventHandler zatwierdzono;
    private EventHandler anulowano;
    /// <summary>
    /// Backing values for amount and deduction; ValidateInput overwrites them from the text boxes,
    /// so between a Set call and validation they can differ from what the user has typed.
    /// </summary>
    private decimal kwota;
    private decimal potracenie;
    /// <summary>
    /// The three part values shown together in lblCzesci; each stays zero until its setter runs.
    /// </summary>
    private decimal czesc1;
    private decimal czesc2;
    private decimal czesc3;
    /// <summary>
    /// Range bounds; an empty box is stored as 0, and a zero upper bound turns off the
    /// from-not-above-to check in ValidateInput.
    /// </summary>
    private decimal zakresOd;
    private decimal zakresDo;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Each section is a panel docked to the top; by their locations they stack header (0), parts
    /// line (72), reference (88), amount with deduction (116), date (144), note (172) and range
    /// (200).
    /// </summary>
    private System.Windows.Forms.Panel panelTermin;
    private System.Windows.Forms.TextBox textBoxTerminDzien;
    private System.Windows.Forms.TextBox textBoxTerminMiesiac;
    private System.Windows.Forms.TextBox textBoxTerminRok;
    private System.Windows.Forms.Label lblTermin;
    private System.Windows.Forms.Panel panelKwota;
    private System.Windows.Forms.TextBox textBoxKwota;
    private System.Windows.Forms.Label lblKwota;
    private System.Windows.Forms.Panel panelOpakowanie;
    private System.Windows.Forms.TextBox textBoxOpakowanie;
    private System.Windows.Forms.Label lblOpakowanie;
    private System.Windows.Forms.Panel panelNaglowek;
    private System.Windows.Forms.Label lblTytul;
    private System.Windows.Forms.Label lblPodtytul;
    /// <summary>
    /// The deduction box and its label are children of panelKwota, so hiding the amount panel also
    /// hides them.
    /// </summary>
    private System.Windows.Forms.TextBox textBoxPotracenie;
    private System.Windows.Forms.Label lblPotracenie;
    private System.Windows.Forms.Panel panelUwagi;
    private System.Windows.Forms.TextBox textBoxUwagi;
    private System.Windows.Forms.Label lblUwagi;
    private System.Windows.Forms.Label lblTerminRozd;
    private System.Windows.Forms.Panel panelCzesci;
    private System.Windows.Forms.Label lblCzesci;
    private System.Windows.Forms.Panel panelZakres;
    private System.Windows.Forms.TextBox textBoxZakresOd;
    private System.Windows.Forms.Label lblZakres;
    private System.Windows.Forms.TextBox textBoxZakresDo;
    private System.Windows.Forms.Label lblZakresRozd;
    /// <summary>
    /// Upper limit for the amount; null means no limit is checked.
    /// </summary>
    private decimal? kwotaMax;
    /// <summary>
    /// Parsed date; null when all three date boxes were empty at the last TryReadDate, or when it
    /// was set to null.
    /// </summary>
    private DateTime? termin;
    private string uwagi;
    /// <summary>
    /// Starts empty, so GetReference returns an empty string rather than null until a value is set.
    /// </summary>
    private string opakowanie = string.Empty;

    public DateAmountEntry()
    {
        // wymagane do obsługi Projektanta systemu Windows.
        InitializeComponent();

        // Runs after InitializeComponent so that every child control already exists when the
        // layout helper receives this control.
        new LayoutHelper().ApplyAutoScale(this);
    }

    #region Zdarzenia

    /// <summary>
    /// Handlers are combined through explicit methods rather than event syntax; adding the same
    /// handler twice makes it run twice per raise.
    /// </summary>
    public void AddSubmitted(EventHandler value)
    {
        zatwierdzono += value;
    }

    public void RemoveSubmitted(EventHandler value)
    {
        zatwierdzono -= value;
    }

    public void AddCancelled(EventHandler value)
    {
        anulowano += value;
    }

    public void RemoveCancelled(EventHandler value)
    {
        anulowano -= value;
    }

    #endregion

    #region set\get

    /// <summary>
    /// The null checks in these accessors only matter before InitializeComponent has run; after
    /// construction every control field is set.
    /// </summary>
    public string GetSubtitle()
    {
        if (lblPodtytul == null)
        {
            return string.Empty;
        }

        return lblPodtytul.Text;
    }

    public void SetSubtitle(string value)
    {
        if (lblPodtytul != null)
        {
            lblPodtytul.Text = value;
        }
    }

    public void SetTitle(string value)
    {
        lblTytul.Text = value;
    }

    /// <summary>
    /// Returns the stored value, which ValidateInput refreshes from the box only when the reference
    /// panel is visible and the box enabled; otherwise the last SetReference value stays.
    /// </summary>
    public string GetReference()
    {
        return opakowanie;
    }

    public void SetReference(string value)
    {
        // Field and box are updated together, so a later ValidateInput reads the same text back.
        opakowanie = value;
        textBoxOpakowanie.Text = value;
    }

    /// <summary>
    /// In WinForms, Visible also reads false when any parent is hidden, so this and the other
    /// visibility getters depend on the whole control being shown.
    /// </summary>
    public bool IsReferencePanelVisible()
    {
        if (panelOpakowanie == null)
        {
            return true;
        }

        return panelOpakowanie.Visible;
    }

    public void SetReferencePanelVisible(bool value)
    {
        if (panelOpakowanie != null)
        {
            panelOpakowanie.Visible = value;
        }
    }

    public bool IsReferenceBoxEnabled()
    {
        if (textBoxOpakowanie == null)
        {
            return true;
        }

        return textBoxOpakowanie.Enabled;
    }

    public void SetReferenceBoxEnabled(bool value)
    {
        SetTextBoxEnabled(textBoxOpakowanie, value);
    }

    /// <summary>
    /// Holds the last value given to SetAmount or parsed by ValidateInput, not the live box
    /// contents.
    /// </summary>
    public decimal GetAmount()
    {
        return kwota;
    }

    public void SetAmount(decimal value)
    {
        kwota = value;
        // The box shows the FormatDecimal form, which ValidateInput later parses back through
        // NumericInputParser.
        textBoxKwota.Text = DecimalExtensions.FormatDecimal(value);
    }

    public bool IsAmountPanelVisible()
    {
        if (panelKwota == null)
        {
            return true;
        }

        return panelKwota.Visible;
    }

    public void SetAmountPanelVisible(bool value)
    {
        if (panelKwota != null)
        {
            panelKwota.Visible = value;
        }
    }

    public bool IsAmountBoxEnabled()
    {
        if (textBoxKwota == null)
        {
            return true;
        }

        return textBoxKwota.Enabled;
    }

    public void SetAmountBoxEnabled(bool value)
    {
        SetTextBoxEnabled(textBoxKwota, value);
    }

    public decimal? GetMaxAmount()
    {
        return kwotaMax;
    }

    /// <summary>
    /// Read only by ValidateInput; with a limit of 100, an entered 150 is rejected and the message
    /// ends with the formatted 100.
    /// </summary>
    public void SetMaxAmount(decimal? value)
    {
        kwotaMax = value;
    }

    public decimal GetDeduction()
    {
        return potracenie;
    }

    public void SetDeduction(decimal value)
    {
        potracenie = value;
        textBoxPotracenie.Text = DecimalExtensions.FormatDecimal(value);
    }

    /// <summary>
    /// Because the box sits in panelKwota, this reads false whenever the amount panel is hidden,
    /// and the deduction is then skipped in validation and navigation.
    /// </summary>
    public bool IsDeductionBoxVisible()
    {
        if (textBoxPotracenie == null)
        {
            return true;
        }

        return textBoxPotracenie.Visible;
    }

    /// <summary>
    /// Toggles the box and its label together, leaving the amount box as it is.
    /// </summary>
    public void SetDeductionVisible(bool value)
    {
        if (textBoxPotracenie != null)
        {
            textBoxPotracenie.Visible = value;
            lblPotracenie.Visible = value;
        }
    }

    public bool IsDeductionBoxEnabled()
    {
        if (textBoxPotracenie == null)
        {
            return true;
        }

        return textBoxPotracenie.Enabled;
    }

    public void SetDeductionBoxEnabled(bool value)
    {
        SetTextBoxEnabled(textBoxPotracenie, value);
    }

    public DateTime? GetDate()
    {
        return termin;
    }

    public void SetDate(DateTime? value)
    {
        // Sets only the field; the three date boxes keep their text, and the next TryReadDate
        // overwrites the field from them.
        this.termin = value;
    }

    public DateTime? GetCurrentDate()
    {
        return GetDate();
    }

    /// <summary>
    /// Writes the parts without zero padding, so 5 March 2024 becomes "5", "3" and "2024"; a null
    /// clears all three boxes, so TryReadDate later yields null.
    /// </summary>
    public void SetDateAndShow(DateTime? value)
    {
        SetDate(value);
        if (GetDate().HasValue)
        {
            textBoxTerminDzien.Text = GetDate().Value.Day.ToString();
            textBoxTerminMiesiac.Text = GetDate().Value.Month.ToString();
            textBoxTerminRok.Text = GetDate().Value.Year.ToString();
        }
        else
        {
            textBoxTerminDzien.Text = string.Empty;
            textBoxTerminMiesiac.Text = string.Empty;
            textBoxTerminRok.Text = string.Empty;
        }
    }

    public bool IsDatePanelVisible()
    {
        if (panelTermin == null)
        {
            return true;
        }

        return panelTermin.Visible;
    }

    public void SetDatePanelVisible(bool value)
    {
        if (panelTermin != null)
        {
            panelTermin.Visible = value;
        }
    }

    /// <summary>
    /// Only the day box is checked; SetDateBoxesEnabled keeps all three in the same state.
    /// </summary>
    public bool IsDayBoxEnabled()
    {
        if (textBoxTerminDzien == null)
        {
            return true;
        }

        return textBoxTerminDzien.Enabled;
    }

    public void SetDateBoxesEnabled(bool value)
    {
        SetTextBoxEnabled(textBoxTerminDzien, value);
        SetTextBoxEnabled(textBoxTerminMiesiac, value);
        SetTextBoxEnabled(textBoxTerminRok, value);
    }

    public string GetNote()
    {
        return uwagi;
    }

    public void SetNote(string value)
    {
        // Updates the field only; SetNoteAndDisplay also writes the box.
        uwagi = value;
    }

    public string GetNoteText()
    {
        return GetNote();
    }

    /// <summary>
    /// ValidateInput calls this with the box's own text, so on validation the field takes whatever
    /// the user typed.
    /// </summary>
    public void SetNoteAndDisplay(string value)
    {
        SetNote(value);
        textBoxUwagi.Text = value;
    }

    public bool IsNotePanelVisible()
    {
        if (panelUwagi == null)
        {
            return true;
        }

        return panelUwagi.Visible;
    }

    public void SetNotePanelVisible(bool value)
    {
        if (panelUwagi != null)
        {
            panelUwagi.Visible = value;
        }
    }

    public bool IsNoteBoxEnabled()
    {
        if (textBoxUwagi == null)
        {
            return true;
        }

        return textBoxUwagi.Enabled;
    }

    public void SetNoteBoxEnabled(bool value)
    {
        SetTextBoxEnabled(textBoxUwagi, value);
    }

    public decimal GetFirstPart()
    {
        return czesc1;
    }

    /// <summary>
    /// Each part setter rebuilds the whole label from all three current parts, so setting one part
    /// also refreshes the display of the other two.
    /// </summary>
    public void SetFirstPart(decimal value)
    {
        czesc1 = value;
        lblCzesci.Text = string.Concat(new string[]
        {
            StringDecoder.GetString(-1180360933),
            DecimalExtensions.FormatDecimal(czesc1),
            StringDecoder.GetString(-1180360949),
            DecimalExtensions.FormatDecimal(czesc2),
            StringDecoder.GetString(-1180360921),
            DecimalExtensions.FormatDecimal(czesc3)
        });
    }

    public decimal GetSecondPart()
    {
        return czesc2;
    }

    public void SetSecondPart(decimal value)
    {
        czesc2 = value;
        lblCzesci.Text = string.Concat(new string[]
        {
            StringDecoder.GetString(-1180360933),
            DecimalExtensions.FormatDecimal(czesc1),
            StringDecoder.GetString(-1180360949),
            DecimalExtensions.FormatDecimal(czesc2),
            StringDecoder.GetString(-1180360921),
            DecimalExtensions.FormatDecimal(czesc3)
        });
    }

    public decimal GetThirdPart()
    {
        return czesc3;
    }

    public void SetThirdPart(decimal value)
    {
        czesc3 = value;
        lblCzesci.Text = string.Concat(new string[]
        {
            StringDecoder.GetString(-1180360933),
            DecimalExtensions.FormatDecimal(czesc1),
            StringDecoder.GetString(-1180360949),
            DecimalExtensions.FormatDecimal(czesc2),
            StringDecoder.GetString(-1180360877),
            DecimalExtensions.FormatDecimal(czesc3)
        });
    }

    /// <summary>
    /// Range getters return the last setter value or ValidateInput parse, with empty boxes read as
    /// 0.
    /// </summary>
    public decimal GetRangeMin()
    {
        return zakresOd;
    }

    public void SetRangeMin(decimal value)
    {
        zakresOd = value;
        textBoxZakresOd.Text = DecimalExtensions.FormatDecimal(value);
    }

    public decimal GetRangeMax()
    {
        return zakresDo;
    }

    public void SetRangeMax(decimal value)
    {
        zakresDo = value;
        textBoxZakresDo.Text = DecimalExtensions.FormatDecimal(value);
    }

    public bool IsRangePanelVisible()
    {
        if (panelZakres == null)
        {
            return true;
        }

        return panelZakres.Visible;
    }

    public void SetRangePanelVisible(bool value)
    {
        if (panelZakres != null)
        {
            panelZakres.Visible = value;
        }
    }

    /// <summary>
    /// Only the lower box is checked; SetRangeBoxesEnabled toggles both boxes together.
    /// </summary>
    public bool IsRangeMinBoxEnabled()
    {
        if (textBoxZakresOd == null)
        {
            return true;
        }

        return textBoxZakresOd.Enabled;
    }

    public void SetRangeBoxesEnabled(bool value)
    {
        SetTextBoxEnabled(textBoxZakresOd, value);
        SetTextBoxEnabled(textBoxZakresDo, value);
    }

    #endregion

    #region metody

    protected override void OnResize(EventArgs e)
    {
        // Adds nothing to the base resize handling.
        base.OnResize(e);
    }

    /// <summary>
    /// Picks the reference box if enabled, else the amount box if enabled, else leaves focus alone;
    /// panel visibility is not consulted here.
    /// </summary>
    public void FocusFirstEditableField()
    {
        if (IsReferenceBoxEnabled())
        {
            HighlightTextBox(textBoxOpakowanie);
        }
        else
        {
            if (IsAmountBoxEnabled())
            {
                HighlightTextBox(textBoxKwota);
            }
        }
    }

    /// <summary>
    /// Checks sections in the order reference, amount, deduction, date, note, range, and stops at
    /// the first failure after a message and a highlight. Each passing section writes its field
    /// before later sections run, so a false result can leave earlier fields updated, and the
    /// failing field itself can already hold the rejected value.
    /// </summary>
    public bool ValidateInput()
    {
        try
        {
            // A disabled reference box is not checked, so the value given to SetReference is kept.
            if (this.IsReferencePanelVisible() && this.IsReferenceBoxEnabled())
            {
                // Whitespace-only text counts as empty, but accepted text is stored untrimmed.
                if (string.IsNullOrEmpty(textBoxOpakowanie.Text.Trim()))
                {
                    MessageBox.Show(StringDecoder.GetString(-1180360882));
                    HighlightTextBox(textBoxOpakowanie);

                    return false;
                }
                else
                {
                    this.opakowanie = textBoxOpakowanie.Text;
                }
            }

            if (this.IsAmountPanelVisible())
            {
                // Parse exceptions land in the catch below; empty text is rejected before parsing
                // with its own message.
                try
                {
                    if (string.IsNullOrEmpty(textBoxKwota.Text.Trim()))
                    {
                        MessageBox.Show(StringDecoder.GetString(-1180360858));
                        HighlightTextBox(textBoxKwota);

                        return false;
                    }
                    else
                    {
                        this.kwota = new NumericInputParser().ParseDecimal(textBoxKwota.Text);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(StringDecoder.GetString(-1180360787));
                    HighlightTextBox(textBoxKwota);

                    return false;
                }

                // kwota already holds the parsed value here, so input "-5" leaves it at -5 after
                // the rejection.
                if (this.kwota < 0)
                {
                    MessageBox.Show(StringDecoder.GetString(-1180362752));
                    HighlightTextBox(textBoxKwota);

                    return false;
                }

                // Zero is accepted by the sign check above; a null limit skips this check.
                if (GetMaxAmount().HasValue && this.kwota > GetMaxAmount().Value)
                {
                    MessageBox.Show(StringDecoder.GetString(-1180362651) + DecimalExtensions.FormatDecimal(GetMaxAmount().Value));
                    HighlightTextBox(textBoxKwota);

                    return false;
                }
            }

            if (this.IsDeductionBoxVisible())
            {
                try
                {
                    // Unlike the amount, this text is not trimmed before the emptiness test, so
                    // whitespace-only input is passed to the parser.
                    if (string.IsNullOrEmpty(textBoxPotracenie.Text))
                    {
                        MessageBox.Show(StringDecoder.GetString(-1180362590));
                        HighlightTextBox(textBoxPotracenie);

                        return false;
                    }

                    this.potracenie = new NumericInputParser().ParseDecimal(textBoxPotracenie.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show(StringDecoder.GetString(-1180362465));
                    HighlightTextBox(textBoxPotracenie);

                    return false;
                }

                if (this.potracenie < 0)
                {
                    MessageBox.Show(StringDecoder.GetString(-1180362376));
                    HighlightTextBox(textBoxPotracenie);

                    return false;
                }
            }

            // TryReadDate shows its own messages and sets termin, to null when all three boxes are
            // empty.
            if (this.IsDatePanelVisible() && this.TryReadDate() == false)
            {
                return false;
            }

            if (this.IsNotePanelVisible())
            {
                // Copies the typed note into the field; the note has no validation rule.
                this.SetNoteAndDisplay(textBoxUwagi.Text);
            }

            if (this.IsRangePanelVisible())
            {
                // An empty lower bound is stored as 0 rather than rejected.
                if (textBoxZakresOd.Text.Trim().Length > 0)
                {
                    try
                    {
                        this.zakresOd = new NumericInputParser().ParseDecimal(textBoxZakresOd.Text);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(StringDecoder.GetString(-1180362251));
                        HighlightTextBox(textBoxZakresOd);

                        return false;
                    }
                }
                else
                {
                    this.zakresOd = 0;
                }

                if (textBoxZakresDo.Text.Trim().Length > 0)
                {
                    try
                    {
                        this.zakresDo = new NumericInputParser().ParseDecimal(textBoxZakresDo.Text);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(StringDecoder.GetString(-1180362192));
                        HighlightTextBox(textBoxZakresDo);

                        return false;
                    }
                }
                else
                {
                    this.zakresDo = 0;
                }

                // The order check only applies when the upper bound is positive: from 10 to empty
                // (stored as 0) passes, from 10 to 5 fails.
                if (this.zakresDo > 0 && this.zakresOd > this.zakresDo)
                {
                    MessageBox.Show(StringDecoder.GetString(-1180362113));
                    HighlightTextBox(textBoxZakresOd);

                    return false;
                }

                // Negative bounds are tested after the order check, so from -5 to 3 passes that
                // check, reaches here and fails.
                if (this.zakresOd < 0 || this.zakresDo < 0)
                {
                    MessageBox.Show(StringDecoder.GetString(-1180362034));
                    HighlightTextBox(textBoxKwota);

                    return false;
                }
            }

            return true;
        }
        catch (Exception ex)
        {
            log.Error(StringDecoder.GetString(-1180361951), ex);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// The date counts as absent only if all three boxes are empty; once any box has text, each
    /// part must parse as an integer and together they must form a real calendar date.
    /// </summary>
    public bool TryReadDate()
    {
        if (textBoxTerminDzien.Text.Length > 0
            || textBoxTerminMiesiac.Text.Length > 0
            || textBoxTerminRok.Text.Length > 0)
        {
            int rok = 0;
            int miesiac = 0;
            int dzien = 0;

            try
            {
                // Parts are parsed as day, month, year in that order; the first one that throws
                // gets its own message and the highlight.
                dzien = new NumericInputParser().ParseInt(textBoxTerminDzien.Text);
            }
            catch (Exception)
            {
                MessageBox.Show(StringDecoder.GetString(-1180361869));
                HighlightTextBox(textBoxTerminDzien);
                return false;
            }

            try
            {
                miesiac = new NumericInputParser().ParseInt(textBoxTerminMiesiac.Text);
            }
            catch (Exception)
            {
                MessageBox.Show(StringDecoder.GetString(-1180361818));
                HighlightTextBox(textBoxTerminMiesiac);
                return false;
            }

            try
            {
                rok = new NumericInputParser().ParseInt(textBoxTerminRok.Text);
            }
            catch (Exception)
            {
                MessageBox.Show(StringDecoder.GetString(-1180361751));
                HighlightTextBox(textBoxTerminRok);
                return false;
            }

            try
            {
                // The DateTime constructor throws for impossible values: day 31 with month 4
                // raises ArgumentOutOfRangeException, whose message is appended to the shown text
                // while the day box is highlighted.
                SetDate(new DateTime(rok, miesiac, dzien));
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringDecoder.GetString(-1180367792) + ex.Message);
                HighlightTextBox(textBoxTerminDzien);
                return false;
            }
        }
        else
        {
            // All boxes empty is valid and clears any earlier date.
            SetDate(null);
        }

        return true;
    }

    /// <summary>
    /// Handles key presses on the form's controls. The order matters: scanner keys are ignored
    /// first, Escape is handled before Enter, and Enter either advances focus or submits.
    /// </summary>
    public override void PodczasNacisnieciaPrzyciskuNaKontroleFormularza(object sender, KeyEventArgs e)
    {
        TextBox textBox_toFocus = null;

        try
        {
            // Keys recognised by NumericInputParser.IsScannerKey leave the handler at once, so
            // none of the navigation below happens for them.
            if (new NumericInputParser().IsScannerKey(e))
            {
                return;
            }

            // This chain finds which of the nine boxes has focus and asks GetNextTextBox for its
            // successor; null means it is the last in the visible order.
            if (e != null && e.KeyCode == Keys.Enter && textBoxOpakowanie.Focused)
            {
                textBox_toFocus = GetNextTextBox(textBoxOpakowanie);
            }
            else if (e != null && e.KeyCode == Keys.Enter && textBoxKwota.Focused)
            {
                textBox_toFocus = GetNextTextBox(textBoxKwota);
            }
            else if (e != null && e.KeyCode == Keys.Enter && textBoxPotracenie.Focused)
            {
                textBox_toFocus = GetNextTextBox(textBoxPotracenie);
            }
            else if (e != null && e.KeyCode == Keys.Enter && textBoxTerminDzien.Focused)
            {
                textBox_toFocus = GetNextTextBox(textBoxTerminDzien);
            }
            else if (e != null && e.KeyCode == Keys.Enter && textBoxTerminMiesiac.Focused)
            {
                textBox_toFocus = GetNextTextBox(textBoxTerminMiesiac);
            }
            else if (e != null && e.KeyCode == Keys.Enter && textBoxTerminRok.Focused)
            {
                textBox_toFocus = GetNextTextBox(textBoxTerminRok);
            }
            else if (e != null && e.KeyCode == Keys.Enter && textBoxUwagi.Focused)
            {
                textBox_toFocus = GetNextTextBox(textBoxUwagi);
            }
            else if (e != null && e.KeyCode == Keys.Enter && textBoxZakresOd.Focused)
            {
                textBox_toFocus = GetNextTextBox(textBoxZakresOd);
            }
            else if (e != null && e.KeyCode == Keys.Enter && textBoxZakresDo.Focused)
            {
                textBox_toFocus = GetNextTextBox(textBoxZakresDo);
            }

            if (e != null)
            {
                // Escape or KeyValue 125 raises the cancelled handlers and ends handling,
                // whichever box has focus.
                if (e.KeyCode == Keys.Escape || e.KeyValue == 125)
                {
                    if (this.anulowano != null)
                    {
                        this.anulowano(sender, e);
                    }

                    return;
                }
            }

            if (e != null && e.KeyCode == Keys.Enter)
            {
                // A successor exists, so focus moves on and nothing is submitted.
                if (textBox_toFocus != null)
                {
                    HighlightTextBox(textBox_toFocus);
                    return;
                }

                // With no successor, the submitted handlers run only if one of the nine boxes
                // holds focus; this handler does not call ValidateInput itself.
                if (textBoxOpakowanie.Focused || textBoxKwota.Focused || textBoxPotracenie.Focused || textBoxTerminDzien.Focused || textBoxTerminMiesiac.Focused || textBoxTerminRok.Focused || textBoxUwagi.Focused || textBoxZakresOd.Focused || textBoxZakresDo.Focused)
                {
                    if (this.zatwierdzono != null)
                    {
                        this.zatwierdzono(sender, e);
                    }
                }

                return;
            }
        }
        catch (Exception ex)
        {
            log.Error(StringDecoder.GetString(-1180367773), ex);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
        }
    }

    /// <summary>
    /// Encodes the Enter order reference, amount, deduction, day, month, year, note, range from,
    /// range to, skipping sections whose visibility getter reads false. With the amount panel
    /// hidden, both the amount and deduction getters read false, so the reference box leads to the
    /// day box. Returns null after the upper range box, and after the note or year box when no
    /// later section is visible; the key handler then submits.
    /// </summary>
    public TextBox GetNextTextBox(TextBox current)
    {
        if (current == textBoxOpakowanie)
        {
            if (IsAmountPanelVisible())
            {
                return this.textBoxKwota;
            }

            if (IsDeductionBoxVisible())
            {
                return this.textBoxPotracenie;
            }

            if (IsDatePanelVisible())
            {
                return this.textBoxTerminDzien;
            }

            if (IsNotePanelVisible())
            {
                return this.textBoxUwagi;
            }

            if (IsRangePanelVisible())
            {
                return this.textBoxZakresOd;
            }
        }

        if (current == textBoxKwota)
        {
            if (IsDeductionBoxVisible())
            {
                return this.textBoxPotracenie;
            }

            if (IsDatePanelVisible())
            {
                return this.textBoxTerminDzien;
            }

            if (IsNotePanelVisible())
            {
                return this.textBoxUwagi;
            }

            if (IsRangePanelVisible())
            {
                return this.textBoxZakresOd;
            }
        }

        if (current == textBoxPotracenie)
        {
            if (IsDatePanelVisible())
            {
                return this.textBoxTerminDzien;
            }

            if (IsNotePanelVisible())
            {
                return this.textBoxUwagi;
            }

            if (IsRangePanelVisible())
            {
                return this.textBoxZakresOd;
            }
        }

        // Day to month to year ignores visibility, since the three boxes share one panel and are
        // entered only through the day box.
        if (current == textBoxTerminDzien)
        {
            return this.textBoxTerminMiesiac;
        }

        if (current == textBoxTerminMiesiac)
        {
            return this.textBoxTerminRok;
        }

        if (current == textBoxTerminRok)
        {
            if (IsNotePanelVisible())
            {
                return this.textBoxUwagi;
            }

            if (IsRangePanelVisible())
            {
                return this.textBoxZakresOd;
            }
        }

        // The note box leads only to the range; when the range is hidden it falls through to null.
        if (current == textBoxUwagi && IsRangePanelVisible())
        {
            return this.textBoxZakresOd;
        }

        if (current == textBoxZakresOd)
        {
            return this.textBoxZakresDo;
        }

        return null;
    }
    #endregion

    #region Component Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Releases components only on explicit disposal, then lets the base class dispose the
        // child controls.
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose(disposing);
    }


    #region Kod wygenerowany przez Projektanta składników

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>

    private void InitializeComponent()
    {
        this.panelTermin = new System.Windows.Forms.Panel();
        this.textBoxTerminDzien = new System.Windows.Forms.TextBox();
        this.textBoxTerminMiesiac = new System.Windows.Forms.TextBox();
        this.textBoxTerminRok = new System.Windows.Forms.TextBox();
        this.lblTerminRozd = new System.Windows.Forms.Label();
        this.lblTermin = new System.Windows.Forms.Label();
        this.panelKwota = new System.Windows.Forms.Panel();
        this.textBoxKwota = new System.Windows.Forms.TextBox();
        this.textBoxPotracenie = new System.Windows.Forms.TextBox();
        this.lblPotracenie = new System.Windows.Forms.Label();
        this.lblKwota = new System.Windows.Forms.Label();
        this.panelOpakowanie = new System.Windows.Forms.Panel();
        this.textBoxOpakowanie = new System.Windows.Forms.TextBox();
        this.lblOpakowanie = new System.Windows.Forms.Label();
        this.panelNaglowek = new System.Windows.Forms.Panel();
        this.lblTytul = new System.Windows.Forms.Label();
        this.lblPodtytul = new System.Windows.Forms.Label();
        this.panelUwagi = new System.Windows.Forms.Panel();
        this.textBoxUwagi = new System.Windows.Forms.TextBox();
        this.lblUwagi = new System.Windows.Forms.Label();
        this.panelCzesci = new System.Windows.Forms.Panel();
        this.lblCzesci = new System.Windows.Forms.Label();
        this.panelZakres = new System.Windows.Forms.Panel();
        this.textBoxZakresOd = new System.Windows.Forms.TextBox();
        this.textBoxZakresDo = new System.Windows.Forms.TextBox();
        this.lblZakresRozd = new System.Windows.Forms.Label();
        this.lblZakres = new System.Windows.Forms.Label();
        this.panelTermin.SuspendLayout();
        this.panelKwota.SuspendLayout();
        this.panelOpakowanie.SuspendLayout();
        this.panelNaglowek.SuspendLayout();
        this.panelUwagi.SuspendLayout();
        this.panelCzesci.SuspendLayout();
        this.panelZakres.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelTermin
        // 
        this.panelTermin.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
        this.panelTermin.Controls.Add(this.textBoxTerminDzien);
        this.panelTermin.Controls.Add(this.textBoxTerminMiesiac);
        this.panelTermin.Controls.Add(this.textBoxTerminRok);
        this.panelTermin.Controls.Add(this.lblTerminRozd);
        this.panelTermin.Controls.Add(this.lblTermin);
        this.panelTermin.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelTermin.Location = new System.Drawing.Point(0, 144);
        this.panelTermin.Name = StringDecoder.GetString(-1180367733);
        this.panelTermin.Size = new System.Drawing.Size(240, 28);
        // 
        // textBoxTerminDzien
        // 
        this.textBoxTerminDzien.Dock = System.Windows.Forms.DockStyle.Right;
        this.textBoxTerminDzien.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Bold);
        this.textBoxTerminDzien.Location = new System.Drawing.Point(121, 0);
        this.textBoxTerminDzien.Name = StringDecoder.GetString(-1180367709);
        this.textBoxTerminDzien.Size = new System.Drawing.Size(32, 26);
        this.textBoxTerminDzien.TabIndex = 3;
        // 
        // textBoxTerminMiesiac
        // 
        this.textBoxTerminMiesiac.Dock = System.Windows.Forms.DockStyle.Right;
        this.textBoxTerminMiesiac.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Bold);
        this.textBoxTerminMiesiac.Location = new System.Drawing.Point(153, 0);
        this.textBoxTerminMiesiac.Name = StringDecoder.GetString(-1180367674);
        this.textBoxTerminMiesiac.Size = new System.Drawing.Size(32, 26);
        this.textBoxTerminMiesiac.TabIndex = 4;
        // 
        // textBoxTerminRok
        // 
        this.textBoxTerminRok.Dock = System.Windows.Forms.DockStyle.Right;
        this.textBoxTerminRok.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Bold);
        this.textBoxTerminRok.Location = new System.Drawing.Point(185, 0);
        this.textBoxTerminRok.Name = StringDecoder.GetString(-1180367621);
        this.textBoxTerminRok.Size = new System.Drawing.Size(55, 26);
        this.textBoxTerminRok.TabIndex = 5;
        // 
        // lblTerminRozd
        // 
        this.lblTerminRozd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.lblTerminRozd.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 8F, System.Drawing.FontStyle.Regular);
        this.lblTerminRozd.Location = new System.Drawing.Point(89, 16);
        this.lblTerminRozd.Name = StringDecoder.GetString(-1180367600);
        this.lblTerminRozd.Size = new System.Drawing.Size(34, 11);
        this.lblTerminRozd.Text = StringDecoder.GetString(-1180367613);
        // 
        // lblTermin
        // 
        this.lblTermin.Dock = System.Windows.Forms.DockStyle.Left;
        this.lblTermin.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Regular);
        this.lblTermin.Location = new System.Drawing.Point(0, 0);
        this.lblTermin.Name = StringDecoder.GetString(-1180404413);
        this.lblTermin.Size = new System.Drawing.Size(110, 28);
        this.lblTermin.Text = StringDecoder.GetString(-1180367561);
        // 
        // panelKwota
        // 
        this.panelKwota.BackColor = System.Drawing.Color.PapayaWhip;
        this.panelKwota.Controls.Add(this.textBoxKwota);
        this.panelKwota.Controls.Add(this.textBoxPotracenie);
        this.panelKwota.Controls.Add(this.lblPotracenie);
        this.panelKwota.Controls.Add(this.lblKwota);
        this.panelKwota.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelKwota.Location = new System.Drawing.Point(0, 116);
        this.panelKwota.Name = StringDecoder.GetString(-1180367532);
        this.panelKwota.Size = new System.Drawing.Size(240, 28);
        // 
        // textBoxKwota
        // 
        this.textBoxKwota.Dock = System.Windows.Forms.DockStyle.Right;
        this.textBoxKwota.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Bold);
        this.textBoxKwota.Location = new System.Drawing.Point(100, 0);
        this.textBoxKwota.Name = StringDecoder.GetString(-1180367538);
        this.textBoxKwota.Size = new System.Drawing.Size(72, 26);
        this.textBoxKwota.TabIndex = 2;
        // 
        // textBoxPotracenie
        // 
        this.textBoxPotracenie.Dock = System.Windows.Forms.DockStyle.Right;
        this.textBoxPotracenie.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Bold);
        this.textBoxPotracenie.Location = new System.Drawing.Point(172, 0);
        this.textBoxPotracenie.Name = StringDecoder.GetString(-1180367514);
        this.textBoxPotracenie.Size = new System.Drawing.Size(68, 26);
        this.textBoxPotracenie.TabIndex = 2;
        // 
        // lblPotracenie
        // 
        this.lblPotracenie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblPotracenie.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 8F, System.Drawing.FontStyle.Regular);
        this.lblPotracenie.Location = new System.Drawing.Point(36, 13);
        this.lblPotracenie.Name = StringDecoder.GetString(-1180367471);
        this.lblPotracenie.Size = new System.Drawing.Size(73, 15);
        this.lblPotracenie.Text = StringDecoder.GetString(-1180367433);
        // 
        // lblKwota
        // 
        this.lblKwota.Dock = System.Windows.Forms.DockStyle.Left;
        this.lblKwota.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Regular);
        this.lblKwota.Location = new System.Drawing.Point(0, 0);
        this.lblKwota.Name = StringDecoder.GetString(-1180404434);
        this.lblKwota.Size = new System.Drawing.Size(100, 28);
        this.lblKwota.Text = StringDecoder.GetString(-1180414602);
        // 
        // panelOpakowanie
        // 
        this.panelOpakowanie.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
        this.panelOpakowanie.Controls.Add(this.textBoxOpakowanie);
        this.panelOpakowanie.Controls.Add(this.lblOpakowanie);
        this.panelOpakowanie.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelOpakowanie.Location = new System.Drawing.Point(0, 88);
        this.panelOpakowanie.Name = StringDecoder.GetString(-1180367451);
        this.panelOpakowanie.Size = new System.Drawing.Size(240, 28);
        // 
        // textBoxOpakowanie
        // 
        this.textBoxOpakowanie.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textBoxOpakowanie.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Bold);
        this.textBoxOpakowanie.Location = new System.Drawing.Point(100, 0);
        this.textBoxOpakowanie.Name = StringDecoder.GetString(-1180367396);
        this.textBoxOpakowanie.Size = new System.Drawing.Size(140, 26);
        this.textBoxOpakowanie.TabIndex = 1;
        // 
        // lblOpakowanie
        // 
        this.lblOpakowanie.Dock = System.Windows.Forms.DockStyle.Left;
        this.lblOpakowanie.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 14F, System.Drawing.FontStyle.Regular);
        this.lblOpakowanie.Location = new System.Drawing.Point(0, 0);
        this.lblOpakowanie.Name = StringDecoder.GetString(-1180432802);
        this.lblOpakowanie.Size = new System.Drawing.Size(100, 28);
        this.lblOpakowanie.Text = StringDecoder.GetString(-1180432832);
        // 
        // panelNaglowek
        // 
        this.panelNaglowek.Controls.Add(this.lblTytul);
        this.panelNaglowek.Controls.Add(this.lblPodtytul);
        this.panelNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelNaglowek.Location = new System.Drawing.Point(0, 0);
        this.panelNaglowek.Name = StringDecoder.GetString(-1180432593);
        this.panelNaglowek.Size = new System.Drawing.Size(240, 72);
        // 
        // lblTytul
        // 
        this.lblTytul.BackColor = System.Drawing.Color.Beige;
        this.lblTytul.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTytul.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11F, System.Drawing.FontStyle.Bold);
        this.lblTytul.Location = new System.Drawing.Point(0, 20);
        this.lblTytul.Name = StringDecoder.GetString(-1180432960);
        this.lblTytul.Size = new System.Drawing.Size(240, 52);
        this.lblTytul.Text = StringDecoder.GetString(-1180432924);
        // 
        // lblPodtytul
        // 
        this.lblPodtytul.BackColor = System.Drawing.Color.White;
        this.lblPodtytul.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblPodtytul.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11F, System.Drawing.FontStyle.Bold);
        this.lblPodtytul.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.lblPodtytul.Location = new System.Drawing.Point(0, 0);
        this.lblPodtytul.Name = StringDecoder.GetString(-1180367371);
        this.lblPodtytul.Size = new System.Drawing.Size(240, 20);
        this.lblPodtytul.Text = StringDecoder.GetString(-1180415943);
        // 
        // panelUwagi
        // 
        this.panelUwagi.BackColor = System.Drawing.Color.PapayaWhip;
        this.panelUwagi.Controls.Add(this.textBoxUwagi);
        this.panelUwagi.Controls.Add(this.lblUwagi);
        this.panelUwagi.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelUwagi.Location = new System.Drawing.Point(0, 172);
        this.panelUwagi.Name = StringDecoder.GetString(-1180367377);
        this.panelUwagi.Size = new System.Drawing.Size(240, 28);
        // 
        // textBoxUwagi
        // 
        this.textBoxUwagi.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textBoxUwagi.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Bold);
        this.textBoxUwagi.Location = new System.Drawing.Point(100, 0);
        this.textBoxUwagi.Name = StringDecoder.GetString(-1180367334);
        this.textBoxUwagi.Size = new System.Drawing.Size(140, 26);
        this.textBoxUwagi.TabIndex = 2;
        // 
        // lblUwagi
        // 
        this.lblUwagi.Dock = System.Windows.Forms.DockStyle.Left;
        this.lblUwagi.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Regular);
        this.lblUwagi.Location = new System.Drawing.Point(0, 0);
        this.lblUwagi.Name = StringDecoder.GetString(-1180434217);
        this.lblUwagi.Size = new System.Drawing.Size(100, 28);
        this.lblUwagi.Text = StringDecoder.GetString(-1180367305);
        // 
        // panelCzesci
        // 
        this.panelCzesci.Controls.Add(this.lblCzesci);
        this.panelCzesci.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelCzesci.Location = new System.Drawing.Point(0, 72);
        this.panelCzesci.Name = StringDecoder.GetString(-1180367303);
        this.panelCzesci.Size = new System.Drawing.Size(240, 16);
        // 
        // lblCzesci
        // 
        this.lblCzesci.BackColor = System.Drawing.Color.White;
        this.lblCzesci.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblCzesci.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 9F, System.Drawing.FontStyle.Regular);
        this.lblCzesci.Location = new System.Drawing.Point(0, 0);
        this.lblCzesci.Name = StringDecoder.GetString(-1180367265);
        this.lblCzesci.Size = new System.Drawing.Size(240, 16);
        // 
        // panelZakres
        // 
        this.panelZakres.BackColor = System.Drawing.Color.Beige;
        this.panelZakres.Controls.Add(this.textBoxZakresOd);
        this.panelZakres.Controls.Add(this.textBoxZakresDo);
        this.panelZakres.Controls.Add(this.lblZakresRozd);
        this.panelZakres.Controls.Add(this.lblZakres);
        this.panelZakres.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelZakres.Location = new System.Drawing.Point(0, 200);
        this.panelZakres.Name = StringDecoder.GetString(-1180367243);
        this.panelZakres.Size = new System.Drawing.Size(240, 28);
        // 
        // textBoxZakresOd
        // 
        this.textBoxZakresOd.Dock = System.Windows.Forms.DockStyle.Right;
        this.textBoxZakresOd.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Bold);
        this.textBoxZakresOd.Location = new System.Drawing.Point(100, 0);
        this.textBoxZakresOd.Name = StringDecoder.GetString(-1180367252);
        this.textBoxZakresOd.Size = new System.Drawing.Size(72, 26);
        this.textBoxZakresOd.TabIndex = 2;
        // 
        // textBoxZakresDo
        // 
        this.textBoxZakresDo.Dock = System.Windows.Forms.DockStyle.Right;
        this.textBoxZakresDo.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Bold);
        this.textBoxZakresDo.Location = new System.Drawing.Point(172, 0);
        this.textBoxZakresDo.Name = StringDecoder.GetString(-1180367226);
        this.textBoxZakresDo.Size = new System.Drawing.Size(68, 26);
        this.textBoxZakresDo.TabIndex = 4;
        // 
        // lblZakresRozd
        // 
        this.lblZakresRozd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblZakresRozd.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 8F, System.Drawing.FontStyle.Regular);
        this.lblZakresRozd.Location = new System.Drawing.Point(52, 14);
        this.lblZakresRozd.Name = StringDecoder.GetString(-1180392524);
        this.lblZakresRozd.Size = new System.Drawing.Size(49, 13);
        this.lblZakresRozd.Text = StringDecoder.GetString(-1180367184);
        // 
        // lblZakres
        // 
        this.lblZakres.Dock = System.Windows.Forms.DockStyle.Left;
        this.lblZakres.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Regular);
        this.lblZakres.Location = new System.Drawing.Point(0, 0);
        this.lblZakres.Name = StringDecoder.GetString(-1180404159);
        this.lblZakres.Size = new System.Drawing.Size(100, 28);
        this.lblZakres.Text = StringDecoder.GetString(-1180414602);
        // 
        // DateAmountEntry
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.panelZakres);
        this.Controls.Add(this.panelUwagi);
        this.Controls.Add(this.panelTermin);
        this.Controls.Add(this.panelKwota);
        this.Controls.Add(this.panelOpakowanie);
        this.Controls.Add(this.panelCzesci);
        this.Controls.Add(this.panelNaglowek);
        this.Name = StringDecoder.GetString(-1180367198);
        this.Size = new System.Drawing.Size(240, 300);
        this.panelTermin.ResumeLayout(false);
        this.panelKwota.ResumeLayout(false);
        this.panelOpakowanie.ResumeLayout(false);
        this.panelNaglowek.ResumeLayout(false);
        this.panelUwagi.ResumeLayout(false);
        this.panelCzesci.ResumeLayout(false);
        this.panelZakres.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion

    #endregion
}
