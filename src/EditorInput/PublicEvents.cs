/*
 * Declares the public enums and delegate types for editor input: object snap modes, point history
 * bits, a drag sampling callback, and a handler delegate for each prompt options and result
 * event-args type. The enums hold bit values, and InputPointContext casts native integers straight
 * into them, so a value read there may combine several members or match none.
 */
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace LanlaZa.EditorInput
{
	#pragma warning disable 1591

	/// <summary>
	/// Values are single bits from 1 to 2097152, listed alphabetically rather than by value, and
	/// they can be ORed together.
	/// </summary>
	public enum ObjectSnapMasks
	{
		AllowTangent = 131072,
		ApparentIntersection = 2048,
		Center = 4,
		DisablePerpendicular = 262144,
		End = 1,
		Immediate = 65536,
		Insertion = 0x40,
		Intersection = 0x20,
		Middle = 2,
		Near = 0x200,
		Node = 8,
		NoneOverride = 2097152,
		Perpendicular = 0x80,
		Quadrant = 0x10,
		Quick = 1024,
		RelativeCartesian = 524288,
		RelativePolar = 1048576,
		Tangent = 0x100
	}

	public enum PointHistoryBits
	{
		Aligned = 1024,
		AppFiltered = 2048,
		CartSnapped = 16,
		/// <summary>
		/// Equals XPending | YPending | ZPending: 65536 + 131072 + 262144 = 458752.
		/// </summary>
		CoordinatePending = 458752,
		CyclingPoint = 64,
		/// <summary>
		/// This value is zero, so test it by equality, because ANDing any value with 0 always gives
		/// 0.
		/// </summary>
		DidNotPick = 0,
		ForcedPick = 4096,
		FromKeyboard = 524288,
		Gripped = 8,
		LastPoint = 4,
		NotDigitizer = 2,
		NotInteractive = 1048576,
		ObjectSnapped = 128,
		Ortho = 32,
		PickAborted = 32768,
		/// <summary>
		/// Covers UsedPickBox | UsedObjectSnapBox | PickAborted: 8192 + 16384 + 32768 = 57344.
		/// </summary>
		PickMask = 57344,
		PolarAngle = 256,
		Tablet = 1,
		UsedObjectSnapBox = 16384,
		UsedPickBox = 8192,
		XPending = 65536,
		YPending = 131072,
		ZPending = 262144
	}

	/// <summary>
	/// Receives the current point, may replace the transform through ref, and returns a
	/// SamplerStatus.
	/// </summary>
	public delegate SamplerStatus DragCallback(Point3d current, ref Matrix3d xform);

	public delegate void DraggingEndedEventHandler(object sender, DraggingEndedEventArgs e);

	public delegate void DraggingEventHandler(object sender, DraggingEventArgs e);

	public delegate void PointMonitorEventHandler(object sender, PointMonitorEventArgs e);

	public delegate void PromptAngleOptionsEventHandler(object sender, PromptAngleOptionsEventArgs e);

	public delegate void PromptDistanceOptionsEventHandler(object sender, PromptDistanceOptionsEventArgs e);

	public delegate void PromptDoubleOptionsEventHandler(object sender, PromptDoubleOptionsEventArgs e);

	public delegate void PromptDoubleResultEventHandler(object sender, PromptDoubleResultEventArgs e);

	public delegate void PromptEntityOptionsEventHandler(object sender, PromptEntityOptionsEventArgs e);

	public delegate void PromptEntityResultEventHandler(object sender, PromptEntityResultEventArgs e);

	public delegate void PromptIntegerOptionsEventHandler(object sender, PromptIntegerOptionsEventArgs e);

	public delegate void PromptIntegerResultEventHandler(object sender, PromptIntegerResultEventArgs e);

	public delegate void PromptKeywordOptionsEventHandler(object sender, PromptKeywordOptionsEventArgs e);

	public delegate void PromptNestedEntityOptionsEventHandler(object sender, PromptNestedEntityOptionsEventArgs e);

	public delegate void PromptNestedEntityResultEventHandler(object sender, PromptNestedEntityResultEventArgs e);

	public delegate void PromptPointOptionsEventHandler(object sender, PromptPointOptionsEventArgs e);

	public delegate void PromptPointResultEventHandler(object sender, PromptPointResultEventArgs e);

	public delegate void PromptSelectionOptionsEventHandler(object sender, PromptSelectionOptionsEventArgs e);

	public delegate void PromptSelectionResultEventHandler(object sender, PromptSelectionResultEventArgs e);

	public delegate void PromptStringOptionsEventHandler(object sender, PromptStringOptionsEventArgs e);

	public delegate void PromptStringResultEventHandler(object sender, PromptStringResultEventArgs e);

	#pragma warning restore 1591
}
