/*
 * A white user control that turns LightSteelBlue while it has focus and goes back to white when it
 * loses focus. On gaining focus it first calls every ItemHandler registered through
 * AddSelectedHandler, passing itself, so a container can track which panel is selected.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

#region Panels
internal sealed class HighlightPanel : UserControl
{
  #region Private Fields

  private System.ComponentModel.IContainer components;

  private ItemHandler GotFocusEventHandlerSelf;

  #endregion Private Fields

  #region Protected Methods

  public HighlightPanel()
  {
    InitializeComponent();
    new LayoutHelper().ApplyAutoScale(this);
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing)
    {
      if (components != null)
      {
        components.Dispose();
      }
    }
    base.Dispose(disposing);
  }

  #endregion Protected Methods

  #region Private Methods

  private void InitializeComponent()
  {
    this.SuspendLayout();
    // 
    // This
    // 
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.BackColor = System.Drawing.Color.White;
    this.Name = StringDecoder.GetString(-1180408605);
    this.GotFocus += new EventHandler(this.pUP_GotFocus);
    this.LostFocus += new EventHandler(this.pUP_LostFocus);
    this.ResumeLayout(false);
  }

  #endregion Private Methods

    /// <summary>
    /// Synchronized locks on this instance, so concurrent add and remove calls cannot lose a
    /// delegate from the combined list.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void AddSelectedHandler(ItemHandler _value)
    {
        GotFocusEventHandlerSelf += _value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void RemoveSelectedHandler(ItemHandler _value)
    {
        GotFocusEventHandlerSelf -= _value;
    }

    private void pUP_GotFocus(object sender, EventArgs e)
    {
        // With no handler registered the delegate is null, and invoking it would throw.
        if (GotFocusEventHandlerSelf != null)
        {
            // Handlers run before the color change, so a handler that reads BackColor still sees
            // white.
            GotFocusEventHandlerSelf(this);
        }

        this.BackColor = System.Drawing.Color.LightSteelBlue;
    }

    private void pUP_LostFocus(object sender, EventArgs e)
    {
        this.BackColor = System.Drawing.Color.White;
    }
}
#endregion
