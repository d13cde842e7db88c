/*
 * Treats a VectorS as a point: the distance to another point is the norm of their difference, and
 * copies and XML reads come back as PointS.
 */
using System.Xml;
using System.Runtime.CompilerServices;


namespace NR4B
{
    public partial class PointS : VectorS
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PointS(params float[] coordinates) : base(coordinates)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float DistanceTo(PointS anotherPoint)
		{
			return (this - anotherPoint).Norm();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public new PointS Copy()
		{
			return new PointS(Values);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static new PointS ReadFrom(XmlReader reader)
		{
			return new PointS(VectorS.ReadFrom(reader));
		}
    }
}
