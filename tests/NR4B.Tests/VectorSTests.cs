/*
 * Exercises VectorS and PointS with small numbers that can be checked by hand. The Matrix helper
 * pulls a flat vector into a MatrixS row after row, so the matrix tests can give their matrices as
 * value lists. The tests cover construction and copies, range copies between vectors and matrices,
 * arithmetic that returns a new vector or works in place, norms, products, angles, extremes and
 * statistics, matrix products, text and XML output, and point distances. One test sets the current
 * culture to French, whose decimal separator is a comma.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using NR4B;

public class VectorSTests
{
	/// <summary>
	/// Pull(m, 0) starts at element 0 and fills row 0 first; Matrix(2, 2, 1, 2, 3, 4) gives m[0, 1]
	/// = 2 and m[1, 0] = 3.
	/// </summary>
	private static MatrixS Matrix(int rows, int columns, params float[] values)
	{
		MatrixS m = new MatrixS(rows, columns);
		new VectorS(values).Pull(m, 0);
		return m;
	}

	[Fact]
	public void BuildsAndCopiesVectors()
	{
		// Dim is 4: the null first argument adds no element.
		VectorS v = new VectorS(null, 1f, 2f, 3f, 4f);
		Assert.Equal(4, v.Dim);
		Assert.Equal(new[] { 1f, 2f, 3f, 4f }, new[] { v.X, v.Y, v.Z, v.W });
		v[1] = 5f;
		Assert.Equal(new[] { 1f, 5f, 3f, 4f }, (float[])v);
		Assert.Equal(new[] { 0f, 0f }, (float[])new VectorS(2));
		Assert.Equal(new[] { 7f, 7f }, (float[])new VectorS(2, 7f));

		float[] source = { 9f, 8f };
		VectorS fromArray = new VectorS(source);
		// The constructor copies the array, so changing source afterwards leaves fromArray at 9.
		source[0] = 0f;
		Assert.Equal(9f, fromArray[0]);

		VectorS copy = v.Copy();
		copy.X = 0f;
		Assert.Equal(1f, v.X);
		// The receiver is the target here, unlike the parameterless Copy, which returns a new
		// vector.
		copy.Copy(v);
		Assert.Equal((float[])v, (float[])copy);
		copy.CopyFrom(new[] { 4f, 3f, 2f, 1f });
		float[] floats = new float[4];
		double[] doubles = new double[4];
		copy.CopyTo(floats);
		copy.CopyTo(doubles);
		Assert.Equal(new[] { 4f, 3f, 2f, 1f }, floats);
		Assert.Equal(new[] { 4d, 3d, 2d, 1d }, doubles);

		// Clears elements 1 and 2 of (4, 3, 2, 1).
		copy.Fill(1, 2, 0f);
		Assert.Equal(new[] { 4f, 0f, 0f, 1f }, (float[])copy);
		copy.Fill(6f);
		Assert.Equal(new[] { 6f, 6f, 6f, 6f }, (float[])copy);
		Assert.Equal(new[] { 5f, 3f }, (float[])v.ExtractVector(1, 2));

		// Adds a trailing 1; DimMinus_1 drops the last element.
		Assert.Equal(new[] { 1f, 5f, 3f, 4f, 1f }, (float[])v.ToVectorDimPlus_1());
		Assert.Equal(new[] { 1f, 5f, 3f }, (float[])v.ToVectorDimMinus_1());
	}

	[Fact]
	public void PushAndPullCopyRangesAndMatricesRowAfterRow()
	{
		VectorS v = new VectorS(6);
		v.Push(new VectorS(null, 1f, 2f), 3);
		Assert.Equal(new[] { 0f, 0f, 0f, 1f, 2f, 0f }, (float[])v);

		VectorS source = new VectorS(null, 10f, 11f, 12f, 13f);
		// Writes at 0 the source elements from index 1 up to, but not including, index 3: 11 and
		// 12.
		v.Push(source, 0, 1, 3);
		Assert.Equal(new[] { 11f, 12f, 0f, 1f, 2f, 0f }, (float[])v);
		// srcEndIndex 0 copies to the end of the source
		v.Push(source, 3, 1);
		Assert.Equal(new[] { 11f, 12f, 0f, 11f, 12f, 13f }, (float[])v);

		MatrixS m = Matrix(2, 2, 1f, 2f, 3f, 4f);
		Assert.Equal(2f, m[0, 1]);
		Assert.Equal(3f, m[1, 0]);
		// The matrix goes in row after row, starting at index 1: 1, 2, 3, 4.
		v.Push(m, 1);
		Assert.Equal(new[] { 11f, 1f, 2f, 3f, 4f, 13f }, (float[])v);
		Assert.Equal(new[] { 1f, 2f, 3f, 4f }, (float[])new VectorS(m));
	}

	[Fact]
	public void DoesArithmetic()
	{
		VectorS a = new VectorS(null, 1f, 2f, 4f);
		VectorS b = new VectorS(null, 3f, 5f, 8f);
		Assert.Equal(new[] { 4f, 7f, 12f }, (float[])(a + b));
		Assert.Equal(new[] { -2f, -3f, -4f }, (float[])(a - b));
		Assert.Equal(new[] { 2f, 3f, 5f }, (float[])(a + 1f));
		Assert.Equal(new[] { 0f, 1f, 3f }, (float[])(a - 1f));
		Assert.Equal(new[] { -1f, -2f, -4f }, (float[])(-a));
		Assert.Equal(new[] { 2f, 4f, 8f }, (float[])(a * 2f));
		Assert.Equal(new[] { 2f, 4f, 8f }, (float[])(2f * a));
		Assert.Equal(new[] { 0.5f, 1f, 2f }, (float[])(a / 2f));
		// Element-wise product: 1·3, 2·5, 4·8.
		Assert.Equal(new[] { 3f, 10f, 32f }, (float[])a.Multiply(b));
		// Inverse returns reciprocals in a new vector and leaves a as it was; Inverse1 below
		// changes a in place.
		Assert.Equal(new[] { 1f, 0.5f, 0.25f }, (float[])a.Inverse);
		Assert.Equal(new[] { 1f, 2f, 4f }, (float[])a);

		VectorS r = new VectorS(3);
		r.Add(a, b);
		Assert.Equal(new[] { 4f, 7f, 12f }, (float[])r);
		r.Sub(a, b);
		Assert.Equal(new[] { -2f, -3f, -4f }, (float[])r);
		r.Add(b);
		Assert.Equal(new[] { 1f, 2f, 4f }, (float[])r);
		r.Sub(a);
		Assert.Equal(new[] { 0f, 0f, 0f }, (float[])r);
		// Source elements from index 1 on are added, so 9 is skipped.
		r.Add(new VectorS(null, 9f, 1f, 2f, 3f), 1);
		Assert.Equal(new[] { 1f, 2f, 3f }, (float[])r);
		r.Sub(new VectorS(null, 9f, 1f, 1f, 1f), 1);
		Assert.Equal(new[] { 0f, 1f, 2f }, (float[])r);
		// Adds 2 elements, starting at r[1], from b starting at b[0]: 1 + 3 = 4 and 2 + 5 = 7; the
		// next Sub moves 1 element, r[0] − b[2] = −8.
		r.Add(1, 2, b, 0);
		Assert.Equal(new[] { 0f, 4f, 7f }, (float[])r);
		r.Sub(0, 1, b, 2);
		Assert.Equal(new[] { -8f, 4f, 7f }, (float[])r);
		r.Scale(0.5f);
		Assert.Equal(new[] { -4f, 2f, 3.5f }, (float[])r);
		a.Inverse1();
		Assert.Equal(new[] { 1f, 0.5f, 0.25f }, (float[])a);
	}

	[Fact]
	public void ComputesNormsProductsAndAngles()
	{
		VectorS v = new VectorS(null, 3f, 4f, 12f);
		Assert.Equal(169f, v.Square);
		Assert.Equal(169f, v.NormSq());
		Assert.Equal(13f, v.Norm());
		// Starts at index 1: 16 + 144 = 160.
		Assert.Equal(160f, v.NormSq(1));
		// Sums the squared element-wise quotients: (3/1.5)² + (4/2)² + (12/4)² = 17.
		Assert.Equal(4f + 4f + 9f, v.NormSq(new VectorS(null, 1.5f, 2f, 4f)));
		Assert.Equal(1f, v.GetNormalized().Norm(), 6);
		// Returns the norm it had before scaling v in place.
		Assert.Equal(13f, v.Normalize());
		Assert.Equal(1f, v.Norm(), 6);

		VectorS x = new VectorS(null, 1f, 0f, 0f);
		VectorS y = new VectorS(null, 0f, 1f, 0f);
		Assert.Equal(new[] { 0f, 0f, 1f }, (float[])(x ^ y));
		Assert.Equal(new[] { 0f, 0f, -1f }, (float[])y.Cross(x));
		Assert.Equal(new[] { 0f, 0f, 1f }, (float[])VectorS.Cross(x, y));

		VectorS a = new VectorS(null, 1f, 2f, 3f);
		VectorS b = new VectorS(null, 4f, 5f, 6f);
		Assert.Equal(32f, a * b);
		Assert.Equal(32f, a.Dot(b));
		// From index 1: 2·5 + 3·6 = 28.
		Assert.Equal(28f, VectorS.Dot(a, b, 1));
		Assert.Equal(18f, a.Dot(new[] { 0f, 0f, 6f }));
		// v·vᵀ for (1, 2) is [1 2; 2 4], read back row after row.
		MatrixS outer = new VectorS(null, 1f, 2f).OuterProduct();
		Assert.Equal(new[] { 1f, 2f, 2f, 4f }, (float[])new VectorS(outer));

		VectorS diagonal = new VectorS(null, 1f, 1f, 0f);
		Assert.Equal(MathF.Sqrt(0.5f), VectorS.Cosinus(x, diagonal), 6);
		Assert.Equal(MathF.Sqrt(0.5f), VectorS.Sinus(x, diagonal), 6);
		Assert.Equal(MathF.PI / 4f, VectorS.AngleInRdBetween(x, diagonal), 6);
		Assert.Equal(135f, VectorS.AngleInDgBetween(-x, diagonal), 4);
		// The cosine of 1e-3 rad, 0.9999995, is only about eight float steps below 1, yet the
		// angle must come back to six decimals.
		Assert.Equal(1e-3f, VectorS.AngleInRdBetween(x, new VectorS(null, 1f, MathF.Tan(1e-3f), 0f)), 6);
		VectorS start = new VectorS(null, 1f, 1f, 1f);
		// The angle is taken at the first point, between the directions to the other two.
		Assert.Equal(MathF.PI / 2f, VectorS.AngleInRdBetween3Points(start, start + x, start + y), 6);
		Assert.Equal(90f, VectorS.AngleInDgBetween3Points(start, start + x, start + y), 4);
	}

	[Fact]
	public void FindsStatisticsAndExtremes()
	{
		VectorS v = new VectorS(null, 3f, -5f, 0.5f, 4f, -1f);
		Assert.Equal(-5f, v.Min());
		Assert.Equal(1, v.IndexOfMin);
		Assert.Equal(4f, v.Max());
		// Starts at index 3: max(4, −1) = 4, and from index 4 it is −1.
		Assert.Equal(4f, v.Max(3));
		Assert.Equal(-1f, v.Max(4));
		Assert.Equal(0.5f, v.MinAbs());
		Assert.Equal(5f, v.MaxAbs());
		Assert.Equal(1, v.SmallestValue(out float smallest));
		Assert.Equal(-5f, smallest);
		Assert.Equal(3, v.BiggestValue(out float biggest));
		Assert.Equal(4f, biggest);
		// Zero is not positive, so (0, −2) yields index −1.
		Assert.Equal(2, v.SmallestPValue(out float smallestPositive));
		Assert.Equal(0.5f, smallestPositive);
		Assert.Equal(-1, new VectorS(null, 0f, -2f).SmallestPValue(out _));
		float closest = -0.8f;
		// The value nearest to −0.8 is −1, with a gap of 0.2 against 1.3 for 0.5; it is written
		// back through the ref argument.
		Assert.Equal(4, v.ClosestToValue(ref closest));
		Assert.Equal(-1f, closest);
		// (3 − 5 + 0.5 + 4 − 1) / 5 = 0.3.
		Assert.Equal(0.3f, v.Average(), 6);

		// Divides by n: the squared deviations from 2.5 sum to 5, and 5 / 4 = 1.25.
		Assert.Equal(2.5f, VectorS.AveVar(new[] { 1f, 2f, 3f, 4f }, out float variance));
		Assert.Equal(1.25f, variance);
		Assert.Equal(2f, VectorS.AveVar(new List<float> { 1f, 3f }, out variance));
		Assert.Equal(1f, variance);
	}

	[Fact]
	public void MultipliesWithMatrices()
	{
		MatrixS m = Matrix(2, 3, 1f, 2f, 3f, 4f, 5f, 6f);
		VectorS column = new VectorS(null, 1f, 0f, -1f);
		VectorS row = new VectorS(null, 1f, -1f);
		// With m = [1 2 3; 4 5 6], m·(1, 0, −1) = (1 − 3, 4 − 6), and (1, −1)·m = (1 − 4, 2 − 5, 3
		// − 6).
		Assert.Equal(new[] { -2f, -2f }, (float[])(m * column));
		Assert.Equal(new[] { -2f, -2f }, (float[])column.LeftMultiply(m));
		Assert.Equal(new[] { -3f, -3f, -3f }, (float[])(row * m));
		Assert.Equal(new[] { -3f, -3f, -3f }, (float[])row.RightMultiply(m));
		VectorS result = new VectorS(2);
		// The result vector is supplied by the caller, with length 2 here and 3 for RightMultiply.
		column.LeftMultiply(m, result);
		Assert.Equal(new[] { -2f, -2f }, (float[])result);
		result = new VectorS(3);
		row.RightMultiply(m, result);
		Assert.Equal(new[] { -3f, -3f, -3f }, (float[])result);
	}

	[Fact]
	public void WritesTextAndReadsXmlBack()
	{
		CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
		VectorS v = new VectorS(null, 1.5f, -2f, 0.1f);
		// Even under the French culture a point is written, so ToString does not use the current
		// culture.
		Assert.Equal("1.5 -2 0.1", v.ToString());

		StringWriter text = new StringWriter();
		using (XmlWriter writer = XmlWriter.Create(text))
		{
			writer.WriteStartElement("shape");
			v.WriteTo(writer, "vector", NumberFormatInfo.InvariantInfo);
			new PointS(3f, 4f).WriteTo(writer, "point", NumberFormatInfo.InvariantInfo);
			writer.WriteEndElement();
		}
		using XmlReader reader = XmlReader.Create(new StringReader(text.ToString()));
		reader.ReadStartElement("shape");
		// Each ReadFrom must move the reader past its own element, or the PointS read would fail.
		Assert.Equal((float[])v, (float[])VectorS.ReadFrom(reader));
		PointS point = PointS.ReadFrom(reader);
		Assert.Equal(new[] { 3f, 4f }, (float[])point);
	}

	[Fact]
	public void MeasuresAndCopiesPoints()
	{
		PointS p = new PointS(1f, 2f, 3f);
		// √(3² + 4² + 12²) = 13.
		Assert.Equal(13f, p.DistanceTo(new PointS(4f, 6f, 15f)));
		PointS copy = p.Copy();
		copy.X = 0f;
		Assert.Equal(1f, p.X);
		Assert.Equal(1f, copy.DistanceTo(p));
	}
}
