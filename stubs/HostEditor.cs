// Stand-in for the CAD host's editor and its native input-point types, which are not rebuilt here.
// The host keeps the point monitors added to it and hands each input point it is given to all of
// them; its file prompt asks on the console.
using System;
using System.Collections.Generic;

public struct OdGePoint3d
{
	public double x;
	public double y;
	public double z;
}

public unsafe struct IcEdInputPoint
{
	public OdGePoint3d* raw_point;
	public OdGePoint3d* computed_point;
	public OdGePoint3d* last_point;
	public OdGePoint3d* gripped_point;
	public OdGePoint3d* cartesian_snapped_point;
	public OdGePoint3d* object_snapped_point;
	public void* draw_context;
	public int history;
	public int object_snap_mask;
	public int object_snap_overrides;
	public bool point_computed;
}

public struct IcEdInputPointMonitorResult
{
}

/// <summary>
/// A monitor the host calls back for each input point; userData is the monitor owner's own.
/// </summary>
public unsafe struct IcEdInputPointMonitor
{
	public delegate*<IcEdInputPoint*, IcEdInputPointMonitorResult*, IcEdInputPointMonitor*, void> monitorInputPoint;
	public IntPtr userData;
}

public static unsafe class HostEditor
{
	public const int Normal = 5100;
	public const int None = 5000;
	public const int Cancel = -5002;

	private static readonly List<IntPtr> s_monitors = new List<IntPtr>();

	public static void AddPointMonitor(IcEdInputPointMonitor* monitor)
	{
		lock (s_monitors) s_monitors.Add((IntPtr)monitor);
	}

	public static void RemovePointMonitor(IcEdInputPointMonitor* monitor)
	{
		lock (s_monitors) s_monitors.Remove((IntPtr)monitor);
	}

	/// <summary>
	/// Reports an input point to every monitor, each with its own result.
	/// </summary>
	public static void InputPoint(IcEdInputPoint* input)
	{
		IntPtr[] monitors;
		lock (s_monitors) monitors = s_monitors.ToArray();
		foreach (IntPtr pMonitor in monitors)
		{
			IcEdInputPointMonitor* monitor = (IcEdInputPointMonitor*)pMonitor;
			IcEdInputPointMonitorResult result = new IcEdInputPointMonitorResult();
			monitor->monitorInputPoint(input, &result, monitor);
		}
	}

	/// <summary>
	/// Asks for a file name on the console. The dialog's own values (name, descriptions, filter
	/// index, flags) have no use on a command line. An empty line takes the default name, the
	/// initial file name in the initial directory; the end of input cancels.
	/// </summary>
	public static int GetFileName(string prompt, string caption, string dialogName, string descriptions,
		string extensions, int filterIndex, string initialDirectory, string initialFileName, int flags,
		out string fileName, out bool readOnly)
	{
		string defaultName = initialFileName == null ? null : initialDirectory + initialFileName;
		Console.WriteLine(caption);
		Console.Write(prompt);
		if (extensions != null) Console.Write(" [" + extensions + "]");
		if (defaultName != null) Console.Write(" <" + defaultName + ">");
		Console.Write(": ");
		fileName = Console.ReadLine();
		readOnly = false;
		if (fileName == null) return Cancel;
		if (fileName.Length > 0) return Normal;
		fileName = defaultName;
		return defaultName == null ? None : Normal;
	}
}
