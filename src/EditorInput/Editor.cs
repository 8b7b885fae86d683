/*
 * Connects a document's editor to the host's input-point monitoring and to its file prompts. The
 * constructor allocates a GCHandle to the editor and a zeroed native monitor. The monitor's
 * callback is the static MonitorInputPoint, and its userData is that handle. The constructor then
 * adds the monitor to the host. The callback turns userData back into the editor and raises
 * PointMonitor. Close undoes these steps. The file prompts pass the options' values to the host.
 */
using System;
using System.Runtime.InteropServices;

namespace LanlaZa.EditorInput
{
#pragma warning disable 1591
	/// <summary>
	/// A document's editor. Its monitor stays added to the host's editor until the document closes,
	/// and each input point the host reports raises PointMonitor.
	/// </summary>
	public sealed class Editor
	{
		unsafe private IcEdInputPointMonitor* m_pMonitor;
		/// <summary>
		/// Keeps the editor reachable from the native userData for as long as the monitor is added.
		/// </summary>
		private GCHandle m_self;

		unsafe internal Editor()
		{
			m_self = GCHandle.Alloc(this);
			m_pMonitor = (IcEdInputPointMonitor*)NativeMemory.AllocZeroed((nuint)sizeof(IcEdInputPointMonitor));
			// A static function pointer carries no editor, so the callback finds it through
			// userData.
			m_pMonitor->monitorInputPoint = &MonitorInputPoint;
			m_pMonitor->userData = GCHandle.ToIntPtr(m_self);
			HostEditor.AddPointMonitor(m_pMonitor);
		}

		public event PointMonitorEventHandler PointMonitor;

		/// <summary>
		/// Takes the monitor off the host; called once, when the document closes.
		/// </summary>
		unsafe internal void Close()
		{
			// The host's list loses the pointer before its memory is freed, and the handle is
			// freed only once no callback can reach it.
			HostEditor.RemovePointMonitor(m_pMonitor);
			NativeMemory.Free(m_pMonitor);
			m_pMonitor = null;
			m_self.Free();
		}

		private static unsafe void MonitorInputPoint(IcEdInputPoint* pInput, IcEdInputPointMonitorResult* pResult, IcEdInputPointMonitor* pMonitor)
		{
			Editor editor = (Editor)GCHandle.FromIntPtr(pMonitor->userData).Target;
			PointMonitorEventHandler handler = editor.PointMonitor;
			// With no handler, no event args are built.
			if (handler == null) return;
			// The args are disposed when the handler returns, so a handler cannot use them
			// afterwards.
			using (PointMonitorEventArgs e = new PointMonitorEventArgs(pInput, pResult, pMonitor))
			{
				handler(editor, e);
			}
		}

		public PromptFileNameResult GetFileNameForOpen(PromptOpenFileOptions options)
		{
			return GetFileName(options);
		}

		public PromptFileNameResult GetFileNameForSave(PromptSaveFileOptions options)
		{
			return GetFileName(options);
		}

		private static PromptFileNameResult GetFileName(PromptFileOptions options)
		{
			string fileName;
			bool readOnly;
			// The host's code is cast unchanged: 5100 becomes OK, 5000 None and -5002 Cancel.
			int status = HostEditor.GetFileName(options.GetCommandLinePrompt(), options.DialogCaption,
				options.DialogName, options.GetDescriptions(), options.GetExtensions(), options.FilterIndex,
				options.InitialDirectory, options.InitialFileName, options.Flags, out fileName, out readOnly);
			return new PromptFileNameResult((PromptStatus)status, fileName, readOnly);
		}
	}
#pragma warning restore 1591
}
