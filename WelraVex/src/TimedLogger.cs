/*
 * Logs the milliseconds elapsed since construction at debug level under the given type's logger.
 * The stopwatch starts in the constructor and is never reset, so every call reports the total time
 * since creation.
 */
using System;
using System.Diagnostics;

internal sealed class TimedLogger
{
  private Type type;
  private Stopwatch stopwatch = new Stopwatch();
  private string name = string.Empty;

  public TimedLogger(Type type, string name)
  {
    this.type = type;
    this.name = name;
    this.stopwatch.Start();
  }

  public void LogElapsed()
  {
    this.LogElapsedDetail(string.Empty);
  }

  public void LogElapsedDetail(string detail)
  {
    // PadRight(10) pads only texts shorter than ten characters; the logger is fetched again on
    // each call.
    log4net.LogManager.GetLogger(this.type).Debug((StringDecoder.GetString(-1180416715) + this.stopwatch.ElapsedMilliseconds.ToString(StringDecoder.GetString(-1180416707)) + StringDecoder.GetString(-1180413467) + detail).PadRight(10));
  }
}
