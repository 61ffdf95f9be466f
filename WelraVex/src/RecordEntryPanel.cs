/*
 * A data-entry control that collects a record's title, code, description, keyword, weight, count
 * and a min/max pair, holding each value both in a private field and in its text box. Setters
 * write the field and the box together, while ValidateAndStore reads the boxes back in screen
 * order and copies each accepted value into its field. The key handler moves focus down the fields
 * on Return, raises submitted when Return is pressed in a field that has no next one, and raises
 * cancelled on Escape. The count and limit rows can be hidden, which drops them from both
 * validation and Return navigation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using WelraVex;

public sealed class RecordEntryPanel : ScannerBaseControl
{
  /// <summary>
  /// Invocation lists for the submitted and cancelled notifications; they change only through the
  /// synchronized Add/Remove methods and are invoked from the key handler.
  /// </summary>
  private EventHandler submitted;
  private EventHandler cancelled;
  /// <summary>
  /// Last set or accepted numbers; ValidateAndStore overwrites each one as soon as it parses, so a
  /// failed validation can leave some fields updated and others unchanged.
  /// </summary>
  private decimal weight;
  private int count;
  private decimal minValue;
  private decimal maxValue;
  private IContainer components;
  private Panel countPanel;
  private TextBox countTextBox;
  private Label countLabel;
  private Panel weightPanel;
  private TextBox weightTextBox;
  private Label weightLabel;
  private Panel keywordPanel;
  private TextBox keywordTextBox;
  private Label keywordLabel;
  private Label headerLabel;
  private Panel descriptionPanel;
  private TextBox descriptionTextBox;
  private Label descriptionLabel;
  private Panel codePanel;
  private TextBox codeTextBox;
  private Label codeLabel;
  private Panel titlePanel;
  private TextBox titleTextBox;
  private Label titleLabel;
  private Panel limitPanel;
  private TextBox maxValueTextBox;
  private TextBox minValueTextBox;
  private Label limitSeparatorLabel;
  private Label limitLabel;
  /// <summary>
  /// Text values start empty rather than null, so the getters return an empty string until a setter
  /// or ValidateAndStore assigns them.
  /// </summary>
  private string title = string.Empty;
  private string code = string.Empty;
  private string description = string.Empty;
  private string keyword = string.Empty;

  public RecordEntryPanel()
  {
    this.InitializeComponent();
    // Scaling is applied by this helper after the controls are built; InitializeComponent sets
    // AutoScaleMode to None, so WinForms does not scale the control itself.
    new LayoutHelper().ApplyAutoScale(this);
  }

  /// <summary>
  /// Synchronized locks on this instance, so adding and removing handlers from different threads
  /// cannot interleave on the delegate field.
  /// </summary>
  [MethodImpl(MethodImplOptions.Synchronized)]
  public void AddSubmittedHandler(EventHandler handler)
  {
    this.submitted += handler;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void RemoveSubmittedHandler(EventHandler handler)
  {
    this.submitted -= handler;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void AddCancelledHandler(EventHandler handler)
  {
    this.cancelled += handler;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void RemoveCancelledHandler(EventHandler handler)
  {
    this.cancelled -= handler;
  }

  public string GetHeaderText()
  {
    return this.headerLabel != null ? this.headerLabel.Text : string.Empty;
  }

  public void SetHeaderText(string value)
  {
    if (this.headerLabel == null)
      return;
    this.headerLabel.Text = value;
  }

  public string GetTitle()
  {
    return this.title;
  }

  public void SetTitle(string value)
  {
    this.title = value;
    this.titleTextBox.Text = value;
  }

  public string GetCode()
  {
    return this.code;
  }

  public void SetCode(string value)
  {
    this.code = value;
    this.codeTextBox.Text = value;
  }

  public string GetDescription()
  {
    return this.description;
  }

  public void SetDescription(string value)
  {
    this.description = value;
    this.descriptionTextBox.Text = value;
  }

  public string GetKeyword()
  {
    return this.keyword;
  }

  public void SetKeyword(string value)
  {
    this.keyword = value;
    this.keywordTextBox.Text = value;
  }

  public Decimal GetWeight()
  {
    return this.weight;
  }

  public void SetWeight(Decimal value)
  {
    this.weight = value;
    this.weightTextBox.Text = DecimalExtensions.FormatDecimal(value);
  }

  public int GetCount()
  {
    return this.count;
  }

  public void SetCount(int value)
  {
    this.count = value;
    this.countTextBox.Text = value.ToString(StringDecoder.GetString(-1180416707));
  }

  public bool IsCountVisible()
  {
    // A missing panel counts as visible, so the count row is validated and navigated unless it has
    // been explicitly hidden.
    return this.countPanel == null || this.countPanel.Visible;
  }

  public void SetCountVisible(bool value)
  {
    if (this.countPanel == null)
      return;
    this.countPanel.Visible = value;
  }

  public Decimal GetMinValue()
  {
    return this.minValue;
  }

  public void SetMinValue(Decimal value)
  {
    this.minValue = value;
    this.minValueTextBox.Text = DecimalExtensions.FormatDecimal(value);
  }

  public Decimal GetMaxValue()
  {
    return this.maxValue;
  }

  public void SetMaxValue(Decimal value)
  {
    this.maxValue = value;
    this.maxValueTextBox.Text = DecimalExtensions.FormatDecimal(value);
  }

  public bool IsLimitVisible()
  {
    return this.limitPanel == null || this.limitPanel.Visible;
  }

  public void SetLimitVisible(bool value)
  {
    if (this.limitPanel == null)
      return;
    this.limitPanel.Visible = value;
  }

  public void FocusCode()
  {
    HighlightTextBox(this.codeTextBox);
  }

  public bool ValidateAndStore()
  {
    try
    {
      // Keyword is optional and stored before any check, so it is updated even when a later field
      // fails.
      this.keyword = this.keywordTextBox.Text;
      if (string.IsNullOrEmpty(this.titleTextBox.Text))
      {
        MessageBox.Show(StringDecoder.GetString(-1180367164));
        HighlightTextBox(this.titleTextBox);
        return false;
      }
      this.title = this.titleTextBox.Text;
      if (string.IsNullOrEmpty(this.codeTextBox.Text))
      {
        MessageBox.Show(StringDecoder.GetString(-1180367107));
        HighlightTextBox(this.codeTextBox);
        return false;
      }
      // Code must be 1 to 20 characters; a 21-character entry is rejected, and the stored code
      // keeps its previous value.
      if (this.codeTextBox.Text.Length > 20)
      {
        MessageBox.Show(StringDecoder.GetString(-1180367128));
        HighlightTextBox(this.codeTextBox);
        return false;
      }
      this.code = this.codeTextBox.Text;
      if (string.IsNullOrEmpty(this.descriptionTextBox.Text))
      {
        MessageBox.Show(StringDecoder.GetString(-1180367019));
        HighlightTextBox(this.descriptionTextBox);
        return false;
      }
      // Description allows 1 to 50 characters; because the box is multiline, each line break adds
      // two characters (CR LF) toward that limit.
      if (this.descriptionTextBox.Text.Length > 50)
      {
        MessageBox.Show(StringDecoder.GetString(-1180367037));
        HighlightTextBox(this.descriptionTextBox);
        return false;
      }
      this.description = this.descriptionTextBox.Text;
      try
      {
        // An empty box and text that NumericInputParser cannot parse show the same message,
        // because the empty case returns before the parser runs and the catch uses the same
        // message.
        if (string.IsNullOrEmpty(this.weightTextBox.Text))
        {
          MessageBox.Show(StringDecoder.GetString(-1180366962));
          HighlightTextBox(this.weightTextBox);
          return false;
        }
        this.weight = new NumericInputParser().ParseDecimal(this.weightTextBox.Text);
      }
      catch (Exception)
      {
        MessageBox.Show(StringDecoder.GetString(-1180366962));
        HighlightTextBox(this.weightTextBox);
        return false;
      }
      // Count is checked only while its row is visible; when the row is hidden, the field keeps
      // whatever SetCount or an earlier validation stored.
      if (this.IsCountVisible())
      {
        try
        {
          if (string.IsNullOrEmpty(this.countTextBox.Text))
          {
            MessageBox.Show(StringDecoder.GetString(-1180366905));
            HighlightTextBox(this.countTextBox);
            return false;
          }
          this.count = new NumericInputParser().ParseInt(this.countTextBox.Text);
        }
        catch (Exception)
        {
          MessageBox.Show(StringDecoder.GetString(-1180366905));
          HighlightTextBox(this.countTextBox);
          return false;
        }
      }
      // Both limits are read only while their row is visible; min is stored before max is checked,
      // so an invalid max still leaves a new min in place.
      if (this.IsLimitVisible())
      {
        try
        {
          if (string.IsNullOrEmpty(this.minValueTextBox.Text))
          {
            MessageBox.Show(StringDecoder.GetString(-1180362251));
            HighlightTextBox(this.minValueTextBox);
            return false;
          }
          this.minValue = new NumericInputParser().ParseDecimal(this.minValueTextBox.Text);
        }
        catch (Exception)
        {
          MessageBox.Show(StringDecoder.GetString(-1180362251));
          HighlightTextBox(this.minValueTextBox);
          return false;
        }
        try
        {
          if (string.IsNullOrEmpty(this.maxValueTextBox.Text))
          {
            MessageBox.Show(StringDecoder.GetString(-1180362192));
            HighlightTextBox(this.maxValueTextBox);
            return false;
          }
          this.maxValue = new NumericInputParser().ParseDecimal(this.maxValueTextBox.Text);
        }
        catch (Exception)
        {
          MessageBox.Show(StringDecoder.GetString(-1180362192));
          HighlightTextBox(this.maxValueTextBox);
          return false;
        }
      }
      return true;
    }
    catch (Exception ex)
    {
      // Anything that escapes the per-field catches is logged and shown with the exception
      // message, and the entry counts as invalid.
      log.Error(StringDecoder.GetString(-1180368884), ex);
      MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
      return false;
    }
  }

  public override void PodczasNacisnieciaPrzyciskuNaKontroleFormularza(object sender, KeyEventArgs e)
  {
    try
    {
      // Keys that the parser identifies as scanner keys end the handler before any navigation or
      // event.
      if (new NumericInputParser().IsScannerKey(e))
        return;
      // textBox is the field to move to on Return, following screen order title, code,
      // description, keyword, weight, count, min, max and skipping count when it is hidden. For
      // example, Return in weight with count hidden and limits shown goes to min; with both rows
      // hidden nothing matches and textBox stays null.
      TextBox textBox = null;
      if (e != null && e.KeyCode == Keys.Return && this.titleTextBox.Focused)
        textBox = this.codeTextBox;
      else if (e != null && e.KeyCode == Keys.Return && this.codeTextBox.Focused)
        textBox = this.descriptionTextBox;
      else if (e != null && e.KeyCode == Keys.Return && this.descriptionTextBox.Focused)
        textBox = this.keywordTextBox;
      else if (e != null && e.KeyCode == Keys.Return && this.keywordTextBox.Focused)
        textBox = this.weightTextBox;
      else if (e != null && e.KeyCode == Keys.Return && this.weightTextBox.Focused && this.IsCountVisible())
        textBox = this.countTextBox;
      else if (e != null && e.KeyCode == Keys.Return && this.IsLimitVisible() && (this.countTextBox.Focused && this.IsCountVisible() || this.weightTextBox.Focused && !this.IsCountVisible()))
        textBox = this.minValueTextBox;
      else if (e != null && e.KeyCode == Keys.Return && this.minValueTextBox.Focused)
        textBox = this.maxValueTextBox;
      // Escape, or a key whose KeyValue is 125, raises cancelled even if a next field was chosen
      // above, and focus does not move.
      if (e != null)
      {
        if (e.KeyCode == Keys.Escape || e.KeyValue == 125)
        {
          if (this.cancelled != null)
            this.cancelled(sender, e);
          return;
        }
      }
      if (e != null && e.KeyCode == Keys.Return)
      {
        // With no next field, only a box other than title can submit; title always has a next
        // field and max never does, so Return in max, or in the last visible row, submits.
        if (textBox != null)
          HighlightTextBox(textBox);
        else if (this.codeTextBox.Focused || this.descriptionTextBox.Focused || this.keywordTextBox.Focused || this.weightTextBox.Focused || this.countTextBox.Focused || this.minValueTextBox.Focused || this.maxValueTextBox.Focused)
        {
          // ValidateAndStore is not called here; subscribers get the original sender and key
          // event.
          if (this.submitted == null)
            return;
          this.submitted(sender, e);
        }
      }
    }
    catch (Exception ex)
    {
      // Failures in navigation or in a handler are logged and shown to the user rather than
      // propagated.
      log.Error(StringDecoder.GetString(-1180368852), ex);
      MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
    }
  }

  protected override void Dispose(bool disposing)
  {
    // components is disposed only when disposing is true, that is, during an explicit Dispose and
    // not during finalization.
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds the rows as Top-docked panels. WinForms docks children in reverse order of addition, so
  /// titlePanel, added last, sits at the top (y 0) and limitPanel, added first, sits at the bottom
  /// (y 224). Inside the limit row the same rule puts limitLabel at x 0 to 129 and minValueTextBox
  /// at 129 to 191, and maxValueTextBox fills the remaining 49 pixels up to 240.
  /// </summary>
  private void InitializeComponent()
  {
    this.countPanel = new Panel();
    this.countTextBox = new TextBox();
    this.countLabel = new Label();
    this.weightPanel = new Panel();
    this.weightTextBox = new TextBox();
    this.weightLabel = new Label();
    this.keywordPanel = new Panel();
    this.keywordTextBox = new TextBox();
    this.keywordLabel = new Label();
    this.headerLabel = new Label();
    this.descriptionPanel = new Panel();
    this.descriptionTextBox = new TextBox();
    this.descriptionLabel = new Label();
    this.codePanel = new Panel();
    this.codeTextBox = new TextBox();
    this.codeLabel = new Label();
    this.titlePanel = new Panel();
    this.titleTextBox = new TextBox();
    this.titleLabel = new Label();
    this.limitPanel = new Panel();
    this.maxValueTextBox = new TextBox();
    this.minValueTextBox = new TextBox();
    this.limitSeparatorLabel = new Label();
    this.limitLabel = new Label();
    this.countPanel.SuspendLayout();
    this.weightPanel.SuspendLayout();
    this.keywordPanel.SuspendLayout();
    this.descriptionPanel.SuspendLayout();
    this.codePanel.SuspendLayout();
    this.titlePanel.SuspendLayout();
    this.limitPanel.SuspendLayout();
    this.SuspendLayout();
    this.countPanel.BackColor = Color.FromArgb(192, 224, 255);
    this.countPanel.Controls.Add(this.countTextBox);
    this.countPanel.Controls.Add(this.countLabel);
    this.countPanel.Dock = DockStyle.Top;
    this.countPanel.Location = new Point(0, 196);
    this.countPanel.Name = StringDecoder.GetString(-1180367733);
    this.countPanel.Size = new Size(240, 28);
    this.countTextBox.Dock = DockStyle.Fill;
    this.countTextBox.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Bold);
    this.countTextBox.Location = new Point(129, 0);
    this.countTextBox.Name = StringDecoder.GetString(-1180368830);
    this.countTextBox.Size = new Size(111, 26);
    this.countTextBox.TabIndex = 5;
    this.countLabel.Dock = DockStyle.Left;
    this.countLabel.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Regular);
    this.countLabel.Location = new Point(0, 0);
    this.countLabel.Name = StringDecoder.GetString(-1180404413);
    this.countLabel.Size = new Size(129, 28);
    this.countLabel.Text = StringDecoder.GetString(-1180368770);
    this.weightPanel.BackColor = Color.PapayaWhip;
    this.weightPanel.Controls.Add(this.weightTextBox);
    this.weightPanel.Controls.Add(this.weightLabel);
    this.weightPanel.Dock = DockStyle.Top;
    this.weightPanel.Location = new Point(0, 168);
    this.weightPanel.Name = StringDecoder.GetString(-1180368761);
    this.weightPanel.Size = new Size(240, 28);
    this.weightTextBox.Dock = DockStyle.Fill;
    this.weightTextBox.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Bold);
    this.weightTextBox.Location = new Point(129, 0);
    this.weightTextBox.Name = StringDecoder.GetString(-1180432720);
    this.weightTextBox.Size = new Size(111, 26);
    this.weightTextBox.TabIndex = 2;
    this.weightLabel.Dock = DockStyle.Left;
    this.weightLabel.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Regular);
    this.weightLabel.Location = new Point(0, 0);
    this.weightLabel.Name = StringDecoder.GetString(-1180404434);
    this.weightLabel.Size = new Size(129, 28);
    this.weightLabel.Text = StringDecoder.GetString(-1180432736);
    this.keywordPanel.BackColor = Color.FromArgb(192, 224, 255);
    this.keywordPanel.Controls.Add(this.keywordTextBox);
    this.keywordPanel.Controls.Add(this.keywordLabel);
    this.keywordPanel.Dock = DockStyle.Top;
    this.keywordPanel.Location = new Point(0, 118);
    this.keywordPanel.Name = StringDecoder.GetString(-1180367451);
    this.keywordPanel.Size = new Size(240, 50);
    this.keywordTextBox.Dock = DockStyle.Fill;
    this.keywordTextBox.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Bold);
    this.keywordTextBox.Location = new Point(0, 22);
    this.keywordTextBox.Name = StringDecoder.GetString(-1180367396);
    this.keywordTextBox.Size = new Size(240, 26);
    this.keywordTextBox.TabIndex = 1;
    this.keywordLabel.Dock = DockStyle.Top;
    this.keywordLabel.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Regular);
    this.keywordLabel.Location = new Point(0, 0);
    this.keywordLabel.Name = StringDecoder.GetString(-1180432802);
    this.keywordLabel.Size = new Size(240, 22);
    this.keywordLabel.Text = StringDecoder.GetString(-1180368714);
    this.headerLabel.BackColor = Color.FromArgb(192, 224, 255);
    this.headerLabel.Dock = DockStyle.Left;
    this.headerLabel.Font = new Font(StringDecoder.GetString(-1180404667), 11f, FontStyle.Bold);
    this.headerLabel.Location = new Point(0, 0);
    this.headerLabel.Name = StringDecoder.GetString(-1180367371);
    this.headerLabel.Size = new Size(71, 50);
    this.headerLabel.Text = StringDecoder.GetString(-1180368679);
    this.headerLabel.TextAlign = ContentAlignment.TopCenter;
    this.descriptionPanel.BackColor = Color.PapayaWhip;
    this.descriptionPanel.Controls.Add(this.descriptionTextBox);
    this.descriptionPanel.Controls.Add(this.descriptionLabel);
    this.descriptionPanel.Dock = DockStyle.Top;
    this.descriptionPanel.Location = new Point(0, 78);
    this.descriptionPanel.Name = StringDecoder.GetString(-1180368650);
    this.descriptionPanel.Size = new Size(240, 40);
    this.descriptionTextBox.AcceptsReturn = true;
    this.descriptionTextBox.Dock = DockStyle.Fill;
    this.descriptionTextBox.Font = new Font(StringDecoder.GetString(-1180404667), 10f, FontStyle.Bold);
    this.descriptionTextBox.Location = new Point(71, 0);
    this.descriptionTextBox.Multiline = true;
    this.descriptionTextBox.Name = StringDecoder.GetString(-1180368665);
    this.descriptionTextBox.ScrollBars = ScrollBars.Vertical;
    this.descriptionTextBox.Size = new Size(169, 40);
    this.descriptionTextBox.TabIndex = 2;
    this.descriptionLabel.Dock = DockStyle.Left;
    this.descriptionLabel.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Regular);
    this.descriptionLabel.Location = new Point(0, 0);
    this.descriptionLabel.Name = StringDecoder.GetString(-1180404159);
    this.descriptionLabel.Size = new Size(71, 40);
    this.descriptionLabel.Text = StringDecoder.GetString(-1180386668);
    this.codePanel.BackColor = Color.Beige;
    this.codePanel.Controls.Add(this.codeTextBox);
    this.codePanel.Controls.Add(this.codeLabel);
    this.codePanel.Dock = DockStyle.Top;
    this.codePanel.Location = new Point(0, 50);
    this.codePanel.Name = StringDecoder.GetString(-1180368622);
    this.codePanel.Size = new Size(240, 28);
    this.codeTextBox.Dock = DockStyle.Fill;
    this.codeTextBox.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Bold);
    this.codeTextBox.Location = new Point(71, 0);
    this.codeTextBox.Name = StringDecoder.GetString(-1180368640);
    this.codeTextBox.Size = new Size(169, 26);
    this.codeTextBox.TabIndex = 2;
    this.codeLabel.Dock = DockStyle.Left;
    this.codeLabel.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Regular);
    this.codeLabel.Location = new Point(0, 0);
    this.codeLabel.Name = StringDecoder.GetString(-1180392524);
    this.codeLabel.Size = new Size(71, 28);
    this.codeLabel.Text = StringDecoder.GetString(-1180391621);
    this.titlePanel.BackColor = Color.PapayaWhip;
    this.titlePanel.Controls.Add(this.titleTextBox);
    this.titlePanel.Controls.Add(this.titleLabel);
    this.titlePanel.Controls.Add(this.headerLabel);
    this.titlePanel.Dock = DockStyle.Top;
    this.titlePanel.Location = new Point(0, 0);
    this.titlePanel.Name = StringDecoder.GetString(-1180368580);
    this.titlePanel.Size = new Size(240, 50);
    this.titleTextBox.Dock = DockStyle.Fill;
    this.titleTextBox.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Bold);
    this.titleTextBox.Location = new Point(71, 22);
    this.titleTextBox.Name = StringDecoder.GetString(-1180368553);
    this.titleTextBox.Size = new Size(169, 26);
    this.titleTextBox.TabIndex = 2;
    this.titleLabel.Dock = DockStyle.Top;
    this.titleLabel.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Regular);
    this.titleLabel.Location = new Point(71, 0);
    this.titleLabel.Name = StringDecoder.GetString(-1180404471);
    this.titleLabel.Size = new Size(169, 22);
    this.titleLabel.Text = StringDecoder.GetString(-1180368564);
    this.limitPanel.BackColor = Color.Beige;
    this.limitPanel.Controls.Add(this.maxValueTextBox);
    this.limitPanel.Controls.Add(this.minValueTextBox);
    this.limitPanel.Controls.Add(this.limitSeparatorLabel);
    this.limitPanel.Controls.Add(this.limitLabel);
    this.limitPanel.Dock = DockStyle.Top;
    this.limitPanel.Location = new Point(0, 224);
    this.limitPanel.Name = StringDecoder.GetString(-1180367243);
    this.limitPanel.Size = new Size(240, 28);
    this.maxValueTextBox.Dock = DockStyle.Fill;
    this.maxValueTextBox.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Bold);
    this.maxValueTextBox.Location = new Point(191, 0);
    this.maxValueTextBox.Name = StringDecoder.GetString(-1180367226);
    this.maxValueTextBox.Size = new Size(49, 26);
    this.maxValueTextBox.TabIndex = 4;
    this.minValueTextBox.Dock = DockStyle.Left;
    this.minValueTextBox.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Bold);
    this.minValueTextBox.Location = new Point(129, 0);
    this.minValueTextBox.Name = StringDecoder.GetString(-1180367252);
    this.minValueTextBox.Size = new Size(62, 26);
    this.minValueTextBox.TabIndex = 2;
    this.limitSeparatorLabel.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
    this.limitSeparatorLabel.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
    this.limitSeparatorLabel.Location = new Point(82, 14);
    this.limitSeparatorLabel.Name = StringDecoder.GetString(-1180434217);
    this.limitSeparatorLabel.Size = new Size(49, 13);
    this.limitSeparatorLabel.Text = StringDecoder.GetString(-1180367184);
    this.limitLabel.Dock = DockStyle.Left;
    this.limitLabel.Font = new Font(StringDecoder.GetString(-1180404667), 12f, FontStyle.Regular);
    this.limitLabel.Location = new Point(0, 0);
    this.limitLabel.Name = StringDecoder.GetString(-1180392703);
    this.limitLabel.Size = new Size(129, 28);
    this.limitLabel.Text = StringDecoder.GetString(-1180414602);
    this.AutoScaleMode = AutoScaleMode.None;
    this.Controls.Add(this.limitPanel);
    this.Controls.Add(this.countPanel);
    this.Controls.Add(this.weightPanel);
    this.Controls.Add(this.keywordPanel);
    this.Controls.Add(this.descriptionPanel);
    this.Controls.Add(this.codePanel);
    this.Controls.Add(this.titlePanel);
    this.Name = StringDecoder.GetString(-1180368517);
    this.Size = new Size(240, 320);
    this.countPanel.ResumeLayout(false);
    this.weightPanel.ResumeLayout(false);
    this.keywordPanel.ResumeLayout(false);
    this.descriptionPanel.ResumeLayout(false);
    this.codePanel.ResumeLayout(false);
    this.titlePanel.ResumeLayout(false);
    this.limitPanel.ResumeLayout(false);
    this.ResumeLayout(false);
  }
}
