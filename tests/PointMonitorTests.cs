/*
 * Checks that a point the host reports reaches the document's PointMonitor handler, with every
 * field of the native input point read back unchanged. It also checks that the event args stop
 * working once the handler returns, and that closing the document takes its monitor off the host.
 */
using System;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.Geometry;
using Xunit;

public unsafe class PointMonitorTests
{
	[Fact]
	public void TheHandlerReadsTheHostsInputPointUntilTheDocumentCloses()
	{
		// Each point has its own coordinates, so a field read from the wrong pointer fails its
		// assertion.
		OdGePoint3d raw = new OdGePoint3d { x = 1, y = 2, z = 3 };
		OdGePoint3d computed = new OdGePoint3d { x = 4, y = 5, z = 6 };
		OdGePoint3d last = new OdGePoint3d { x = 7, y = 8, z = 9 };
		OdGePoint3d gripped = new OdGePoint3d { x = 10, y = 11, z = 12 };
		OdGePoint3d cartesian = new OdGePoint3d { x = 13, y = 14, z = 15 };
		OdGePoint3d snapped = new OdGePoint3d { x = 16, y = 17, z = 18 };
		long drawContext = 0;
		IntPtr hostDrawContext = (IntPtr)(&drawContext);
		// The snap overrides are set to Near, apart from the mask, so the test shows that the two
		// are read from separate fields.
		IcEdInputPoint input = new IcEdInputPoint
		{
			raw_point = &raw, computed_point = &computed, last_point = &last, gripped_point = &gripped,
			cartesian_snapped_point = &cartesian, object_snapped_point = &snapped, draw_context = &drawContext,
			history = (int)(PointHistoryBits.ObjectSnapped | PointHistoryBits.Gripped),
			object_snap_mask = (int)(ObjectSnapMasks.End | ObjectSnapMasks.Tangent),
			object_snap_overrides = (int)ObjectSnapMasks.Near, point_computed = true
		};

		Document document = new Document();
		int calls = 0;
		PointMonitorEventArgs seen = null;
		document.Editor.PointMonitor += (sender, e) =>
		{
			calls++;
			seen = e;
			InputPointContext context = e.Context;
			Assert.Equal(new Point3d(1, 2, 3), context.RawPoint);
			Assert.Equal(new Point3d(4, 5, 6), context.ComputedPoint);
			Assert.Equal(new Point3d(7, 8, 9), context.LastPoint);
			Assert.Equal(new Point3d(10, 11, 12), context.GrippedPoint);
			Assert.Equal(new Point3d(13, 14, 15), context.CartesianSnappedPoint);
			Assert.Equal(new Point3d(16, 17, 18), context.ObjectSnappedPoint);
			Assert.Equal(PointHistoryBits.ObjectSnapped | PointHistoryBits.Gripped, context.History);
			Assert.Equal(ObjectSnapMasks.End | ObjectSnapMasks.Tangent, context.ObjectSnapMask);
			Assert.Equal(ObjectSnapMasks.Near, context.ObjectSnapOverrides);
			Assert.True(context.PointComputed);
			Assert.Equal(hostDrawContext, context.DrawContext.UnmanagedObject);
			Assert.Empty(e.GetAlignmentPaths());
			// Each list getter returns the same instance on repeated calls, not a new empty one.
			Assert.Same(e.GetAlignmentPaths(), e.GetAlignmentPaths());
			Assert.Empty(e.GetKeyPointEntities());
			Assert.Same(e.GetKeyPointEntities(), e.GetKeyPointEntities());
			Assert.Empty(e.GetPickedEntities());
			Assert.Same(e.GetPickedEntities(), e.GetPickedEntities());
		};

		HostEditor.InputPoint(&input);
		// Documents that other tests leave open still have monitors on the host, but with no
		// handler their callback returns at once, so only this handler counts.
		Assert.Equal(1, calls);
		// The args were disposed when the handler returned, and reading through them afterwards
		// throws NullReferenceException.
		Assert.Throws<NullReferenceException>(() => seen.Context.RawPoint);

		document.CloseAndDiscard();
		// After the close, the same report reaches no handler, so the count stays at 1.
		HostEditor.InputPoint(&input);
		Assert.Equal(1, calls);
	}
}
