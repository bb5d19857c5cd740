using System;
using Engine;
using Engine.MathEx;

using Math = System.Math;

namespace SimEntities
{
	/// <summary>
	/// A structure for retrieving 3D coordinates and time of the queried point.
	/// </summary>
	public struct Ephemeris
	{
		/// <summary>
		/// Identical to a zero-vector.
		/// </summary>
		public static Ephemeris ZERO = new Ephemeris( 0, 0, 0 );

		/// <summary>
		/// X/R coordinate of the vector.
		/// </summary>
		public double X;
		/// <summary>
		/// Y/Horizontal angle coordinate of the vector.
		/// </summary>
		public double Y;
		/// <summary>
		/// Z/vertical angle coordinate of the vector.
		/// </summary>
		public double Z;
		/// <summary>
		/// Time component of the ephemeris.
		/// </summary>
		public double T;

		/// <summary>
		/// These aliases share storage with X, Y and Z. After ToPolar, R is the radius, Horizontal
		/// the longitude or right ascension and Vertical the latitude or declination (the angle
		/// from the XY plane), both angles in radians.
		/// </summary>
		public double R { get { return X; } set { X = value; } }
		public double Horizontal { get { return Y; } set { Y = value; } }
		public double Vertical { get { return Z; } set { Z = value; } }
		public double Time { get { return T; } set { T = value; } }
		
		/// <summary>
		/// Constructor with time.
		/// </summary>
		/// <param name="x">X coordinate of the new vector.</param>
		/// <param name="y">Y coordinate of the new vector.</param>
		/// <param name="z">Z coordinate of the new vector.</param>
		/// <param name="t">Time component of the queried point.</param>
		public Ephemeris( double x, double y, double z, double t )
		{
			X = x;
			Y = y;
			Z = z;
			T = t;
		}

		/// <summary>
		/// Constructor without time.
		/// </summary>
		/// <param name="x">X coordinate of the new vector.</param>
		/// <param name="y">Y coordinate of the new vector.</param>
		/// <param name="z">Z coordinate of the new vector.</param>
		public Ephemeris( double x, double y, double z )
		{
			X = x;
			Y = y;
			Z = z;
			T = 0;
		}

		public Ephemeris( Vec3 vec )
		{
			X = vec.X;
			Y = vec.Y;
			Z = vec.Z;
			T = 0;
		}

		/// <summary>
		/// Changes this instance and returns a copy. For example, (3, 0, 4) has length 5 and
		/// becomes (0.6, 0, 0.8). A zero vector gives NaN components, and T is unchanged.
		/// </summary>
		public Ephemeris Normalize()
		{
			double l = Math.Sqrt( X*X + Y*Y + Z*Z );
			X /= l;
			Y /= l;
			Z /= l;

			return this;
		}

		public Ephemeris ToPolar()
		{
			// A zero radius would make Z / radius undefined, so a vector at the origin returns
			// unchanged, whatever its T.
			if( X == 0 && Y == 0 && Z == 0 )
				return this;

			Ephemeris polarCoords = new Ephemeris();
			// For example, (1, 1, 0) gives R ≈ 1.414, Horizontal = π/4 and Vertical = 0; (0, 0, 1)
			// gives Vertical = π/2.
			polarCoords.X = Math.Sqrt( X*X + Y*Y + Z*Z );
			polarCoords.Y = Math.Atan2( Y, X );
			polarCoords.Z = Math.Asin( Z / polarCoords.X );
			polarCoords.T = T;

			return polarCoords;
		}

		/// <summary>
		/// Rotates about the X axis by Obliquity, which Math.Cos and Math.Sin take as radians. X
		/// and T pass through unchanged.
		/// </summary>
		public Ephemeris ToEquatorial()
		{
			return new Ephemeris()
				{
					X = X,
					Y = Math.Cos( AstronomyUtils.Obliquity ) * Y - Math.Sin( AstronomyUtils.Obliquity ) * Z,
					Z = Math.Sin( AstronomyUtils.Obliquity ) * Y + Math.Cos( AstronomyUtils.Obliquity ) * Z,
					T = T
				};
		}

		/// <summary>
		/// Reads the fields as polar coordinates in the ToPolar layout, with angles in radians. For
		/// example, R 2, Horizontal 0 and Vertical 0 give (2, 0, 0); Vertical π/2 gives (0, 0, 2).
		/// </summary>
		public Ephemeris FromEquatorial()
		{
			return new Ephemeris()
				{
					X = R * Math.Cos( Vertical ) * Math.Cos( Horizontal ),
					Y = R * Math.Cos( Vertical ) * Math.Sin( Horizontal ),
					Z = R * Math.Sin( Vertical ),
					T = T
				};
		}

