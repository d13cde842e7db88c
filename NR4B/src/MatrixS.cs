using System.Runtime.CompilerServices;


namespace NR4B
{
	/// <summary>
	/// Rows x Columns matrix of floats; VectorS reads and writes its elements row after row.
	/// </summary>
	public class MatrixS
	{
		private readonly float[,] values;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MatrixS(int rows, int columns)
		{
			values = new float[rows, columns];
		}

		public int Rows { [MethodImpl(MethodImplOptions.NoInlining)] get { return values.GetLength(0); } }

		public int Columns { [MethodImpl(MethodImplOptions.NoInlining)] get { return values.GetLength(1); } }

		public float this[int row, int column]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return values[row, column];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				values[row, column] = value;
			}
		}
	}
}
