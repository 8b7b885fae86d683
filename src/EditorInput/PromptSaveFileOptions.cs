/*
 * Save-file options that start with Flags at 1. Each boolean maps to an inverted bit (2048, 32768
 * or 131072) that is set when the option is turned off, so all three read true until cleared, and
 * setting one true clears only its own bit.
 */
using System;

namespace LanlaZa.EditorInput
{
#pragma warning disable 1591
  public class PromptSaveFileOptions : PromptFileOptions
  {
    public PromptSaveFileOptions(string message) : base(message)
    {
      Flags = 1;
    }

	public bool DeriveInitialFilenameFromDrawingName
    {
      get => (this.Flags & 2048) == 0;
      set
      {
        if (!value)
          Flags |= 2048;
        else
          Flags &= ~2048;
      }
    }

	public bool DisplaySaveOptionsMenuItem
    {
      get => (Flags & 32768) == 0;
      set
      {
        if (!value)
          Flags |= 32768;
        else
          Flags &= ~32768;
      }
    }

	public bool ForceOverwriteWarningForScriptsAndLisp
    {
      get => (Flags & 131072) == 0;
      set
      {
        if (!value)
          Flags |= 131072;
        else
          Flags &= ~131072;
      }
    }
  }
#pragma warning restore 1591
}
