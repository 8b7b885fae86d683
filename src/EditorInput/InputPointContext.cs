/*
 * Reads a native input-point record through a raw pointer, one field per property access, so each
 * read reflects the record's current contents. Point fields are pointers to native points, and
 * their x, y and z are copied into a new Point3d. Integer fields are cast to the snap-mask and
 * history enums. Dispose only clears the pointer and frees nothing, so the record must outlive
 * every read, and no property may be read after Dispose.
 */
using System;

using LanlaZa.ApplicationServices;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using Teigha.Runtime;

namespace LanlaZa.EditorInput
{
	#pragma warning disable 1591

	public class InputPointContext : IDisposable
	{
		/// <summary>
		/// Every getter dereferences this without a null check, so it must stay valid from
		/// construction until Dispose.
		/// </summary>
		unsafe private IcEdInputPoint* m_pInputPoint;
		private Curve3d[] m_pAlignmentPaths;
		private FullSubentityPath[] m_pKeyEntities;
		private FullSubentityPath[] m_pPickedEntities;

		unsafe internal InputPointContext(IcEdInputPoint* pInputPoint)
		{
			m_pInputPoint = pInputPoint;
			m_pAlignmentPaths = null;
			m_pKeyEntities = null;
			m_pPickedEntities = null;
		}

		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				m_pInputPoint = null;
			}
		}

		public unsafe Point3d CartesianSnappedPoint
		{
			get
			{
				// The record stores a pointer to the point rather than the point itself, which is
				// why there is a second dereference.
				OdGePoint3d* pointRef = this.m_pInputPoint->cartesian_snapped_point;
				return new Point3d(pointRef->x, pointRef->y, pointRef->z);
			}
		}

		public unsafe Point3d ComputedPoint
		{
			get
			{
				OdGePoint3d* pointRef = this.m_pInputPoint->computed_point;
				return new Point3d(pointRef->x, pointRef->y, pointRef->z);
			}
		}

		public Document Document
		{
			get
			{
				return null;
			}
		}

		public unsafe ViewportDraw DrawContext
		{
			get
			{
				// The native draw context gets a managed RXObject wrapper, and the as-cast yields
				// null when that wrapper is not a ViewportDraw.
				return RXObject.Create(new IntPtr(m_pInputPoint->draw_context), false) as ViewportDraw;
			}
		}

		public unsafe Point3d GrippedPoint
		{
			get
			{
				OdGePoint3d* pointRef = this.m_pInputPoint->gripped_point;
				return new Point3d(pointRef->x, pointRef->y, pointRef->z);
			}
		}

		public unsafe PointHistoryBits History
		{
			get
			{
				// The native integer is cast without any check, so the result may be an OR of
				// several members or a number that no member names.
				return (PointHistoryBits)this.m_pInputPoint->history;
			}
		}

		public unsafe Point3d LastPoint
		{
			get
			{
				OdGePoint3d* pointRef = this.m_pInputPoint->last_point;
				return new Point3d(pointRef->x, pointRef->y, pointRef->z);
			}
		}

		public unsafe ObjectSnapMasks ObjectSnapMask
		{
			get
			{
				return (ObjectSnapMasks)this.m_pInputPoint->object_snap_mask;
			}
		}

		public unsafe ObjectSnapMasks ObjectSnapOverrides
		{
			get
			{
				return (ObjectSnapMasks)this.m_pInputPoint->object_snap_overrides;
			}
		}

		public unsafe Point3d ObjectSnappedPoint
		{
			get
			{
				OdGePoint3d* pointRef = this.m_pInputPoint->object_snapped_point;
				return new Point3d(pointRef->x, pointRef->y, pointRef->z);
			}
		}

		public unsafe bool PointComputed
		{
			get
			{
				return m_pInputPoint->point_computed;
			}
		}

		public unsafe Point3d RawPoint
		{
			get
			{
				OdGePoint3d* pointRef = this.m_pInputPoint->raw_point;
				return new Point3d(pointRef->x, pointRef->y, pointRef->z);
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	#pragma warning restore 1591

}
