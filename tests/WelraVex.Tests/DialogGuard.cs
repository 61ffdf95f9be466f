using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WelraVex.Tests
{
    /// <summary>
    /// Closes every modal window (message boxes included) that opens while a test drives a screen,
    /// and keeps their texts, so that an unexpected dialog fails the test instead of blocking it.
    /// </summary>
    public sealed class DialogGuard : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 300 };

        public List<string> Closed { get; } = new List<string>();

        public DialogGuard()
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    System.Reflection.FieldInfo message = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    Closed.Add(form.GetType().Name + ": " + form.Text + " " + (message != null ? message.GetValue(form) : string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text))));
                    form.DialogResult = DialogResult.Cancel;
                    form.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
