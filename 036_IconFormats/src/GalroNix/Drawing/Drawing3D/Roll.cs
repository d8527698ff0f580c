namespace GalroNix.Drawing.Drawing3D
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using RollConverters;

	/// <summary>
	/// defines a structure that represents a roll
	/// </summary>
	[ TypeConverter( typeof( RollTypeConverter ) ) ]
	public struct Roll
	{
		#region public statics

		/// <summary>
		/// Roll with <see cref="RollAmount"/> 0 degrees and <see cref="RollDirection"/> 0 degrees
		/// </summary>
		public static readonly Roll Zero;

		#endregion

		#region private members

		Angle _direction;
		Angle _amount;

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="Roll"/> structure
		/// </summary>
		/// <param name="rollDirection">value for <see cref="RollDirection"/></param>
		/// <param name="rollAmount">value for <see cref="RollAmount"/>, limited to at most 90 degrees</param>
		public Roll( Angle rollDirection, Angle rollAmount )
		{
			_direction = rollDirection;
			// The amount is read as radians and capped at a quarter turn.
			_amount = (Angle) Math.Min( Math.PI / 2.0, (double) rollAmount );
		}

		#endregion

		#region public static methods

		#region Square

		/// <summary>
		/// returns the sqare value for the given value
		/// </summary>
		/// <param name="value">value</param>
		/// <returns>the value squared</returns>
		public static double Square( double value )
		{
			return value * value;
		}

		#endregion

		#region Equality

		#region ==

		/// <summary>
		/// Checks two <see cref="Roll"/> Structures to see whether they are equal structures
		/// </summary>
		/// <param name="roll1">The left side of the equals sign</param>
		/// <param name="roll2">The right side of the equals sign</param>
		/// <returns>True if the Structures are equal, otherwise, false</returns>
		public static bool operator ==( Roll roll1, Roll roll2 )
		{
			return roll1._amount == roll2._amount && roll1._direction == roll2._direction;
		}

		#endregion

		#region !=

		/// <summary>
		/// Checks two <see cref="Roll"/> Structures to see whether they are not equal structures
		/// </summary>
		/// <param name="roll1">The left side of the equals sign</param>
		/// <param name="roll2">The right side of the equals sign</param>
		/// <returns>False if the Structures are equal, otherwise, true</returns>
		public static bool operator !=( Roll roll1, Roll roll2 )
		{
			return !( roll1 == roll2 );
		}

		#endregion

		#endregion

		#endregion

		#region public methods

		#region Equals

		/// <summary>
		/// Compares this structure to another object
		/// </summary>
		/// <param name="other">The structure to compare to</param>
		/// <returns>
		/// True, if the Structures are equal,
		/// otherwise, False
		/// </returns>
		public override bool Equals( object other )
		{
			if ( other is Roll )
			{
				return (Roll) other == this;
			}
			else
			{
				// Any object that is not a Roll, including null, compares as not equal here.
				return base.Equals( other );
			}
		}

		#endregion

		#region GetHashCode

		/// <summary>
		/// Returns a hashcode for this structure
		/// </summary>
		/// <returns>The hashcode of this structure</returns>
		public override int GetHashCode()
		{
			// The hash uses the same two values that == compares, so equal rolls hash alike.
			string str = RollAmount + "-dg-" + RollDirection;

			return str.GetHashCode();
		}

		#endregion

		#region CreateTransform

		/// <summary>
		/// gets the matrix to simulate the roll 
		/// </summary>
		/// <returns>matrix to simulate the roll</returns>
		public Matrix4 CreateTransform()
		{
			// The skew sits between two opposite rotations so that it acts along the roll
			// direction rather than the fixed axes. Reordering the factors changes the result.
			return
				Matrix4.Rotate( RollDirection )
					* Matrix4.Skew( RollAmount ) 
					* Matrix4.Rotate( (Angle) ( -1.0 * (double) RollDirection ) )
			;
		}

		#endregion
		
		#region GetPoint

		/// <summary>
		/// gets a point on the polygon
		/// </summary>
		/// <param name="radius">radius</param>
		/// <returns>point on a polygon to simulate the roll</returns>
		public Point GetPoint( double radius )
		{
			// The offset grows linearly with the amount: 0 gives the centre and 90 degrees gives a
			// full radius. With radius 10 and amount 45 degrees, dist is 5, so direction 0 yields
			// (15, 10).
			double dist = radius * 2.0 * (double) _amount / Math.PI;

			// The centre is (radius, radius), so every result lies in the square from 0 to 2 *
			// radius. Math.Round rounds halves to the even integer.
			return new Point( 
				(int) Math.Round( radius + dist * Math.Cos( (double) _direction ) ), 
				(int) Math.Round( radius + dist * Math.Sin( (double) _direction ) ) 
			);

		}

		#endregion

		#region ToString

		/// <summary>
		/// Returns a <see cref="String"/> representation of the Structure
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> that represents the Structure
		/// </returns>
		public override string ToString( )
		{
			return string.Format( "{0}/{1}", RollDirection, RollAmount );
		}

		#endregion

		#endregion

		#region public properties

		#region RollDirection

		/// <summary>
		/// gets or sets the rolldirection
		/// </summary>
		[ Description( "gets or sets the rolldirection" ) ]
		public Angle RollDirection
		{
			get
			{
				return _direction;
			}
			set
			{
				_direction = value;
			}
		}

		#endregion

		#region RollAmount

		/// <summary>
		/// gets or sets the rollamount
		/// </summary>
		[ Description( "gets or sets the rollamount" ) ]
		public Angle RollAmount
		{
			get
			{
				return _amount;
			}
			set
			{
				// This keeps the amount between 0 and 90 degrees, with the value read as radians.
				_amount = (Angle) Math.Max( 0.0, Math.Min( Math.PI / 2.0, (double) value ) );
			}
		}

		#endregion

		#endregion
	}
}
