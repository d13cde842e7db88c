/*
 * Checks QuaternionS against rotations built by hand. About makes the quaternion for a turn about
 * one axis, products of such turns give the expected results of the Euler conversions, and
 * SameRotation compares rotations while ignoring sign. The tests cover the operators, Euler and
 * axis angles, matrices, vector rotation, Log and Exp, Slerp, averaging, and reading back angles
 * in all twelve Euler sequences. Several tests end by checking that the shared Identity and
 * NullQuat were left unchanged.
 */
using System;
using System.Collections.Generic;
using NR4B;

public class QuaternionSTests
{
	/// <summary>
	/// Builds (cos(a/2), sin(a/2) on the chosen axis); About('Z', π/2) is (0.7071, 0, 0, 0.7071).
	/// </summary>
	private static QuaternionS About(char axis, float angle)
	{
		float s = MathF.Sin(angle / 2f);
		return new QuaternionS(MathF.Cos(angle / 2f), axis == 'X' ? s : 0f, axis == 'Y' ? s : 0f, axis == 'Z' ? s : 0f);
	}

	// Equal as rotations: q and -q stand for the same one
	private static void SameRotation(QuaternionS expected, QuaternionS actual, float tolerance = 1e-5f)
	{
		// This holds only for unit quaternions, whose dot product is cos of half the angle between
		// the two rotations. A tolerance of 1e-5 allows about 0.009 rad, because acos(0.99999) ≈
		// 0.0045.
		Assert.True(MathF.Abs(VectorS.Dot(expected, actual)) > 1f - tolerance, $"{expected} vs {actual}");
	}

	/// <summary>
	/// Checks the length first, so a dimension mismatch fails plainly rather than with an index
	/// error; precision is in decimal places.
	/// </summary>
	private static void Near(float[] expected, VectorS actual, int precision = 5)
	{
		Assert.Equal(expected.Length, actual.Dim);
		for (int i = 0; i < expected.Length; i++)
			Assert.Equal(expected[i], actual[i], precision);
	}

	[Fact]
	public void DoesQuaternionAlgebra()
	{
		// Components are given and cast out in the order w, x, y, z.
		QuaternionS q = new QuaternionS(1f, 2f, 3f, 4f);
		Assert.Equal(new[] { 1f, 2f, 3f, 4f }, (float[])q);
		Assert.Equal(new[] { 1f, 2f, 3f, 4f }, new[] { q.W, q.X, q.Y, q.Z });
		q.W = 5f;
		Assert.Equal(5f, q[0]);
		q.W = 1f;
		Assert.Equal("1 2 3 4", q.ToString());
		Assert.Equal(new[] { 1f, 0f, 0f, 0f }, (float[])QuaternionS.Identity);
		// Identity is one shared instance, so any operation that wrote into it would corrupt every
		// later use.
		Assert.Same(QuaternionS.Identity, QuaternionS.Identity);
		Assert.Equal(new[] { 0f, 0f, 0f, 0f }, (float[])QuaternionS.NullQuat);

		QuaternionS copy = q.Copy();
		copy.X = 0f;
		Assert.Equal(2f, q.X);
		Assert.Equal(new[] { 1f, -2f, -3f, -4f }, (float[])q.Conjugate);
		Assert.Equal(new[] { 1f, -2f, -3f, -4f }, (float[])~q);
		// The inverse is the conjugate divided by |q|² = 30.
		Near(new[] { 1f, 0f, 0f, 0f }, q * q.Inverse);

		QuaternionS p = new QuaternionS(0.5f, -1f, 0f, 2f);
		// Hamilton product: i j = k, j i = -k
		Assert.Equal(new[] { 0f, 0f, 0f, 1f }, (float[])(new QuaternionS(0f, 1f, 0f, 0f) * new QuaternionS(0f, 0f, 1f, 0f)));
		Assert.Equal(new[] { 0f, 0f, 0f, -1f }, (float[])(new QuaternionS(0f, 0f, 1f, 0f) * new QuaternionS(0f, 1f, 0f, 0f)));
		// w = 1·0.5 − (2·(−1) + 3·0 + 4·2) = −5.5, and x = 1·(−1) + 2·0.5 + 3·2 − 4·0 = 6.
		Assert.Equal(new[] { -5.5f, 6f, -6.5f, 7f }, (float[])(q * p));
		Assert.Equal(new[] { 1.5f, 1f, 3f, 6f }, (float[])(q + p));
		Assert.Equal(new[] { 0.5f, 3f, 3f, 2f }, (float[])(q - p));
		// A scalar is added to w only.
		Assert.Equal(new[] { 3f, 2f, 3f, 4f }, (float[])(q + 2f));
		Assert.Equal(new[] { 3f, 2f, 3f, 4f }, (float[])(2f + q));
		Assert.Equal(new[] { -1f, 2f, 3f, 4f }, (float[])(q - 2f));
		// The three components are subtracted from x, y and z, and w is left at 1.
		Assert.Equal(new[] { 1f, 1f, 1f, 1f }, (float[])(q - new VectorS(null, 1f, 2f, 3f)));
		Assert.Equal(new[] { -1f, -2f, -3f, -4f }, (float[])(-q));
		Assert.Equal(new[] { 2f, 4f, 6f, 8f }, (float[])(q * 2f));
		Assert.Equal(new[] { 2f, 4f, 6f, 8f }, (float[])(2f * q));
		Assert.Equal(new[] { 0.5f, 1f, 1.5f, 2f }, (float[])(q / 2f));

		// (x, y, z, w) = (2, 3, 4, 1) becomes (-y, -x, -w, -z) = (-3, -2, -1, -4)
		q.SwitchLeftRightHand();
		Assert.Equal(new[] { -3f, -2f, -1f, -4f }, new[] { q.X, q.Y, q.Z, q.W });
		// SwitchLeftRightHand and the setters act on q alone.
		Assert.Equal(new[] { 1f, 0f, 0f, 0f }, (float[])QuaternionS.Identity);
		Assert.Equal(new[] { 0f, 0f, 0f, 0f }, (float[])QuaternionS.NullQuat);
	}

