/*
 * Event-data wrappers for prompt events, each holding one options or result object given to its
 * internal constructor and exposing it through a read-only property. Options wrappers carry a
 * prompt's settings, and result wrappers carry what the prompt returned. No wrapper copies or
 * checks its argument, so handlers get the exact reference that was passed in, null included.
 */
using System;

namespace LanlaZa.EditorInput
{
#pragma warning disable 1591

	public class PromptPointOptionsEventArgs : EventArgs
	{
		PromptPointOptions m_options;

		/// <summary>
		/// The constructor is internal, so only code in this assembly can build one, and the
		/// options object is kept as a reference rather than copied.
		/// </summary>
		internal PromptPointOptionsEventArgs(PromptPointOptions options)
		{
			m_options = options;
		}

		/// <summary>
		/// Each read returns the stored reference and never a new object.
		/// </summary>
		public PromptPointOptions Options
		{
			get
			{
				return m_options;
			}
		}
	}

	/// <summary>
	/// The distance, angle, string, double, integer, entity, keyword, nested-entity and selection
	/// options wrappers follow the same one-field pattern as the point wrapper.
	/// </summary>
	public class PromptDistanceOptionsEventArgs : EventArgs
	{
		PromptDistanceOptions m_options;

		internal PromptDistanceOptionsEventArgs(PromptDistanceOptions options)
		{
			m_options = options;
		}

		public PromptDistanceOptions Options
		{
			get
			{
				return m_options;
			}
		}
	}

	public class PromptAngleOptionsEventArgs : EventArgs
	{
		PromptAngleOptions m_options;

		internal PromptAngleOptionsEventArgs(PromptAngleOptions options)
		{
			m_options = options;
		}

		public PromptAngleOptions Options
		{
			get
			{
				return m_options;
			}
		}
	}

	public class PromptStringOptionsEventArgs : EventArgs
	{
		PromptStringOptions m_options;

		internal PromptStringOptionsEventArgs(PromptStringOptions options)
		{
			m_options = options;
		}

		public PromptStringOptions Options
		{
			get
			{
				return m_options;
			}
		}
	}

	public class PromptDoubleOptionsEventArgs : EventArgs
	{
		PromptDoubleOptions m_options;

		internal PromptDoubleOptionsEventArgs(PromptDoubleOptions options)
		{
			m_options = options;
		}

		public PromptDoubleOptions Options
		{
			get
			{
				return m_options;
			}
		}
	}

	public class PromptIntegerOptionsEventArgs : EventArgs
	{
		PromptIntegerOptions m_options;

		internal PromptIntegerOptionsEventArgs(PromptIntegerOptions options)
		{
			m_options = options;
		}

		public PromptIntegerOptions Options
		{
			get
			{
				return m_options;
			}
		}
	}

	public class PromptEntityOptionsEventArgs : EventArgs
	{
		PromptEntityOptions m_options;

		internal PromptEntityOptionsEventArgs(PromptEntityOptions options)
		{
			m_options = options;
		}

		public PromptEntityOptions Options
		{
			get
			{
				return m_options;
			}
		}
	}

	public class PromptKeywordOptionsEventArgs : EventArgs
	{
		PromptKeywordOptions m_options;

		internal PromptKeywordOptionsEventArgs(PromptKeywordOptions options)
		{
			m_options = options;
		}

		public PromptKeywordOptions Options
		{
			get
			{
				return m_options;
			}
		}
	}

	/// <summary>
	/// The nested-entity wrappers pair up, with the options here and
	/// PromptNestedEntityResultEventArgs for the outcome.
	/// </summary>
	public class PromptNestedEntityOptionsEventArgs : EventArgs
	{
		PromptNestedEntityOptions m_options;

		internal PromptNestedEntityOptionsEventArgs(PromptNestedEntityOptions options)
		{
			m_options = options;
		}

		public PromptNestedEntityOptions Options
		{
			get
			{
				return m_options;
			}
		}
	}

	/// <summary>
	/// The selection wrappers pair the same way with PromptSelectionResultEventArgs further down.
	/// </summary>
	public class PromptSelectionOptionsEventArgs : EventArgs
	{
		PromptSelectionOptions m_options;

		internal PromptSelectionOptionsEventArgs(PromptSelectionOptions options)
		{
			m_options = options;
		}

		public PromptSelectionOptions Options
		{
			get
			{
				return m_options;
			}
		}
	}

	/// <summary>
	/// The result wrappers mirror the options ones but expose Result instead of Options.
	/// </summary>
	public class PromptPointResultEventArgs : EventArgs
	{
		PromptPointResult m_result;

		internal PromptPointResultEventArgs(PromptPointResult result)
		{
			m_result = result;
		}

		public PromptPointResult Result
		{
			get
			{
				return m_result;
			}
		}
	}

	public class PromptDoubleResultEventArgs : EventArgs
	{
		PromptDoubleResult m_result;

		internal PromptDoubleResultEventArgs(PromptDoubleResult result)
		{
			m_result = result;
		}

		public PromptDoubleResult Result
		{
			get
			{
				return m_result;
			}
		}
	}

	/// <summary>
	/// Unlike the other result wrappers, this one types its field and property as the base
	/// PromptResult, so handlers see only PromptResult members unless they cast.
	/// </summary>
	public class PromptStringResultEventArgs : EventArgs
	{
		PromptResult m_result;

		/// <summary>
		/// It accepts any PromptResult, so nothing here ensures the value came from a string
		/// prompt.
		/// </summary>
		internal PromptStringResultEventArgs(PromptResult result)
		{
			m_result = result;
		}

		public PromptResult Result
		{
			get
			{
				return m_result;
			}
		}
	}

	public class PromptIntegerResultEventArgs : EventArgs
	{
		PromptIntegerResult m_result;

		internal PromptIntegerResultEventArgs(PromptIntegerResult result)
		{
			m_result = result;
		}

		public PromptIntegerResult Result
		{
			get
			{
				return m_result;
			}
		}
	}

	public class PromptEntityResultEventArgs : EventArgs
	{
		PromptEntityResult m_result;

		internal PromptEntityResultEventArgs(PromptEntityResult result)
		{
			m_result = result;
		}

		public PromptEntityResult Result
		{
			get
			{
				return m_result;
			}
		}
	}

	public class PromptNestedEntityResultEventArgs : EventArgs
	{
		PromptNestedEntityResult m_result;

		internal PromptNestedEntityResultEventArgs(PromptNestedEntityResult result)
		{
			m_result = result;
		}

		public PromptNestedEntityResult Result
		{
			get
			{
				return m_result;
			}
		}
	}

	/// <summary>
	/// This is the last of the result wrappers, and each result wrapper here has a matching handler
	/// delegate in PublicEvents.cs.
	/// </summary>
	public class PromptSelectionResultEventArgs : EventArgs
	{
		PromptSelectionResult m_result;

		internal PromptSelectionResultEventArgs(PromptSelectionResult result)
		{
			m_result = result;
		}

		public PromptSelectionResult Result
		{
			get
			{
				return m_result;
			}
		}
	}

#pragma warning restore 1591
}
