using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;

using log4net;

/// <summary>
/// Shows one button per decimal value and behaves as a single-select picker. BuildButtons creates
/// the buttons in ascending order and selects the one created last, which holds the largest value.
/// A click moves the blue/white highlight to the clicked button, resets the previous one to
/// yellow/red, and invokes the handlers registered through AddSelectionChanged. GetSelectedValue
/// parses the selected button's text back into a decimal. Errors are logged and shown in a message
/// box instead of being thrown.
/// </summary>
internal sealed class ValueButtonPanel : UserControl
{
    private IContainer components;
    private ILog m_log = LogManager.GetLogger(typeof(ValueButtonPanel));
    /// <summary>
    /// Multicast delegate of selection listeners. Adding and removing lock on this instance through
    /// MethodImplOptions.Synchronized.
    /// </summary>
    private EventHandler m_SelectionChangehandl;
    List<Button> m_ButtonLst = new List<Button>();
    /// <summary>
    /// Null until BuildButtons receives at least one value.
    /// </summary>
    Button m_SelectedButton;

    public ValueButtonPanel()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.components != null)
                this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // OtherVerticalStackControl
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        this.Name = "OtherVerticalStackControl";
        this.Size = new System.Drawing.Size(114, 29);
        this.ResumeLayout(false);
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void AddSelectionChanged(EventHandler val)
    {
        m_SelectionChangehandl += val;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void RemoveSelectionChanged(EventHandler val)
    {
        m_SelectionChangehandl -= val;
    }

    public decimal GetSelectedValue()
    {
        try
        {
            // The text came from "" + kst under the same current culture, so parsing it returns
            // the original value. The result -1 means either no selection or a parse failure.
            return m_SelectedButton != null ? decimal.Parse(m_SelectedButton.Text) : -1;
        }
        catch (Exception ex)
        {
            m_log.Error($"GetSelectedKST", ex);
            MessageBox.Show("Error :" + ex.Message);
            return -1;
        }
    }

    public void BuildButtons(decimal[] kstArr)
    {
        try
        {
            // Removes the previous buttons from the panel before new ones are added.
            this.Controls.Clear();
            // For example, {5, 1, 3} becomes buttons 1, 3, 5, each 114 / 3 = 38 pixels wide at the
            // default size. An empty array adds nothing, and no division runs.
            foreach (var kst in kstArr.OrderBy(d => d))
            {
                var button = new Button();
                m_ButtonLst.Add(button);
                button.Text = "" + kst;
                button.Click += button_Click;
                button.Dock = DockStyle.Left;
                button.Width = this.Width / kstArr.Length;
                button.BackColor = Color.Yellow;
                button.ForeColor = Color.Red;
                this.Controls.Add(button);
            }
            if (kstArr.Length > 0)
            {
                // The last button added in this call carries the largest value.
                m_SelectedButton = m_ButtonLst.Last();
                m_SelectedButton.BackColor = Color.Blue;
                m_SelectedButton.ForeColor = Color.White;
            }
        }
        catch (Exception ex)
        {
            m_log.Error($"LoadData", ex);
            MessageBox.Show("Error :" + ex.Message);
        }
    }

    void button_Click(object sender, EventArgs e)
    {
        try
        {
            // Clicking the already-selected button skips the recolouring but still raises the
            // event below.
            if (sender != m_SelectedButton)
            {
                if (m_SelectedButton != null)
                {
                    m_SelectedButton.BackColor = Color.Yellow;
                    m_SelectedButton.ForeColor = Color.Red;
                }
                m_SelectedButton = (Button)sender;
                m_SelectedButton.BackColor = Color.Blue;
                m_SelectedButton.ForeColor = Color.White;
            }

            if (m_SelectionChangehandl != null)
            {
                // Listeners receive the clicked Button as sender and read the value through
                // GetSelectedValue.
                m_SelectionChangehandl(sender, e);
            }
        }
        catch (Exception ex)
        {
            m_log.Error($"button_Click", ex);
            MessageBox.Show("Error :" + ex.Message);
        }
    }
}
