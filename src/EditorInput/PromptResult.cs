using System;

namespace LanlaZa.EditorInput
{
#pragma warning disable 1591
	/// <summary>
	/// Numbered as the host's own result codes, which the Editor passes on unchanged.
	/// </summary>
	public enum PromptStatus
	{
		Cancel = -5002,
		None = 5000,
		OK = 5100
	}

	/// <summary>
	/// The status of a prompt and the string the user gave.
	/// </summary>
	public class PromptResult
	{
		private PromptStatus m_status;
		private string m_stringResult;

		internal PromptResult(PromptStatus status, string stringResult)
		{
			m_status = status;
			m_stringResult = stringResult;
		}

		public PromptStatus Status
		{
			get
			{
				return m_status;
			}
		}

		public string StringResult
		{
			get
			{
				return m_stringResult;
			}
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}

	/// <summary>
	/// What a DragCallback returns: whether the sample changed.
	/// </summary>
	public enum SamplerStatus
	{
		OK,
		NoChange
	}

	// The options and results that the prompt event arguments carry; this library raises none of
	// those prompts, so they have no members.
	public class PromptPointOptions { }
	public class PromptDistanceOptions { }
	public class PromptAngleOptions { }
	public class PromptStringOptions { }
	public class PromptDoubleOptions { }
	public class PromptIntegerOptions { }
	public class PromptEntityOptions { }
	public class PromptKeywordOptions { }
	public class PromptNestedEntityOptions { }
	public class PromptSelectionOptions { }
	public class PromptPointResult { }
	public class PromptDoubleResult { }
	public class PromptIntegerResult { }
	public class PromptEntityResult { }
	public class PromptNestedEntityResult { }
	public class PromptSelectionResult { }
#pragma warning restore 1591
}
