using System;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Globalization;


namespace NR4B
{
	public class VectorS
	{
        /// <summary>
        /// Protected so derived types such as QuaternionS and PointS can reach the component
        /// storage directly.
        /// </summary>
        protected float[] Values;
        /// <summary>
        /// NoInlining keeps the JIT from inlining this member, so each call stays a real call; the
        /// same attribute appears on every member below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VectorS(int dim)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS(float[] v)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS(int dim, float value)
		{
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VectorS(object noObj, params float[] values)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS(MatrixS m)
		{
		}

		/// <summary>
		/// Getter-only auto-property, so the dimension can be assigned only inside a constructor
		/// and is fixed for the life of the instance.
		/// </summary>
		public int Dim { [MethodImpl(MethodImplOptions.NoInlining)] get; }

		public float this[int i]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return default(float);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Virtual, so QuaternionS can map X, Y, Z and W onto its own component layout; code
		/// holding a VectorS reference gets the override.
		/// </summary>
		public virtual float X
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return default(float);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public virtual float Y
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return default(float);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public virtual float Z
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return default(float);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public virtual float W
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return default(float);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Implicit, so a VectorS can be passed wherever a float[] is expected with no cast at the
		/// call site.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static implicit operator float[](VectorS v)
		{
            return default(float[]);
		}

		public VectorS Inverse { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(VectorS); } }

        public float Square { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(float); } }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyFrom(float[] values)
		{
		}

		/// <summary>
		/// This overload takes a double[] target, which lets callers fill double-precision buffers
		/// from the float components.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyTo(Double[] values)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS Copy()
		{
            return default(VectorS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyTo(float[] dst)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Copy(VectorS srcVector)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Fill(int start, int count, float fillValue)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Fill(float fillValue)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS ExtractVector(int startIndex, int length)
		{
            return default(VectorS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Push(MatrixS m, int startIndex)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Push(VectorS srcVector, int startIndex)
		{
		}

		/// <summary>
		/// srcEndIndex defaults to 0 when the caller omits it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Push(VectorS srcVector, int dstIndex, int srcStartIndex, int srcEndIndex = 0)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Pull(MatrixS m, int startIndex)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator +(VectorS a, VectorS b) { return default(VectorS); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator +(VectorS a, float value)
		{
            return default(VectorS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Add(VectorS a, VectorS b)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Add(int start, int count, VectorS b, int start_b)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public  void Add(VectorS b, int start_b)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Add(VectorS b)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator -(VectorS a, VectorS b)
		{
            return default(VectorS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator -(VectorS a)
		{
            return default(VectorS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator -(VectorS a, float value)
		{
            return default(VectorS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Sub(VectorS a, VectorS b)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Sub(int start, int count, VectorS b, int start_b)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Sub(VectorS b, int start_b)
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Sub(VectorS b)
		{
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VectorS operator *(VectorS v, float a)
		{
            return default(VectorS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator *(float a, VectorS v)
		{
            return default(VectorS);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator *(MatrixS m, VectorS v)
		{
            return default(VectorS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator *(VectorS v, MatrixS m)
		{
            return default(VectorS);
		}

        /// <summary>
        /// Vector times vector yields a float scalar rather than a vector, unlike the scalar and
        /// matrix overloads above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float operator *(VectorS v1, VectorS v2)
		{
            return default(float);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator /(VectorS v, float div)
		{
            return default(VectorS);
		}

        /// <summary>
        /// Cross product
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VectorS operator ^(VectorS v1, VectorS v2) { return default(VectorS); }


        /// <summary>
        /// Instance method that returns nothing, unlike the Inverse property above, which returns a
        /// VectorS.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Inverse1()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Scale(float scale)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float Average()
		{
            return default(float);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS Multiply(VectorS v)
		{
            return default(VectorS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS LeftMultiply(MatrixS matrix)
		{
            return default(VectorS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LeftMultiply(MatrixS matrix, VectorS result)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS RightMultiply(MatrixS matrix)
		{
            return default(VectorS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RightMultiply(MatrixS matrix, VectorS result)
		{
		}

		/// <summary>
		/// startIndex defaults to 0, so a call with no argument covers the vector from its first
		/// component.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public float Norm(int startIndex = 0) { return default(float); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float NormSq(int startIndex = 0) { return default(float); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float NormSq(VectorS sigma) { return default(float); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float Normalize() { return default(float); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS GetNormalized() { return default(VectorS); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float Dot(VectorS v2, int startIndex = 0) { return default(float); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float Dot(float[] v2, int startIndex = 0) { return default(float); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Dot(VectorS v1, VectorS v2, int startIndex = 0) { return default(float); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS Cross(VectorS v2) { return default(VectorS); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS Cross(VectorS v1, VectorS v2) { return default(VectorS); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Sinus(VectorS a, VectorS b) { return default(float); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Cosinus(VectorS a, VectorS b) { return default(float); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float AngleInRdBetween(VectorS a, VectorS b) { return default(float); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float AngleInDgBetween(VectorS a, VectorS b) { return default(float); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float AngleInRdBetween3Points(VectorS startPoint, VectorS endPoint1, VectorS endPoint2) { return default(float); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float AngleInDgBetween3Points(VectorS startPoint, VectorS endPoint1, VectorS endPoint2) { return default(float); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float Min() { return default(float); }

		public int IndexOfMin { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(int); } }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float MinAbs() { return default(float); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public float Max() { return default(float); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public float Max(int offset) { return default(float); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public float MaxAbs() { return default(float); }

        /// <summary>
        /// The int return and the out value are two separate results, so callers must read both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public int SmallestValue (out Single smallest)
		{
			smallest = default;
			return default;
		} // SmallestValue

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int BiggestValue (out Single biggest)
		{
			biggest = default;
			return default;
		} // BiggestValue

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int SmallestPValue (out Single smallest)
		{
			smallest = default;
			return default;
		} // SmallestPValue

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int ClosestToValue (ref Single closest)
		{
			return default;
		} // ClosestToValue

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
            return default(string);
		}

		/// <summary>
		/// Converts to a vector with a dim+1 filled with the vector data, for homogeneous coordinates
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS ToVectorDimPlus_1()
		{
            return default(VectorS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS ToVectorDimMinus_1()
		{
            return default(VectorS);
		}

		/// <summary>
		///https://en.wikipedia.org/wiki/Outer_product
		///Example: 
		///column vector * row vector
		///[1; 2] * [4 5 6] = [1*4,1*5,1*6; 2*4,2*5,2*6]
		/// 
		/// Takes a vector of size N an N > 1.
		/// The result is a matrix of size N x N.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MatrixS OuterProduct()
		{
            return default(MatrixS);
		}

		/// <summary>
		/// Private; the public AveVar overloads are static and take raw float[] or
		/// List&lt;float&gt; data instead of a VectorS.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private float AverageAndVariance(out float variance)
		{
			variance = default(float);
            return default(float);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float AveVar(float[] data, out float variance)
		{
			variance = default(float);
			return default(float);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float AveVar(List<float> data, out float variance)
		{
			variance = default(float);
			return default(float);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void WriteTo(XmlWriter writer, string elementName, NumberFormatInfo format)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS ReadFrom(XmlReader reader)
		{
            return default(VectorS);
		}
    }
}
