/*
 * Declares enums for error codes and Euler rotation axis sequences.
 */
namespace NR4B
{
	public enum Errors
	{
		NoError,
		SingularMat1_gaussj,
		SingularMat2_gaussj
	}

	public enum EulerSequences
	{
		ZYZ,
		ZXZ,
		XYX,
		XZX,
		YXY,
		YZY,
		ZYX,
		ZXY,
		XYZ,
		XZY,
		YXZ,
		YZX,
		natif
	}
}
