/*
 * Holds a fixed-length float vector and builds vector algebra on a small set of in-place
 * primitives. Operators such as +, -, * and / copy the left operand with Copy and then run Add,
 * Sub or Scale on the copy, so operands are never changed, while the named in-place methods
 * overwrite this instance. Norms, normalization and angles all reduce to Dot, which walks this
 * instance's components from a start index, so the left operand's Dim sets how many components are
 * read. Matrices are exchanged row by row through Push and Pull, and text goes out through
 * ToString or WriteTo as space-separated numbers that ReadFrom parses back. Because Copy is not
 * virtual, every operator here returns a plain VectorS even when given a derived instance.
 */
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
			Dim = dim;
			// New float arrays start zeroed, so this gives a zero vector of length dim.
			Values = new float[dim];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS(float[] v)
		{
			Dim = v.Length;
			// Cloning gives the vector its own storage, so later writes to the caller's array do
			// not reach it.
			Values = (float[])v.Clone();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS(int dim, float value)
		{
			Dim = dim;
			Values = new float[dim];
			Array.Fill(Values, value);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VectorS(object noObj, params float[] values)
        {
            // The first argument is never read; callers in this code pass null and list the
            // components after it.
            Dim = values.Length;
            Values = (float[])values.Clone();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS(MatrixS m)
		{
			// A 2 x 3 matrix gives Dim 6, and Push lays it out row by row as m00 m01 m02 m10 m11
			// m12.
			Dim = m.Rows * m.Columns;
			Values = new float[Dim];
			Push(m, 0);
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
				// Every constructor sets Values.Length to Dim, so an index outside 0..Dim-1 throws
				// IndexOutOfRangeException.
				return Values[i];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				Values[i] = value;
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
				return Values[0];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				Values[0] = value;
			}
		}

		public virtual float Y
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Values[1];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				Values[1] = value;
			}
		}

		public virtual float Z
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Values[2];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				Values[2] = value;
			}
		}

		public virtual float W
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// W is the fourth slot here, while QuaternionS overrides W to slot 0; reading W on
				// a vector with fewer than four components throws.
				return Values[3];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				Values[3] = value;
			}
		}

		/// <summary>
		/// Implicit, so a VectorS can be passed wherever a float[] is expected with no cast at the
		/// call site.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static implicit operator float[](VectorS v)
		{
			// Hands out the live array rather than a copy, so writes through the result change
			// this vector.
			return v.Values;
		}

		/// <summary>
		/// Takes the reciprocal of each component on a copy; a zero component becomes infinity.
		/// Copy here is the VectorS version, so the result is a plain VectorS.
		/// </summary>
		public VectorS Inverse { [MethodImpl(MethodImplOptions.NoInlining)] get { VectorS inverse = Copy(); inverse.Inverse1(); return inverse; } }

        /// <summary>
        /// Sum of squared components, not a component-wise square.
        /// </summary>
        public float Square { [MethodImpl(MethodImplOptions.NoInlining)] get { return NormSq(); } }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyFrom(float[] values)
		{
			// Reads exactly Dim values; a longer source has its tail ignored and a shorter one
			// throws.
			Array.Copy(values, Values, Dim);
		}

		/// <summary>
		/// This overload takes a double[] target, which lets callers fill double-precision buffers
		/// from the float components.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyTo(Double[] values)
		{
			// Each float is widened to double; values must have room for Dim entries.
			for (int i = 0; i < Dim; i++)
				values[i] = Values[i];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS Copy()
		{
			// The constructor clones Values, so the copy shares no storage with this vector.
			return new VectorS(Values);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyTo(float[] dst)
		{
			Array.Copy(Values, dst, Dim);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Copy(VectorS srcVector)
		{
			Array.Copy(srcVector.Values, Values, Dim);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Fill(int start, int count, float fillValue)
		{
			Array.Fill(Values, fillValue, start, count);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Fill(float fillValue)
		{
			Array.Fill(Values, fillValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS ExtractVector(int startIndex, int length)
		{
			// The range end is exclusive: ExtractVector(1, 2) on [a b c d] gives [b c].
			return new VectorS(Values[startIndex..(startIndex + length)]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Push(MatrixS m, int startIndex)
		{
			// startIndex advances once per element, so Rows * Columns slots from startIndex must
			// fit in Values.
			for (int r = 0; r < m.Rows; r++)
				for (int c = 0; c < m.Columns; c++)
					Values[startIndex++] = m[r, c];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Push(VectorS srcVector, int startIndex)
		{
			Push(srcVector, startIndex, 0);
		}

		/// <summary>
		/// srcEndIndex defaults to 0 when the caller omits it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Push(VectorS srcVector, int dstIndex, int srcStartIndex, int srcEndIndex = 0)
		{
			// An end of 0 means up to the source's end, so Push(src, 2, 1) with src.Dim 4 copies
			// src[1..3] into this[2..4].
			int end = srcEndIndex == 0 ? srcVector.Dim : srcEndIndex;
			Array.Copy(srcVector.Values, srcStartIndex, Values, dstIndex, end - srcStartIndex);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Pull(MatrixS m, int startIndex)
		{
			// The mirror of Push(MatrixS, int): fills the matrix row by row from Values starting
			// at startIndex.
			for (int r = 0; r < m.Rows; r++)
				for (int c = 0; c < m.Columns; c++)
					m[r, c] = Values[startIndex++];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator +(VectorS a, VectorS b)
		{
			// The result has a's length, so b needs at least that many components.
			VectorS sum = a.Copy();
			sum.Add(b);
			return sum;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator +(VectorS a, float value)
		{
			// Starts from a vector filled with value and adds a, so [1, 2] + 3 gives [4, 5].
			VectorS sum = new VectorS(a.Dim, value);
			sum.Add(a);
			return sum;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Add(VectorS a, VectorS b)
		{
			// This instance is overwritten with a first, so passing this instance as b adds a to
			// itself.
			Copy(a);
			Add(b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Add(int start, int count, VectorS b, int start_b)
		{
			for (int i = 0; i < count; i++)
				Values[start + i] += b.Values[start_b + i];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public  void Add(VectorS b, int start_b)
		{
			// Adds b[start_b] through b[start_b + Dim - 1] onto every component of this vector.
			Add(0, Dim, b, start_b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Add(VectorS b)
		{
			Add(0, Dim, b, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator -(VectorS a, VectorS b)
		{
			VectorS difference = a.Copy();
			difference.Sub(b);
			return difference;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator -(VectorS a)
		{
			// Negation reuses scaling by -1 and returns a new VectorS.
			return a * -1f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator -(VectorS a, float value)
		{
			// Subtracting a scalar is adding its negation, through the broadcast + above.
			return a + -value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Sub(VectorS a, VectorS b)
		{
			// Same order as Add(a, b): this takes a's values before b is subtracted.
			Copy(a);
			Sub(b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Sub(int start, int count, VectorS b, int start_b)
		{
			for (int i = 0; i < count; i++)
				Values[start + i] -= b.Values[start_b + i];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Sub(VectorS b, int start_b)
		{
			Sub(0, Dim, b, start_b);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Sub(VectorS b)
		{
			Sub(0, Dim, b, 0);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VectorS operator *(VectorS v, float a)
		{
			VectorS product = v.Copy();
			product.Scale(a);
			return product;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator *(float a, VectorS v)
		{
			return v * a;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator *(MatrixS m, VectorS v)
		{
			// A column vector on the right: the result has matrix.Rows components and this vector
			// needs at least matrix.Columns.
			return v.LeftMultiply(m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator *(VectorS v, MatrixS m)
		{
			// A row vector on the left: the result has matrix.Columns components.
			return v.RightMultiply(m);
		}

        /// <summary>
        /// Vector times vector yields a float scalar rather than a vector, unlike the scalar and
        /// matrix overloads above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float operator *(VectorS v1, VectorS v2)
		{
			return Dot(v1, v2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS operator /(VectorS v, float div)
		{
			VectorS quotient = v.Copy();
			// Division is per component; a zero divisor yields infinities or NaN rather than an
			// exception.
			for (int i = 0; i < quotient.Dim; i++)
				quotient.Values[i] /= div;
			return quotient;
		}

        /// <summary>
        /// Cross product
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VectorS operator ^(VectorS v1, VectorS v2) { return new VectorS(null, v1.Y * v2.Z - v1.Z * v2.Y, v1.Z * v2.X - v1.X * v2.Z, v1.X * v2.Y - v1.Y * v2.X); }


        /// <summary>
        /// Instance method that returns nothing, unlike the Inverse property above, which returns a
        /// VectorS.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Inverse1()
		{
			// In place, unlike the Inverse property; a zero component becomes infinity.
			for (int i = 0; i < Dim; i++)
				Values[i] = 1f / Values[i];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Scale(float scale)
		{
			for (int i = 0; i < Dim; i++)
				Values[i] *= scale;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float Average()
		{
			float sum = 0f;
			// Sums over the whole array; for Dim 0 this is 0 / 0, giving NaN.
			foreach (float value in Values)
				sum += value;
			return sum / Dim;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS Multiply(VectorS v)
		{
			// Component-wise product; v must have at least Dim components.
			VectorS product = Copy();
			for (int i = 0; i < Dim; i++)
				product.Values[i] *= v.Values[i];
			return product;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS LeftMultiply(MatrixS matrix)
		{
			VectorS result = new VectorS(matrix.Rows);
			LeftMultiply(matrix, result);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LeftMultiply(MatrixS matrix, VectorS result)
		{
			// result[r] is the sum over c of matrix[r, c] * Values[c], so [[1, 2], [3, 4]] times
			// [5, 6] gives [17, 39]. Passing this instance as result would overwrite components
			// still being read.
			for (int r = 0; r < matrix.Rows; r++)
			{
				float sum = 0f;
				for (int c = 0; c < matrix.Columns; c++)
					sum += matrix[r, c] * Values[c];
				result.Values[r] = sum;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS RightMultiply(MatrixS matrix)
		{
			VectorS result = new VectorS(matrix.Columns);
			RightMultiply(matrix, result);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RightMultiply(MatrixS matrix, VectorS result)
		{
			// result[c] is the sum over r of Values[r] * matrix[r, c], so [5, 6] times [[1, 2],
			// [3, 4]] gives [23, 34].
			for (int c = 0; c < matrix.Columns; c++)
			{
				float sum = 0f;
				for (int r = 0; r < matrix.Rows; r++)
					sum += Values[r] * matrix[r, c];
				result.Values[c] = sum;
			}
		}

		/// <summary>
		/// startIndex defaults to 0, so a call with no argument covers the vector from its first
		/// component.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public float Norm(int startIndex = 0) { return MathF.Sqrt(NormSq(startIndex)); }

		/// <summary>
		/// A start index skips leading components; QuaternionS calls Norm(1) on (w, x, y, z) to get
		/// the length of x, y, z only.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public float NormSq(int startIndex = 0) { return Dot(this, startIndex); }

		/// <summary>
		/// Divides each component by its sigma before squaring: [2, 6] with sigma [1, 3] becomes
		/// [2, 2], giving 8.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public float NormSq(VectorS sigma) { return Multiply(sigma.Inverse).NormSq(); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float Normalize()
		{
			// Returns the length before scaling; a zero vector scales by +Infinity and every
			// component becomes NaN.
			float norm = Norm();
			Scale(1f / norm);
			return norm;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS GetNormalized()
		{
			VectorS normalized = Copy();
			normalized.Normalize();
			return normalized;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float Dot(VectorS v2, int startIndex = 0) { return Dot(v2.Values, startIndex); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float Dot(float[] v2, int startIndex = 0)
		{
			// The loop bound is this vector's Dim, so v2 must be at least as long; extra entries
			// in v2 are ignored.
			float sum = 0f;
			for (int i = startIndex; i < Dim; i++)
				sum += Values[i] * v2[i];
			return sum;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Dot(VectorS v1, VectorS v2, int startIndex = 0) { return v1.Dot(v2, startIndex); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS Cross(VectorS v2) { return this ^ v2; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS Cross(VectorS v1, VectorS v2) { return v1 ^ v2; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Sinus(VectorS a, VectorS b)
		{
			// Lagrange's identity: the squares of the 2 x 2 minors of (a, b) add up to |a|^2 |b|^2 sin^2
			double sum = 0d;
			// Works in any dimension and never gives a negative value.
			for (int i = 0; i < a.Dim; i++)
				for (int j = i + 1; j < a.Dim; j++)
					sum += Math.Pow((double)a[i] * b[j] - (double)a[j] * b[i], 2);
			// A zero-length operand makes the denominator 0 and the result NaN.
			return (float)Math.Sqrt(sum / ((double)a.NormSq() * b.NormSq()));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Cosinus(VectorS a, VectorS b) { return a * b / (a.Norm() * b.Norm()); }

		/// <summary>
		/// The sine is never negative, so the angle stays within 0 to pi: (1, 0) and (0, 1) give
		/// Atan2(1, 0) = pi / 2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float AngleInRdBetween(VectorS a, VectorS b) { return MathF.Atan2(Sinus(a, b), Cosinus(a, b)); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float AngleInDgBetween(VectorS a, VectorS b) { return AngleInRdBetween(a, b) * 180f / MathF.PI; }

		/// <summary>
		/// The angle is measured at startPoint, between the two rays toward the end points.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float AngleInRdBetween3Points(VectorS startPoint, VectorS endPoint1, VectorS endPoint2) { return AngleInRdBetween(endPoint1 - startPoint, endPoint2 - startPoint); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float AngleInDgBetween3Points(VectorS startPoint, VectorS endPoint1, VectorS endPoint2) { return AngleInDgBetween(endPoint1 - startPoint, endPoint2 - startPoint); }

		/// <summary>
		/// The index comes from SmallestValue, so ties resolve to the first occurrence.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public float Min() { return Values[IndexOfMin]; }

		public int IndexOfMin { [MethodImpl(MethodImplOptions.NoInlining)] get { return SmallestValue(out _); } }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public float MinAbs()
		{
			// Starting at float.MaxValue means an empty vector returns float.MaxValue.
			float min = float.MaxValue;
			foreach (float value in Values)
				min = MathF.Min(min, MathF.Abs(value));
			return min;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public float Max() { return Max(0); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public float Max(int offset)
        {
            // Components before offset are skipped; an empty range returns float.MinValue.
            float max = float.MinValue;
            for (int i = offset; i < Dim; i++)
                max = MathF.Max(max, Values[i]);
            return max;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public float MaxAbs()
        {
            // Starting at 0 is exact for absolute values, and an empty vector returns 0.
            float max = 0f;
            foreach (float value in Values)
                max = MathF.Max(max, MathF.Abs(value));
            return max;
        }

        /// <summary>
        /// The int return and the out value are two separate results, so callers must read both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public int SmallestValue (out Single smallest)
		{
			// The strict comparison keeps the first of equal values; Dim 0 throws when Values[0]
			// is read.
			int index = 0;
			for (int i = 1; i < Dim; i++)
				if (Values[i] < Values[index])
					index = i;
			smallest = Values[index];
			return index;
		} // SmallestValue

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int BiggestValue (out Single biggest)
		{
			// Same scan as SmallestValue with the comparison reversed; ties keep the lowest index.
			int index = 0;
			for (int i = 1; i < Dim; i++)
				if (Values[i] > Values[index])
					index = i;
			biggest = Values[index];
			return index;
		} // BiggestValue

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int SmallestPValue (out Single smallest)
		{
			// Only strictly positive values count: [-1, 3, 0, 2] gives index 3 and 2. With no
			// positive value the result is -1 and smallest stays float.MaxValue.
			int index = -1;
			smallest = float.MaxValue;
			for (int i = 0; i < Dim; i++)
				if (Values[i] > 0f && Values[i] < smallest)
				{
					index = i;
					smallest = Values[i];
				}
			return index;
		} // SmallestPValue

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int ClosestToValue (ref Single closest)
		{
			// closest is both the target and the answer: [1, 4, 6] with target 5 gives distances
			// 4, 1, 1, keeps the first tie and returns index 1 with closest set to 4.
			int index = 0;
			for (int i = 1; i < Dim; i++)
				if (MathF.Abs(Values[i] - closest) < MathF.Abs(Values[index] - closest))
					index = i;
			closest = Values[index];
			return index;
		} // ClosestToValue

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			// Invariant culture keeps the decimal point fixed, so the text reads back through
			// ReadFrom's parsing.
			return string.Join(" ", Array.ConvertAll(Values, value => value.ToString(CultureInfo.InvariantCulture)));
		}

		/// <summary>
		/// Converts to a vector with a dim+1 filled with the vector data, for homogeneous coordinates
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS ToVectorDimPlus_1()
		{
			// Filled with 1 before the original components are pushed in, so [x, y] becomes [x, y,
			// 1].
			VectorS homogeneous = new VectorS(Dim + 1, 1f);
			homogeneous.Push(this, 0);
			return homogeneous;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS ToVectorDimMinus_1()
		{
			// Drops the last component, undoing ToVectorDimPlus_1.
			return ExtractVector(0, Dim - 1);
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
			// The result is symmetric: [1, 2] gives [[1, 2], [2, 4]].
			MatrixS product = new MatrixS(Dim, Dim);
			for (int i = 0; i < Dim; i++)
				for (int j = 0; j < Dim; j++)
					product[i, j] = Values[i] * Values[j];
			return product;
		}

		/// <summary>
		/// Private; the public AveVar overloads are static and take raw float[] or
		/// List&lt;float&gt; data instead of a VectorS.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private float AverageAndVariance(out float variance)
		{
			float average = Average();
			// Population variance, divided by Dim: [1, 2, 3] has average 2, deviations [-1, 0, 1]
			// and variance 2 / 3.
			variance = (this - average).NormSq() / Dim;
			return average;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float AveVar(float[] data, out float variance)
		{
			// The constructor clones data, so the caller's array is left as it was.
			return new VectorS(data).AverageAndVariance(out variance);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float AveVar(List<float> data, out float variance)
		{
			return AveVar(data.ToArray(), out variance);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void WriteTo(XmlWriter writer, string elementName, NumberFormatInfo format)
		{
			// ReadFrom parses with the invariant culture, so only a format whose numbers that
			// culture can parse will read back.
			writer.WriteElementString(elementName, string.Join(" ", Array.ConvertAll(Values, value => value.ToString(format))));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VectorS ReadFrom(XmlReader reader)
		{
			reader.MoveToContent();
			// Only the space character separates values, and RemoveEmptyEntries absorbs repeated
			// spaces; a token float.Parse cannot read throws FormatException, and the token count
			// becomes Dim.
			string[] components = reader.ReadElementContentAsString().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			return new VectorS(Array.ConvertAll(components, component => float.Parse(component, CultureInfo.InvariantCulture)));
		}
    }
}
