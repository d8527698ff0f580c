namespace GalroNix.Drawing.Drawing3D
{
	using System;

	/// <summary>
	/// A 4x4 transform matrix, row by row.
	/// </summary>
	public class Matrix4
	{
		readonly double[,] _m = new double[4, 4];

		public double this[int row, int column]
		{
			get { return _m[row, column]; }
			set { _m[row, column] = value; }
		}

		public static Matrix4 Identity()
		{
			var matrix = new Matrix4();
			for (int i = 0; i < 4; i++)
				matrix[i, i] = 1;
			return matrix;
		}

		/// <summary>
		/// Rotation about the Z axis.
		/// </summary>
		public static Matrix4 Rotate(Angle angle)
		{
			double a = (double)angle;
			Matrix4 matrix = Identity();
			matrix[0, 0] = Math.Cos(a);
			matrix[0, 1] = -Math.Sin(a);
			matrix[1, 0] = Math.Sin(a);
			matrix[1, 1] = Math.Cos(a);
			return matrix;
		}

		/// <summary>
		/// Shear of X along Z by the tangent of the angle: points are pushed aside the more the
		/// nearer they are to the viewer, as a page rolls.
		/// </summary>
		public static Matrix4 Skew(Angle angle)
		{
			Matrix4 matrix = Identity();
			matrix[0, 2] = Math.Tan((double)angle);
			return matrix;
		}

		public static Matrix4 operator *(Matrix4 left, Matrix4 right)
		{
			var result = new Matrix4();
			for (int i = 0; i < 4; i++)
				for (int j = 0; j < 4; j++)
				{
					double sum = 0;
					for (int k = 0; k < 4; k++)
						sum += left[i, k] * right[k, j];
					result[i, j] = sum;
				}
			return result;
		}
	}
}
