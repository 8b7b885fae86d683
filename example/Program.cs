// Plays the host's part: a plug-in uses LanlaZa on a document, and the host reports input points,
// asks for file names on the console and closes the document.
using System;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.Geometry;

// Pointers to the locals below stay valid for the whole block, and the host reads them only during
// each InputPoint call.
unsafe
{
	Document document = new Document();

	// The first close is vetoed and the flag cleared, so the second close goes through; Document
	// clears its veto state at the start of each close.
	bool firstClose = true;
	document.BeginDocumentClose += (sender, e) =>
	{
		if (firstClose) e.Veto();
		firstClose = false;
	};

	// The address of this local stands for the host's draw context, and the handler compares the
	// wrapper's UnmanagedObject with it.
	long drawContext = 0;
	IntPtr hostDrawContext = (IntPtr)(&drawContext);
	document.Editor.PointMonitor += (sender, e) =>
	{
		InputPointContext context = e.Context;
		Console.WriteLine("Point monitor: raw " + Format(context.RawPoint) + ", computed " + Format(context.ComputedPoint)
			+ ", object snapped " + Format(context.ObjectSnappedPoint));
		// The keyboard point leaves draw_context null, which is why the null-conditional is there.
		Console.WriteLine("  history " + context.History + ", snap mask " + context.ObjectSnapMask
			+ ", point computed " + context.PointComputed
			+ ", draw context is the host's: " + (context.DrawContext?.UnmanagedObject == hostDrawContext));
	};

	// An object-snapped pick, then a point typed at the keyboard.
	OdGePoint3d raw = new OdGePoint3d { x = 1, y = 2, z = 0 };
	OdGePoint3d snapped = new OdGePoint3d { x = 1, y = 2.5, z = 0 };
	OdGePoint3d last = new OdGePoint3d();
	// A pick snapped to an end point: the computed and object-snapped points are the snapped
	// position, last_point is all zeros and the rest are the raw point.
	IcEdInputPoint picked = new IcEdInputPoint
	{
		raw_point = &raw, computed_point = &snapped, last_point = &last, gripped_point = &raw,
		cartesian_snapped_point = &raw, object_snapped_point = &snapped, draw_context = &drawContext,
		history = (int)PointHistoryBits.ObjectSnapped, object_snap_mask = (int)ObjectSnapMasks.End,
		point_computed = true
	};
	HostEditor.InputPoint(&picked);

	OdGePoint3d typed = new OdGePoint3d { x = 10, y = 20, z = 30 };
	// last_point refers to the earlier pick, and object_snap_mask stays 0 because nothing snapped.
	IcEdInputPoint keyboard = new IcEdInputPoint
	{
		raw_point = &typed, computed_point = &typed, last_point = &snapped, gripped_point = &typed,
		cartesian_snapped_point = &typed, object_snapped_point = &typed,
		history = (int)(PointHistoryBits.FromKeyboard | PointHistoryBits.LastPoint), point_computed = true
	};
	HostEditor.InputPoint(&keyboard);

	PromptOpenFileOptions open = new PromptOpenFileOptions("Select drawing");
	open.Filter = "Drawing|*.dwg;*.dxf|All|*.*";
	open.InitialDirectory = "/home/plans";
	// No initial file name is set, so an empty line answers None with no name.
	Print("Open", document.Editor.GetFileNameForOpen(open));

	PromptSaveFileOptions save = new PromptSaveFileOptions("Save drawing as");
	save.InitialDirectory = "/home/plans/";
	save.InitialFileName = "copy.dwg";
	// An empty line takes /home/plans/copy.dwg, and the end of input answers Cancel.
	Print("Save", document.Editor.GetFileNameForSave(save));

	Console.WriteLine("First close: " + (document.CloseAndDiscard() ? "closed" : "vetoed"));
	Console.WriteLine("Second close: " + (document.CloseAndDiscard() ? "closed" : "vetoed"));

	// The close took the editor's monitor off the host, so this report raises no handler.
	HostEditor.InputPoint(&keyboard);
	Console.WriteLine("Third input point reported after the close.");
}

static string Format(Point3d point)
{
	return "(" + point.X + ", " + point.Y + ", " + point.Z + ")";
}

static void Print(string prompt, PromptFileNameResult result)
{
	// With redirected input nothing echoes the answer, so this ends the prompt's line.
	if (Console.IsInputRedirected) Console.WriteLine();
	Console.WriteLine(prompt + " result: " + result.Status + " " + result.StringResult + ", read-only " + result.ReadOnly);
}
