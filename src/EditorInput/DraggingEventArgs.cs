/*
 * Event data for dragging: one type carries a prompt string fixed when it is constructed, and the
 * other exposes offset, pick point and prompt status as read-only properties.
 */
using System;

namespace LanlaZa.EditorInput
{
#pragma warning disable 1591

	public class DraggingEventArgs : EventArgs
	{
		private string m_prompt;

		public DraggingEventArgs(string prompt)
		{
			m_prompt = prompt;
		}

		public string Prompt
		{
			get
			{
				return m_prompt;
			}
		}
	}

	public class DraggingEndedEventArgs : EventArgs
	{
		public ValueType Offset
		{
			get;
		}

		public ValueType PickPoint
		{
			get;
		}

		public PromptStatus Status
		{
			get;
		}
	}

#pragma warning restore 1591
}
