/*
 * A sound processor that ignores every requested effect and plays nothing.
 */
using System.Runtime.CompilerServices;

internal sealed class SilentNotifier : IOrderProcessor
{
  // Methods
  public SilentNotifier()
  {
  }

  public void PlaySound(SoundEffect a)
  {
  }
}
