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
		public QuaternionS Copy()
		{
            return default(QuaternionS);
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
                return default(float);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public override float Y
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

		public override float Z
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

		public override float W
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
		/// Declared without an override, so this property hides VectorS.Inverse. A QuaternionS held
		/// through a VectorS reference resolves to the base member instead.
		/// </summary>
		public QuaternionS Conjugate { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(QuaternionS); } }

		public QuaternionS Inverse { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(QuaternionS); } }

		/// <summary>
		/// The result is expressed in the physical frame.
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MatrixS ToMatrix()
		{
            return default(MatrixS);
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
            return default(QuaternionS);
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
            return default(QuaternionS);
		}

		/// <summary>
		/// A euler rotation, expressed in the physical frame, is defined by three Euler angles that are angles rotated about a single axis
		/// There are 12 valid Euler sequences: 6 proper Euler sequences (XYX, XZX, YXY, YZY, ZXZ, ZYZ) and 6 Tait-Bryan sequences (XYZ, XZY, YXZ, YZX, ZXY, ZYX).
		/// The aerospace sequence is the same as ZYX
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ToEuler(out float roll, out float pitch, out float yaw, EulerSequences sequence = EulerSequences.XYZ)
		{
			roll = pitch = yaw = default;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ToEulerDg(out float roll, out float pitch, out float yaw, EulerSequences sequence = EulerSequences.XYZ)
		{
			roll = pitch = yaw = default;
		}

        public double Angle { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(double); } }

		/// <summary>
		/// The global angle of the quaternion components is equal to half the angle of the rotation
		/// </summary>
		public double AngleDg { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(double); } }

        public float Roll { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(float); } }

		/// <summary>
		/// Same as elevation, for instance sky observation (head of the observator raised complete with body)
		/// </summary>
		public float Pitch { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(float); } }

		/// <summary>
		/// Same as heading, or yaw, for instance sky observation (head of the observator raised complete with body)
		/// </summary>
		public float Yaw { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(float); } }

		/// <summary>
		/// changes:(x,y,z,w) into (-y,-x,-w,-z), switching between the right hand orientation to the left hand and vice versa
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SwitchLeftRightHand()
		{
		}

		/// <summary>
		/// Conjugation of a Quaternion: q -> q*
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator ~(QuaternionS q)
		{
            return default(QuaternionS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator +(QuaternionS a, QuaternionS b)
		{
            return default(QuaternionS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator +(QuaternionS q, float value)
		{
            return default(QuaternionS);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator +(float value, QuaternionS q)
		{
            return default(QuaternionS);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator -(QuaternionS a, QuaternionS b)
		{
            return default(QuaternionS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator -(QuaternionS a, VectorS b)
		{
            return default(QuaternionS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator -(QuaternionS a)
		{
            return default(QuaternionS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator -(QuaternionS a, float value)
		{
            return default(QuaternionS);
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
            return default(QuaternionS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator *(QuaternionS q, float a)
		{
            return default(QuaternionS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator *(float a, QuaternionS q)
		{
            return default(QuaternionS);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS operator /(QuaternionS v, float div)
		{
            return default(QuaternionS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public QuaternionS Log()
		{
            return default(QuaternionS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public QuaternionS Exp()
		{
            return default(QuaternionS);
		}

		/// <summary>
		/// epsilon is a double with a default of 0.1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS Mean(List<QuaternionS> qs, double epsilon = 0.1)
		{
            return default(QuaternionS);
		}

		/// <summary>
		/// weights defaults to null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS Average(List<QuaternionS> qs, List<float> weights = null)
		{
            return default(QuaternionS);
		}

		/// <summary>
		/// Takes the running sum, the new rotation and the first rotation as three separate
		/// arguments; AverageQuaternion below takes that sum together with a count.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS AccumulateQuaternion(QuaternionS cumulative, QuaternionS newRotation, QuaternionS firstRotation)
		{
            return default(QuaternionS);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static QuaternionS AverageQuaternion(QuaternionS cumulative, int count)
		{
            return default(QuaternionS);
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
            return default(QuaternionS);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public QuaternionS Slerp(QuaternionS q, double u)
		{
            return default(QuaternionS);
		}

		/// <summary>
		/// Vector rotated through Quaternion q
		/// </summary>
		/// <param name="vector"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VectorS Rotate(VectorS vector)
		{
            return default(VectorS);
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
            return default(double);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double GetRotationToAxisDg(int axis = 0, bool usingEuler = false)
		{
            return default(double);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
            return default(string);
        }
	}
}