		/// <summary>
		/// T must be in the units of EarthRotationPeriod. Because % binds before *, the angle is (T
		/// % P) * (360 / P) degrees: with P 24 and T 30 it is 90. A negative T gives a negative
		/// angle. Latitude and longitude are in degrees.
		/// </summary>
		public Ephemeris ToTopocentric( double latitude, double longitude )
		{
			Ephemeris topo = new Ephemeris();

			// apparent sidereal time in UTC:
			double time = T % AstronomyUtils.EarthRotationPeriod * (360.0 / AstronomyUtils.EarthRotationPeriod);
			// longitude of observer in degrees east of 0 of topocentric system:
			double lambda = AstronomyUtils.DegToRad( longitude - time );
			// parallax corrected geocentric latitude in radians:
			double phi = AstronomyUtils.DegToRad( latitude - AstronomyUtils.EarthTilt );

			// The observer offset uses the equatorial radius, and only Z is scaled by
			// EarthOblateness.
			topo.X = AstronomyUtils.EarthRadiusEquator * Math.Cos( lambda ) * Math.Cos( phi );
			topo.Y = AstronomyUtils.EarthRadiusEquator * Math.Sin( lambda ) * Math.Cos( phi );
			topo.Z = AstronomyUtils.EarthRadiusEquator * AstronomyUtils.EarthOblateness * Math.Sin( phi );

			// The sum keeps this instance's T.
			return this + topo;
		}
		
		/// <summary>
		/// Converts the Ephemeris into a Vec3.
		/// </summary>
		/// <returns>Current Ephemeris in Vec3 structure.</returns>
		public Vec3 ToVec3()
		{
			// Narrowing to float drops precision for large distances.
			return new Vec3( (float)X, (float)Y, (float)Z );
		}
		
		/// <summary>
		/// Equality operator.
		/// </summary>
		/// <param name="v1">A vector to be compared.</param>
		/// <param name="v2">A vector to be compared with.</param>
		/// <returns>True if both are of the same component values. Otherwise false.</returns>
		public static bool operator ==( Ephemeris v1, Ephemeris v2 )
		{
			return v1.X == v2.X && v1.Y == v2.Y && v1.Z == v2.Z && v1.T == v2.T;
		}

		/// <summary>
		/// Inequality operator.
		/// </summary>
		/// <param name="v1">A vector to be compared.</param>
		/// <param name="v2">A vector to be compared with.</param>
		/// <returns>False if both are of the same component values. Otherwise true.</returns>
		public static bool operator !=( Ephemeris v1, Ephemeris v2 )
		{
			return !( v1.X == v2.X && v1.Y == v2.Y && v1.Z == v2.Z ) || !( v1.T == v2.T );
		}

		/// <summary>
		/// A method for adding two ephemerides.
		/// </summary>
		/// <param name="v1">A first addend.</param>
		/// <param name="v2">A second addend.</param>
		/// <returns>A sum of both parameters.</returns>
		public static Ephemeris operator +( Ephemeris v1, Ephemeris v2 )
		{
			// The result always takes T from v1, and v2.T is discarded.
			return new Ephemeris( v1.X + v2.X, v1.Y + v2.Y, v1.Z + v2.Z, v1.T );
		}

		/// <summary>
		/// A method for subtracting two ephemerides.
		/// </summary>
		/// <param name="v1">A first operand.</param>
		/// <param name="v2">A second operand.</param>
		/// <returns>A difference between the parameters.</returns>
		public static Ephemeris operator -( Ephemeris v1, Ephemeris v2 )
		{
			// As with addition, T comes from v1 only.
			return new Ephemeris( v1.X - v2.X, v1.Y - v2.Y, v1.Z - v2.Z, v1.T );
		}
		
		/// <summary>
		/// Checks whether the specified object equals to the current one.
		/// </summary>
		/// <param name="obj">Object that should be compared with this Ephemeris instance.</param>
		/// <returns>True if vectors are equal. Otherwise false.</returns>
		public override bool Equals( object obj )
		{
			// Null or any other type compares unequal.
			if( !( obj is Ephemeris ) ) return false;

			Ephemeris temp = (Ephemeris)obj;
			return X == temp.X && Y == temp.Y && Z == temp.Z && T == temp.T;
		}
		
		/// <summary>
		/// Gets the hash code of this Ephemeris instance.
		/// </summary>
		/// <returns>A hash code for the current Ephemeris instance.</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Retrieves string representation of the vector.
		/// </summary>
		/// <returns>String version of the vector methods.</returns>
		public override string ToString()
		{
			return X + ", " + Y + ", " + Z + ", " + T;
		}
	}
}
