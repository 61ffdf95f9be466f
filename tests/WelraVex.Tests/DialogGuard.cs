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
        private readonly Dictionary<Type, Action<Form>> scripts = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly HashSet<Form> finished = new HashSet<Form>();

        public List<string> Closed { get; } = new List<string>();

        /// <summary>The answer given to message boxes; with Cancel they count as unexpected.</summary>
        public DialogResult MessageAnswer { get; set; } = DialogResult.Cancel;

        public List<string> Answered { get; } = new List<string>();

        public DialogGuard()
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (scripts.ContainsKey(form.GetType()) && !finished.Contains(form))
                    {
                        // Run outside the tick, so that a dialog the script opens is handled too.
                        if (handled.Add(form))
                            form.BeginInvoke(new Action(() =>
                            {
                                try { scripts[form.GetType()](form); }
                                catch (Exception ex) { Closed.Add("script of " + form.GetType().Name + " failed: " + ex); }
                                finally { finished.Add(form); }
                            }));
                        continue;
                    }
                    System.Reflection.FieldInfo message = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    string text = form.GetType().Name + ": " + form.Text + " " + (message != null ? message.GetValue(form) : string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
                    bool answer = message != null && MessageAnswer != DialogResult.Cancel;
                    (answer ? Answered : Closed).Add(text);
                    form.DialogResult = answer ? MessageAnswer : DialogResult.Cancel;
                    form.Close();
                }
            };
            timer.Start();
        }

        /// <summary>Drives a dialog of this type, once, instead of closing it.</summary>
        public void When<T>(Action<T> script) where T : Form
        {
            scripts[typeof(T)] = form => script((T)form);
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
