// Stand-in for the Teigha libraries: only the types and members that LanlaZa uses.
using System;

namespace Teigha.Geometry
{
	public struct Point3d
	{
		public Point3d(double x, double y, double z)
		{
			X = x;
			Y = y;
			Z = z;
		}

		public double X { get; }
		public double Y { get; }
		public double Z { get; }
	}

	public class Curve3d
	{
	}

	public struct Matrix3d
	{
	}
}

namespace Teigha.DatabaseServices
{
	public struct FullSubentityPath
	{
	}
}

namespace Teigha.Runtime
{
	public class RXObject
	{
		protected RXObject(IntPtr unmanagedPointer, bool autoDelete)
		{
			UnmanagedObject = unmanagedPointer;
		}

		public IntPtr UnmanagedObject { get; }

		/// <summary>
		/// Wraps a native object, or gives null for a null pointer. The stand-in knows one native
		/// class, the draw context, so every wrapper is a ViewportDraw; it never deletes the object.
		/// </summary>
		public static RXObject Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			if (unmanagedPointer == IntPtr.Zero) return null;
			return new Teigha.GraphicsInterface.ViewportDraw(unmanagedPointer, autoDelete);
		}
	}
}

namespace Teigha.GraphicsInterface
{
	public class ViewportDraw : Teigha.Runtime.RXObject
	{
		internal ViewportDraw(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
