using System;

using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
	#pragma warning disable 1591

	/// <summary>
	/// Encapsulates the file names provided by the user in response to a request
	/// for file name.
	/// </summary>

	public class PromptFileNameResult : PromptResult
	{
		private string[] m_files;
		private bool m_readOnly;

		/// <summary>
		/// Created only inside the library. The status and the chosen file name go to the base
		/// result, and only the read-only flag is stored here.
		/// </summary>
		internal PromptFileNameResult(PromptStatus eStatus, string strFile, bool readOnly) :
			base(eStatus, strFile)
		{
			// If storing the flag throws, the base result is disposed before rethrowing, so a
			// half-built result does not stay open.
			try
			{
				this.m_readOnly = readOnly;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public string ToString(IFormatProvider provider)
		{
			return null;
		}

		public override string ToString()
		{
			return null;
		}
		/// <summary>
		/// When the dialog is an Open dialog, true if Read Only option is checked,
		/// false if the option is not checked.
		/// </summary>

		public bool ReadOnly
		{
			get
			{
				return m_readOnly;
			}
		}
	}

	#pragma warning restore 1591
}
