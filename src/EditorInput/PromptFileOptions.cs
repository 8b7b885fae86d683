/*
 * Holds the settings shared by file-open and file-save prompts and converts the filter into the
 * forms a dialog and a command line use. Filter is a '|'-separated list of description and pattern
 * pairs, with the patterns in a pair separated by ';'. Both converters throw ArgumentException on
 * an odd part count. Caption and dialog name fall back to the message when unset, and Flags is a
 * bit field that subclasses drive through boolean properties.
 */
using System;
using System.IO;
using System.Text;

using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
#pragma warning disable 1591
  public abstract class PromptFileOptions
  {
    private string				m_caption;
	private string				m_dialogName;
	private string				m_filter;
	private int					m_filterIndex;
	private int					m_flags;
    private string				m_initialDirectory;
    private string				m_initialFileName;
    private string				m_message;
    private bool				m_showReadOnly;

    private protected PromptFileOptions(string message)
    {
      m_message			= message;
      m_flags			= 0;
      // FilterIndex starts at 1 rather than 0, and Flags starts at 0 with every option bit clear.
      m_filterIndex		= 1;
    }

    internal int Flags { get => m_flags; set => m_flags = value; }

	private protected bool ShowReadOnlyCore
	{
		get => m_showReadOnly;
		set => m_showReadOnly = value;
	}

	public bool AllowUrls
	{
		get => throw new NotSupportedException();
		set => throw new NotSupportedException();
	}

	public string DialogCaption { get { return GetDialogCaption(); } set { m_caption = value; } }
	public string DialogName { get { return GetDialogName(); } set { m_dialogName = value; } }
	public string Filter { get { return m_filter; } set { m_filter = value; } }
	public int FilterIndex { get { return m_filterIndex; } set { m_filterIndex = value; } }

	public string InitialDirectory
	{
		get => m_initialDirectory;
		set
		{
			// Null clears the directory. Otherwise trailing separators are trimmed and exactly one
			// is appended, so on a '/' platform both "docs//" and "docs" become "docs/".
			m_initialDirectory = null;
			if (value != null)
			{
				char c = Path.DirectorySeparatorChar;
				m_initialDirectory = value.TrimEnd(new char[] { c }) + c;
			}
		}
	}

	public string InitialFileName { get => m_initialFileName; set => m_initialFileName = value; }
	public string Message { get => m_message; set => m_message = value; }

	public bool PreferCommandLine
	{
		get => throw new NotSupportedException();
		set => throw new NotSupportedException();
	}

	internal string GetCommandLinePrompt()
	{
		return m_message;
	}

	/// <summary>
	/// Builds one '|' slot per pattern and skips pairs with an empty description, so
	/// "Drawings|*.dwg;*.dxf|All|*.*" gives "Drawings||All".
	/// </summary>
	internal string GetDescriptions()
	{
		if (m_filter == null) return null;
		string[] parts = m_filter.Split(new char[] { '|' });
		if (parts.Length % 2 != 0) throw new ArgumentException("Bad filter string");
		StringBuilder descriptions = new StringBuilder();

		for (int i = 0; i < parts.Length; i += 2)
		{
			if (parts[i].Length > 0)
			{
				if (descriptions.Length != 0) descriptions.Append('|');
				descriptions.Append(parts[i]);

				string[] patterns = parts[i + 1].Split(new char[] { ';' });
				for (int j = 0; j < patterns.Length - 1; j++) descriptions.Append('|');
            }
        }
        return descriptions.ToString();
    }

	private string GetDialogCaption()
	{
		if (m_caption != null) return m_caption;
		return m_message;
	}

	/// <summary>
	/// Falls back to the caption, then the message, with spaces turned into underscores, so a
	/// message of "Select file" on its own gives "Select_file".
	/// </summary>
	private string GetDialogName()
	{
		if (m_dialogName != null) return m_dialogName;

		string str;
		if (m_caption != null) str = m_caption;
		else str = m_message;
		if (str != null) str = str.Replace(" ", "_");
		return str;
	}

	/// <summary>
	/// Keeps every description, even empty ones, and strips the prefix from each pattern, so
	/// "Drawings|*.dwg;*.dxf|All|*.*" gives "Drawings|dwg;dxf,All|*".
	/// </summary>
	internal string GetExtensions()
	{
		if (m_filter == null) return null;

		StringBuilder builder = new StringBuilder();
		string[] parts = m_filter.Split(new char[] { '|' });
		int length = parts.Length;
		if (length % 2 != 0) throw new ArgumentException("Bad filter string");

		for (int i = 1; i < length; i += 2)
		{
			if (builder.Length != 0) builder.Append(",");

			// append the filter description to the command-line list
			builder.Append(parts[i - 1]);
			builder.Append("|");

			// iterate through the various extensions
			string[] patterns = parts[i].Split(new char[] { ';' });
			bool firstExtension = true;
			for (int j = 0; j < patterns.Length; j++)
			{
				string str = patterns[j];
				if (!firstExtension)
				{
					builder.Append(";");
				}
				firstExtension = false;

				// append an extension after trimming the leading "*."
				builder.Append(str.TrimStart(new char[] { ' ' }).Substring(2));
			}
		}

		return builder.ToString();
	}
  }
#pragma warning restore 1591
}