	[Fact]
	public void ConvertsOrientations()
	{
		float roll = 0.3f, pitch = -0.7f, yaw = 2.5f;
		QuaternionS q = QuaternionS.FromEuler(roll, pitch, yaw);
		// Yaw is the outermost factor: Z(yaw)·Y(pitch)·X(roll).
		SameRotation(About('Z', yaw) * About('Y', pitch) * About('X', roll), q);
		SameRotation(q, QuaternionS.FromEulerDg(roll * 180f / MathF.PI, pitch * 180f / MathF.PI, yaw * 180f / MathF.PI));
		Assert.Equal(roll, q.Roll, 5);
		Assert.Equal(pitch, q.Pitch, 5);
		Assert.Equal(yaw, q.Yaw, 5);
		q.ToEuler(out float r, out float p, out float y, EulerSequences.natif);
		Near(new[] { roll, pitch, yaw }, new VectorS(null, r, p, y));
		q.ToEulerDg(out r, out p, out y, EulerSequences.ZYX);
		Near(new[] { roll, pitch, yaw }, new VectorS(null, r, p, y) * (MathF.PI / 180f));

		QuaternionS aboutY = About('Y', 1.2f);
		Assert.Equal(1.2d, aboutY.Angle, 5);
		// Scaling by 3 leaves the angle at 1.2 rad ≈ 68.755°, so the angle does not depend on the
		// norm.
		Assert.Equal(1.2d * 180d / Math.PI, (aboutY * 3f).AngleDg, 3);
		// Index 2 is used with the Y turn, 1 with the X turn, and 0 or the default with the Z
		// turns; the sign of the angle is kept.
		Assert.Equal(1.2d, aboutY.GetRotationToAxis(2), 5);
		Assert.Equal(1.2d, aboutY.GetRotationToAxis(2, true), 5);
		Assert.Equal(-0.5d, About('X', -0.5f).GetRotationToAxis(1), 5);
		Assert.Equal(-0.5d, About('X', -0.5f).GetRotationToAxis(1, true), 5);
		Assert.Equal(-30d, About('Z', -MathF.PI / 6f).GetRotationToAxisDg(), 3);
		Assert.Equal(-30d, About('Z', -MathF.PI / 6f).GetRotationToAxisDg(0, true), 3);
		// 200 degrees about Z is -160 degrees
		Assert.Equal(-160d, About('Z', 200f * MathF.PI / 180f).GetRotationToAxisDg(), 3);

		VectorS v = new VectorS(null, 0.2f, -1f, 3f);
		Near(q.Rotate(v), q.ToMatrix() * v);
		// Doubling q multiplies the matrix by |q|² = 4, so ToMatrix does not normalize.
		Near(q.Rotate(v), (q * 2f).ToMatrix() * v / 4f);
	}

	[Fact]
	public void RotatesVectors()
	{
		QuaternionS quarterTurn = QuaternionS.FromEulerDg(0f, 0f, 90f);
		Near(new[] { 0f, 1f, 0f }, quarterTurn.Rotate(new VectorS(null, 1f, 0f, 0f)));
		Near(new[] { -2f, 0f, 3f }, quarterTurn.Rotate(new PointS(0f, 2f, 3f)));
		// −90° about X takes (0, 2, 3) to (0, 0·2 + 1·3, −1·2 + 0·3) = (0, 3, −2).
		Near(new[] { 0f, 3f, -2f }, About('X', -MathF.PI / 2f).Rotate(new VectorS(null, 0f, 2f, 3f)));
	}

