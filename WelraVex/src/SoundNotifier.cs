/*
 * Turns each SoundEffect into a fixed sequence of sound files, played through PlaySound in
 * Coredll.dll. Warning plays one file and Information and Debug four each. Any other effect plays
 * nothing. Every file name gets a shared prefix before it is passed to the native call.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using log4net;
using log4net.Repository;
using log4net.Appender;

internal sealed class SoundNotifier : IOrderProcessor
{
  #region Private Fields

  private ILog _log = LogManager.GetLogger(typeof(SoundNotifier));

  #endregion Private Fields

  #region Public Methods

  public SoundNotifier()
  {
  }

  /// <summary>
  /// The checks are separate ifs rather than else-ifs, but an effect can match only one of them, so
  /// only one sequence plays per call.
  /// </summary>
  public void PlaySound(SoundEffect effect)
  {
    if (effect == SoundEffect.Warning)
    {
      NativeSound.PlaySoundFile(StringDecoder.GetString(-1180365427));
    }

    if (effect == SoundEffect.Information)
    {
      NativeSound.PlaySoundFile(StringDecoder.GetString(-1180365379));
      // The four calls run one after another; flags 0 asks PlaySound for synchronous playback, so
      // each file ends before the next begins.
      NativeSound.PlaySoundFile(StringDecoder.GetString(-1180365400));
      NativeSound.PlaySoundFile(StringDecoder.GetString(-1180365427));
      NativeSound.PlaySoundFile(StringDecoder.GetString(-1180365379));
    }

    if (effect == SoundEffect.Debug)
    {
      NativeSound.PlaySoundFile(StringDecoder.GetString(-1180365400));
      NativeSound.PlaySoundFile(StringDecoder.GetString(-1180365369));
      NativeSound.PlaySoundFile(StringDecoder.GetString(-1180365323));
      NativeSound.PlaySoundFile(StringDecoder.GetString(-1180365341));
    }
  }

  #endregion Public Methods

  public sealed class NativeSound
  {
    [DllImport("Coredll.dll", EntryPoint = "PlaySound", SetLastError = true)]
    private static extern int PlaySound(string szSound, IntPtr hMod, int flags);

    [DllImport("Coredll.dll", EntryPoint = "PlaySound", SetLastError = true)]
    private static extern int PlaySound(byte[] szSound, IntPtr hMod, int flags);

    [DllImport("Coredll.dll", EntryPoint = "MessageBeep")]
    public static extern void MessageBeep(int beepType);

    [DllImport("Coredll.dll", EntryPoint = "PlaySound")]
    public static extern int PlaySoundPublic(string szSound, IntPtr hMod, int flags);

    public static void PlaySoundFile(string file)
    {
      // The same decoded prefix is joined onto every file name without a separator, so each name
      // passed in must already fit directly after it.
      string _prefix = StringDecoder.GetString(-1180365417);
      string filename = file;

      // The native return value is ignored, so a file that cannot be played fails silently.
      PlaySoundPublic(_prefix + filename, IntPtr.Zero, 0);
    }
  }
}
