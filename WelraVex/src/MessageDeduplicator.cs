/*
 * MessageDeduplicator shows a message box only when the same text is not already on screen. The
 * text is added to the shared list before the modal box opens and removed after it closes. A
 * second call with equal text while the first box is still open is therefore skipped silently, not
 * queued. Exceptions are logged and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Pokazuje komunikat tylko wtedy, gdy ten sam komunikat nie jest już wyświetlany
/// </summary>
internal sealed class MessageDeduplicator
{
    private static volatile List<string> shownMessages = new List<string>();

    public static void ShowMessageOnce(string text)
    {
        try
        {
            // Texts are compared by string equality, so one differing character counts as a new
            // message.
            if (!shownMessages.Contains(text))
            {
                shownMessages.Add(text);
                MessageBox.Show(text);
                shownMessages.Remove(text);
            }
        }
        catch (Exception ex)
        {
            log4net.LogManager.GetLogger(typeof(MessageDeduplicator)).Error(StringDecoder.GetString(-1180306200), ex);
        }
    }

    public static void ShowMessageOnce(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
    {
        try
        {
            if (!shownMessages.Contains(text))
            {
                shownMessages.Add(text);
                MessageBox.Show(text, caption, buttons, icon, defaultButton);
                shownMessages.Remove(text);
            }
        }
        catch (Exception ex)
        {
            log4net.LogManager.GetLogger(typeof(MessageDeduplicator)).Error(StringDecoder.GetString(-1180306200), ex);
        }
    }
}
