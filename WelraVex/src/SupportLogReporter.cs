/*
 * Builds a support report from text made by the string decoder and from the operating system
 * version, the program name, the local time and the runtime version. The caller's log text is
 * appended, and the result is sent to the support web service's ProcessLogContent. The report
 * title is a decoded prefix followed by the program name.
 */
using log4net;
using log4net.Appender;
using log4net.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

internal sealed class SupportLogReporter
{
  #region Private Methods

  private ILog _log = LogManager.GetLogger(typeof(SupportLogReporter));

  public SupportLogReporter()
  {
  }

  public void SendReport(string nazwaProgramu, string tekstLogu)
  {
    string _desc = string.Empty;
    _desc += StringDecoder.GetString(-1180410049) + Environment.OSVersion + StringDecoder.GetString(-1180410068);
    _desc += string.Format(StringDecoder.GetString(-1180410000), nazwaProgramu);
    // DateTime.Now.ToString() uses the device's current culture, so the date format in the report
    // depends on device settings.
    _desc += string.Format(StringDecoder.GetString(-1180409963), DateTime.Now.ToString());
    _desc += string.Format(StringDecoder.GetString(-1180409982), Environment.OSVersion);
    _desc += string.Format(StringDecoder.GetString(-1180409937), Environment.Version);
    _desc += StringDecoder.GetString(-1180409910);
    _desc += tekstLogu;

    // A new service proxy is created on each call; nothing here catches a failure from the call,
    // so exceptions reach the caller.
    BiurosterControlsCFExt.biurosterRef.BiurosterSupportService supportService = new BiurosterControlsCFExt.biurosterRef.BiurosterSupportService();

    supportService.ProcessLogContent(StringDecoder.GetString(-1180411844) + nazwaProgramu, _desc);
  }

  private static IEnumerable<IAppender> GetFileAppenders(ILoggerRepository loggerRepository)
  {
    IAppender[] appenders = loggerRepository.GetAppenders();
    return appenders.Where<IAppender>(appender => appender.GetType() == typeof(RollingFileAppender));
  }

  #endregion Private Methods
}
