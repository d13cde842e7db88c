using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;


namespace NR4B
{
    public partial class QuaternionS : VectorS
	{
		/// <summary>
		/// Created once in the static initializer and shared by every caller.
		/// </summary>
		private static QuaternionS identity = new QuaternionS(1f, 0f, 0f, 0f);

		/// <summary>
		/// The components are stored in the order w, x, y, z.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public QuaternionS(float w, float x, float y, float z) : base(null, w, x, y, z)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public new QuaternionS Copy()
		{
			return new QuaternionS(W, X, Y, Z);
		}

		/// <summary>
		/// Each call returns the same instance. Because the components have public setters, writing
		/// to it changes Identity for every caller, so take a Copy() before modifying it.
		/// </summary>
		public static QuaternionS Identity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return identity;
			}
		}

		/// <summary>
		/// Shared single instance, as with identity.
		/// </summary>
		private static QuaternionS nullQuat = new QuaternionS(0f, 0f, 0f, 0f);

		/// <summary>
		/// Same sharing rule as Identity: the result is one shared object, so copy it before
		/// setting any component.
		/// </summary>
		public static QuaternionS NullQuat
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return nullQuat;
			}
		}

		public override float X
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

		public override float Y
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

		public override float Z
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Values[3];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				Values[3] = value;
			}
		}

		public override float W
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

		/// <summary>
		/// Declared without an override, so this property hides VectorS.Inverse. A QuaternionS held
		/// through a VectorS reference resolves to the base member instead.
		/// </summary>
		public QuaternionS Conjugate { [MethodImpl(MethodImplOptions.NoInlining)] get { return new QuaternionS(W, -X, -Y, -Z); } }

		public new QuaternionS Inverse { [MethodImpl(MethodImplOptions.NoInlining)] get { return Conjugate / NormSq(); } }

		/// <summary>
		/// The result is expressed in the physical frame.
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MatrixS ToMatrix()
		{
			float w = W, x = X, y = Y, z = Z;
			MatrixS m = new MatrixS(3, 3);
			m[0, 0] = w * w + x * x - y * y - z * z; m[0, 1] = 2f * (x * y - w * z); m[0, 2] = 2f * (x * z + w * y);
			m[1, 0] = 2f * (x * y + w * z); m[1, 1] = w * w - x * x + y * y - z * z; m[1, 2] = 2f * (y * z - w * x);
			m[2, 0] = 2f * (x * z - w * y); m[2, 1] = 2f * (y * z + w * x); m[2, 2] = w * w - x * x - y * y + z * z;
			return m;
		}

		/// <summary>
		/// https://en.wikipedia.org/wiki/Conversion_between_quaternions_and_Euler_angles
		/// Builds an orientation quaternion from an Euler representation
		/// Angles in radians, result expressed in the physical frame.
		/// </summary>
		/// <param name="phi=roll about X"></param>
		/// <param name="theta=pitch about Y"></param>
		/// <param name="psi=yaw about Z"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS FromEuler(float phi, float theta, float psi)
		{
			return new QuaternionS(MathF.Cos(psi / 2f), 0f, 0f, MathF.Sin(psi / 2f))
				* new QuaternionS(MathF.Cos(theta / 2f), 0f, MathF.Sin(theta / 2f), 0f)
				* new QuaternionS(MathF.Cos(phi / 2f), MathF.Sin(phi / 2f), 0f, 0f);
		}

		/// <summary>
		/// The angles are in degrees, the result is a unit quaternion expressed in the physical frame
		/// </summary>
		/// <param name="phi">roll=azimuth</param>
		/// <param name="theta">pitch=elevation</param>
		/// <param name="psi">yaw=heading</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS FromEulerDg(float phi, float theta, float psi)
		{
			return FromEuler(phi * MathF.PI / 180f, theta * MathF.PI / 180f, psi * MathF.PI / 180f);
		}

		/// <summary>
		/// A euler rotation, expressed in the physical frame, is defined by three Euler angles that are angles rotated about a single axis
		/// There are 12 valid Euler sequences: 6 proper Euler sequences (XYX, XZX, YXY, YZY, ZXZ, ZYZ) and 6 Tait-Bryan sequences (XYZ, XZY, YXZ, YZX, ZXY, ZYX).
		/// The aerospace sequence is the same as ZYX
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ToEuler(out float roll, out float pitch, out float yaw, EulerSequences sequence = EulerSequences.XYZ)
		{
			// q = qA(a) qB(b) qC(c) is the extrinsic sequence C, B, A with the angles c, b, a, solved directly
			// from the components as in Bernardes and Viollet, "Quaternion to Euler angles conversion" (2022):
			// first is c about axis i, second is b about j, third is a about k
			string axes = (sequence == EulerSequences.natif ? EulerSequences.ZYX : sequence).ToString();
			int i = axes[2] - 'X', j = axes[1] - 'X', k = axes[0] - 'X';
			bool proper = i == k;
			if (proper)
				k = 3 - i - j;
			int sign = (i - j) * (j - k) * (k - i) / 2;
			float[] q = { X, Y, Z };
			double a = W, b = q[i], c = q[j], d = q[k] * sign;
			if (!proper)
				(a, b, c, d) = (a - c, b + d, c + a, d - b);
			double second = 2d * Math.Atan2(Math.Sqrt(c * c + d * d), Math.Sqrt(a * a + b * b));
			double plus = Math.Atan2(b, a), minus = Math.Atan2(d, c), first = plus - minus, third = plus + minus;
			// On a gimbal lock only the sum or the difference of first and third is known: third is 0 then
			if (Math.Abs(second) < 1e-6)
				(first, third) = (2d * plus, 0d);
			else if (Math.Abs(second - Math.PI) < 1e-6)
				(first, third) = (-2d * minus, 0d);
			if (!proper)
				(second, third) = (second - Math.PI / 2d, third * sign);
			first = Math.IEEERemainder(first, 2d * Math.PI);
			third = Math.IEEERemainder(third, 2d * Math.PI);
			if (proper)
			{
				(roll, pitch, yaw) = ((float)third, (float)second, (float)first);
				return;
			}
			float[] aboutAxis = new float[3];
			(aboutAxis[i], aboutAxis[j], aboutAxis[k]) = ((float)first, (float)second, (float)third);
			(roll, pitch, yaw) = (aboutAxis[0], aboutAxis[1], aboutAxis[2]);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ToEulerDg(out float roll, out float pitch, out float yaw, EulerSequences sequence = EulerSequences.XYZ)
		{
			ToEuler(out roll, out pitch, out yaw, sequence);
			(roll, pitch, yaw) = (roll * 180f / MathF.PI, pitch * 180f / MathF.PI, yaw * 180f / MathF.PI);
		}

        public double Angle { [MethodImpl(MethodImplOptions.NoInlining)] get { return 2d * Math.Acos(Math.Clamp(W / Norm(), -1f, 1f)); } }

		/// <summary>
		/// The global angle of the quaternion components is equal to half the angle of the rotation
		/// </summary>
		public double AngleDg { [MethodImpl(MethodImplOptions.NoInlining)] get { return Angle * 180d / Math.PI; } }

        public float Roll { [MethodImpl(MethodImplOptions.NoInlining)] get { ToEuler(out float roll, out _, out _, EulerSequences.ZYX); return roll; } }

		/// <summary>
		/// Same as elevation, for instance sky observation (head of the observator raised complete with body)
		/// </summary>
		public float Pitch { [MethodImpl(MethodImplOptions.NoInlining)] get { ToEuler(out _, out float pitch, out _, EulerSequences.ZYX); return pitch; } }

		/// <summary>
		/// Same as heading, or yaw, for instance sky observation (head of the observator raised complete with body)
		/// </summary>
		public float Yaw { [MethodImpl(MethodImplOptions.NoInlining)] get { ToEuler(out _, out _, out float yaw, EulerSequences.ZYX); return yaw; } }

		/// <summary>
		/// changes:(x,y,z,w) into (-y,-x,-w,-z), switching between the right hand orientation to the left hand and vice versa
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SwitchLeftRightHand()
		{
			new[] { -Z, -Y, -X, -W }.CopyTo(Values, 0);
		}

		/// <summary>
		/// Conjugation of a Quaternion: q -> q*
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator ~(QuaternionS q)
		{
			return q.Conjugate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator +(QuaternionS a, QuaternionS b)
		{
			return new QuaternionS(a.W + b.W, a.X + b.X, a.Y + b.Y, a.Z + b.Z);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator +(QuaternionS q, float value)
		{
			return new QuaternionS(q.W + value, q.X, q.Y, q.Z);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator +(float value, QuaternionS q)
		{
			return q + value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator -(QuaternionS a, QuaternionS b)
		{
			return a + -b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator -(QuaternionS a, VectorS b)
		{
			return new QuaternionS(a.W, a.X - b.X, a.Y - b.Y, a.Z - b.Z);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator -(QuaternionS a)
		{
			return a * -1f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator -(QuaternionS a, float value)
		{
			return a + -value;
		}

		/// <summary>
		/// The quaternion is defined by its x, y, z vector components, its w scalar component.
		/// The angle is in radians.
		/// <para> You have two choices:
		/// 1) Either your rotation is in the physical frame, Q*v_phy*~Q = Q*v_ref,
		/// The final vector v_fin is expressed in the physical frame.
		/// 2) Either your rotation is in the reference frame that is the opposite, ~Q*v_phy*Q = v_ref*Q = v_ref Q*.
		/// The final vector v_fin is expressed in the reference frame. </para>
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator *(QuaternionS q1, QuaternionS q2)
		{
			return new QuaternionS(q1.W * q2.W - q1.X * q2.X - q1.Y * q2.Y - q1.Z * q2.Z,
				q1.W * q2.X + q1.X * q2.W + q1.Y * q2.Z - q1.Z * q2.Y,
				q1.W * q2.Y - q1.X * q2.Z + q1.Y * q2.W + q1.Z * q2.X,
				q1.W * q2.Z + q1.X * q2.Y - q1.Y * q2.X + q1.Z * q2.W);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator *(QuaternionS q, float a)
		{
			return new QuaternionS(q.W * a, q.X * a, q.Y * a, q.Z * a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator *(float a, QuaternionS q)
		{
			return q * a;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator /(QuaternionS v, float div)
		{
			return new QuaternionS(v.W / div, v.X / div, v.Y / div, v.Z / div);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public QuaternionS Log()
		{
			float vectorNorm = Norm(1);
			float scale = vectorNorm == 0f ? 0f : MathF.Atan2(vectorNorm, W) / vectorNorm;
			return new QuaternionS(MathF.Log(Norm()), X * scale, Y * scale, Z * scale);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public QuaternionS Exp()
		{
			float vectorNorm = Norm(1);
			float scale = vectorNorm == 0f ? 1f : MathF.Sin(vectorNorm) / vectorNorm;
			return new QuaternionS(MathF.Cos(vectorNorm), X * scale, Y * scale, Z * scale) * MathF.Exp(W);
		}

		/// <summary>
		/// epsilon is a double with a default of 0.1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS Mean(List<QuaternionS> qs, double epsilon = 0.1)
		{
			QuaternionS mean = qs[0];
			QuaternionS step;
			do
			{
				QuaternionS sum = NullQuat;
				foreach (QuaternionS q in qs)
				{
					QuaternionS relative = mean.Inverse * q;
					sum += (relative.W < 0f ? -relative : relative).Log();
				}
				step = (sum / qs.Count).Exp();
				mean = mean * step;
			} while (step.Angle >= epsilon);
			return mean;
		}

		/// <summary>
		/// weights defaults to null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS Average(List<QuaternionS> qs, List<float> weights = null)
		{
			QuaternionS sum = NullQuat;
			for (int i = 0; i < qs.Count; i++)
				sum = AccumulateQuaternion(sum, qs[i] * (weights == null ? 1f : weights[i]), qs[0]);
			return AverageQuaternion(sum, qs.Count);
		}

		/// <summary>
		/// Takes the running sum, the new rotation and the first rotation as three separate
		/// arguments; AverageQuaternion below takes that sum together with a count.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS AccumulateQuaternion(QuaternionS cumulative, QuaternionS newRotation, QuaternionS firstRotation)
		{
			return cumulative + (Dot(newRotation, firstRotation) < 0f ? -newRotation : newRotation);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS AverageQuaternion(QuaternionS cumulative, int count)
		{
			QuaternionS average = cumulative / count;
			average.Normalize();
			return average;
		}

		/// <summary>
		/// Spherical lerp
		/// </summary>
		/// <param name="q0"></param>
		/// <param name="q1"></param>
		/// <param name="u"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS Slerp(QuaternionS q0, QuaternionS q1, double u)
		{
			// q0 (q0^-1 q1)^u, with q1 turned to q0's side so that the shorter arc is taken
			QuaternionS end = Dot(q0, q1) < 0f ? -q1 : q1;
			return q0 * ((q0.Inverse * end).Log() * (float)u).Exp();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public QuaternionS Slerp(QuaternionS q, double u)
		{
			return Slerp(this, q, u);
		}

		/// <summary>
		/// Vector rotated through Quaternion q
		/// </summary>
		/// <param name="vector"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS Rotate(VectorS vector)
		{
			QuaternionS rotated = this * new QuaternionS(0f, vector.X, vector.Y, vector.Z) * Conjugate;
			return new VectorS(null, rotated.X, rotated.Y, rotated.Z);
		}

		/// <summary>
		/// Returns the angle between the quaternion and the chosen axis, the yaw by default.
		/// Useful to the magnetometer, if the measure is a quaternion, to get the heading.
		/// </summary>
		/// <param name="axis">The default is the yaw, the 1 is the roll, the 2 is the pitch</param>
		/// <returns>A rotation in radians</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public double GetRotationToAxis(int axis = 0, bool usingEuler = false)
		{
			if (usingEuler)
				return axis == 1 ? Roll : axis == 2 ? Pitch : Yaw;
			double twist = 2d * Math.Atan2(axis == 1 ? X : axis == 2 ? Y : Z, W);
			return twist > Math.PI ? twist - 2d * Math.PI : twist <= -Math.PI ? twist + 2d * Math.PI : twist;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double GetRotationToAxisDg(int axis = 0, bool usingEuler = false)
		{
			return GetRotationToAxis(axis, usingEuler) * 180d / Math.PI;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			return base.ToString();
        }
	}
}
