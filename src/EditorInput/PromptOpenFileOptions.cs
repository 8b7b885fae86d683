/*
 * Open-file options whose booleans map to inverted Flags bits that are set when the option is off,
 * so the constructor leaves Flags at 256, with SearchPathW false and TransferRemoteFiles true.
 */
using System;

namespace LanlaZa.EditorInput
{
#pragma warning disable 1591
  public class PromptOpenFileOptions : PromptFileOptions
  {
    public PromptOpenFileOptions(string message) : base(message)
    {
      Flags = 0;
      SearchPathW = false;
      TransferRemoteFiles = true;
    }

	public bool SearchPathW
    {
      get => (Flags & 256) == 0;
      set
      {
        if (!value)
          Flags |= 256;
        else
          Flags &= ~256;
      }
    }

    public bool TransferRemoteFiles
    {
      get => (Flags & 512) == 0;
      set
      {
        if (!value)
          Flags |= 512;
        else
          Flags &= ~512;
      }
    }
  }
#pragma warning restore 1591
}