	[Fact]
	public void InterpolatesAndAveragesRotations()
	{
		// For a unit quaternion, Log is (0, half angle · axis): 0.5 about Z gives z = 0.25.
		Near(new[] { 0f, 0f, 0f, 0.25f }, About('Z', 0.5f).Log());
		QuaternionS q = QuaternionS.FromEuler(0.3f, -0.2f, 1.1f) * 2f;
		// q has norm 2, and the round trip still returns it, so the norm survives Log and Exp.
		Near(q, q.Log().Exp());

		QuaternionS a = About('Z', 0.2f), b = About('Z', 1f);
		Assert.Equal((float[])a, (float[])QuaternionS.Slerp(a, b, 0d));
		Near(b, QuaternionS.Slerp(a, b, 1d));
		// 0.2 + 0.25·(1 − 0.2) = 0.4.
		Near(About('Z', 0.4f), a.Slerp(b, 0.25d));
		// -b is the same rotation as b: the shorter arc still passes through 0.4
		SameRotation(About('Z', 0.4f), QuaternionS.Slerp(a, -b, 0.25d));

		// The middle entry is negated; averaging must flip it back, or it would cancel the others.
		List<QuaternionS> qs = new List<QuaternionS> { About('Z', 0.2f), -About('Z', 0.3f), About('Z', 1f) };
		// (0.2 + 0.3 + 1) / 3 = 0.5.
		Assert.Equal(0.5d, QuaternionS.Mean(qs, 1e-4).GetRotationToAxis(), 4);
		// A weight of 0 drops the middle turn: (0.2 + 1) / 2 = 0.6.
		Near(About('Z', 0.6f), QuaternionS.Average(qs, new List<float> { 1f, 0f, 1f }));
		QuaternionS average = QuaternionS.Average(qs);
		Assert.Equal(1f, average.Norm(), 6);
		Assert.InRange(average.GetRotationToAxis(), 0.49d, 0.5d);

		// qs[1] is negated, yet the result is (0.2 + 0.3 + 0.4) / 3 = 0.3, so each term is aligned
		// in sign with qs[0] before it is added.
		QuaternionS sum = QuaternionS.AccumulateQuaternion(qs[0], qs[1], qs[0]);
		sum = QuaternionS.AccumulateQuaternion(sum, About('Z', 0.4f), qs[0]);
		Near(About('Z', 0.3f), QuaternionS.AverageQuaternion(sum, 3));
		Assert.Equal(new[] { 0f, 0f, 0f, 0f }, (float[])QuaternionS.NullQuat);
	}

	[Theory]
	[InlineData(EulerSequences.XYZ)]
	[InlineData(EulerSequences.XZY)]
	[InlineData(EulerSequences.YXZ)]
	[InlineData(EulerSequences.YZX)]
	[InlineData(EulerSequences.ZXY)]
	[InlineData(EulerSequences.ZYX)]
	[InlineData(EulerSequences.XYX)]
	[InlineData(EulerSequences.XZX)]
	[InlineData(EulerSequences.YXY)]
	[InlineData(EulerSequences.YZY)]
	[InlineData(EulerSequences.ZXZ)]
	[InlineData(EulerSequences.ZYZ)]
	public void ReadsEulerAnglesBackInEverySequence(EulerSequences sequence)
	{
		// Proper sequences repeat their first axis, as XYX does.
		string axes = sequence.ToString();
		bool proper = axes[0] == axes[2];
		// Turns are composed in name order: ZYX is Z(a0)·Y(a1)·X(a2).
		QuaternionS Build(float[] angles) => About(axes[0], angles[0]) * About(axes[1], angles[1]) * About(axes[2], angles[2]);
		float[] Read(QuaternionS q)
		{
			q.ToEuler(out float roll, out float pitch, out float yaw, sequence);
			float[] byAxis = { roll, pitch, yaw };
			// For Tait-Bryan sequences roll, pitch and yaw belong to X, Y and Z, so they are
			// reordered into sequence order; for ZYX that is yaw, pitch, roll.
			return proper ? byAxis : new[] { byAxis[axes[0] - 'X'], byAxis[axes[1] - 'X'], byAxis[axes[2] - 'X'] };
		}

		// The middle angle stays inside the usual range: 1.2 in (0, π) for proper sequences, −0.9
		// in (−π/2, π/2) otherwise.
		float[] angles = { 0.4f, proper ? 1.2f : -0.9f, -2.8f };
		Near(angles, new VectorS(Read(Build(angles))), 4);
		// On a gimbal lock only the sum or difference of the outer angles is defined; the rotation comes back
		QuaternionS locked = Build(new[] { 0.4f, proper ? 0f : MathF.PI / 2f, 0.3f });
		SameRotation(locked, Build(Read(locked)));
		// The other lock: π for proper sequences, −π/2 otherwise.
		locked = Build(new[] { 0.4f, proper ? MathF.PI : -MathF.PI / 2f, 0.3f });
		SameRotation(locked, Build(Read(locked)));
	}
}
