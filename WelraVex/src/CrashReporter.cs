/*
 * Catches exceptions that escape every handler in the current AppDomain, logs them through log4net
 * and shows a report in a modal ResultDialog. Constructing an instance is what installs the
 * handler. HandleUnhandledException filters the event and passes the exception to
 * ShowUnhandledExceptionDialog, which formats the report text with a timestamp, message, stack
 * trace and inner exception.
 */
using System;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using log4net;
using System.Diagnostics;


	public sealed class CrashReporter
	{
		private string _AppAssemblyName;

		private readonly ILog m_log = LogManager.GetLogger(typeof(CrashReporter).Name);

		public CrashReporter(string appAssemblyName)
		{
            _AppAssemblyName = appAssemblyName;
			// A null or empty name falls back to the full name of the assembly whose code called
			// this constructor, and that name labels every report.
			if (_AppAssemblyName == null || _AppAssemblyName.Length == 0)
			{
				_AppAssemblyName = Assembly.GetCallingAssembly().FullName;
			}
			m_log.Info("Unhandled exception handling installed");
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(this.HandleUnhandledException);
		}

		private void ShowUnhandledExceptionDialog(Exception e, string title)
		{
			try
			{
				m_log.Fatal("Unhandled exception caught", e);

				StringBuilder stringBuilder = new StringBuilder("UNHANDLED EXCEPTION\r\n\r\n");
				stringBuilder.AppendFormat("Application name\t: " + _AppAssemblyName + "\r\nException raised at\t: {0}\r\n", DateTime.Now);
				stringBuilder.AppendFormat("Exception message\r\n{0}\r\n\r\n", e.Message);
				stringBuilder.AppendFormat("StackTrace\r\n{0}\r\n\r\n", e.StackTrace);
				stringBuilder.AppendFormat("InnerException\r\n{0}\r\n\r\n", e.InnerException);
				stringBuilder.Append("UNHANDLED EXCEPTION\r\n\r\n");
				stringBuilder.Append("SEND THIS DATA TO YOUR NEAREST DEVELOPER!");
				ResultDialog resultDialog = new ResultDialog(stringBuilder.ToString(), _AppAssemblyName);
				// The dialog is modal and is disposed in the finally block even if ShowDialog
				// throws.
				try
				{
					resultDialog.ShowDialog();
				}
				finally
				{
					((IDisposable)resultDialog).Dispose();
				}
			}
			catch (Exception ex)
			{
				// Any failure while building or showing the report is logged here rather than
				// thrown out of the handler.
				m_log.Error("Cannot show unhandled exception dialog: ", ex);
			}
		}

		public void HandleUnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			m_log.Fatal("UnhandledExceptionFunc");
			// Thread aborts are skipped without a dialog, and a null exception object is also
			// ignored after the fatal log line.
			if (e.ExceptionObject is ThreadAbortException)
			{
				return;
			}
			if (e.ExceptionObject != null)
			{
				this.ShowUnhandledExceptionDialog((Exception)e.ExceptionObject, "Unhandled exception");
			}
		}
	}
