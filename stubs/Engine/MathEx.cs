// Stand-in for the 3D engine's math types (Engine.MathEx), written from this repository's callers.
using System;
using System.Globalization;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo( "Helios.Tests" )]

namespace Engine.MathEx
{
	public struct Vec2
	{
		public float X, Y;
		public Vec2( float x, float y ) { X = x; Y = y; }
		public static Vec2 operator +( Vec2 a, Vec2 b ) { return new Vec2( a.X + b.X, a.Y + b.Y ); }
		public static Vec2 operator -( Vec2 a, Vec2 b ) { return new Vec2( a.X - b.X, a.Y - b.Y ); }
		public static Vec2 operator *( Vec2 a, float s ) { return new Vec2( a.X * s, a.Y * s ); }
		public override string ToString() { return X + " " + Y; }
	}

	public struct Vec3
	{
		public float X, Y, Z;
		public static readonly Vec3 Zero = new Vec3( 0, 0, 0 );
		public Vec3( float x, float y, float z ) { X = x; Y = y; Z = z; }
		public static Vec3 operator +( Vec3 a, Vec3 b ) { return new Vec3( a.X + b.X, a.Y + b.Y, a.Z + b.Z ); }
		public static Vec3 operator -( Vec3 a, Vec3 b ) { return new Vec3( a.X - b.X, a.Y - b.Y, a.Z - b.Z ); }
		public static Vec3 operator -( Vec3 a ) { return new Vec3( -a.X, -a.Y, -a.Z ); }
		public static Vec3 operator *( Vec3 a, float s ) { return new Vec3( a.X * s, a.Y * s, a.Z * s ); }
		public static Vec3 operator *( float s, Vec3 a ) { return a * s; }
		public static Vec3 operator /( Vec3 a, float s ) { return new Vec3( a.X / s, a.Y / s, a.Z / s ); }
		public static bool operator ==( Vec3 a, Vec3 b ) { return a.X == b.X && a.Y == b.Y && a.Z == b.Z; }
		public static bool operator !=( Vec3 a, Vec3 b ) { return !( a == b ); }
		public override bool Equals( object o ) { return o is Vec3 && (Vec3)o == this; }
		public override int GetHashCode() { return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode(); }
		public float Length() { return (float)Math.Sqrt( X * X + Y * Y + Z * Z ); }
		public Vec3 GetNormalize() { float l = Length(); return l == 0 ? this : this / l; }
		public static float Dot( Vec3 a, Vec3 b ) { return a.X * b.X + a.Y * b.Y + a.Z * b.Z; }
		public static Vec3 Cross( Vec3 a, Vec3 b ) { return new Vec3( a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X ); }
		public static Vec3 Parse( string s )
		{
			float[] v = Floats( s, 3 );
			return new Vec3( v[ 0 ], v[ 1 ], v[ 2 ] );
		}
		internal static float[] Floats( string s, int count )
		{
			string[] parts = s.Split( new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries );
			float[] v = new float[ Math.Max( count, parts.Length ) ];
			for( int i = 0; i < parts.Length; i++ )
				v[ i ] = float.Parse( parts[ i ], CultureInfo.InvariantCulture );
			return v;
		}
		public override string ToString() { return string.Format( CultureInfo.InvariantCulture, "{0} {1} {2}", X, Y, Z ); }
	}

	/// <summary>Roll turns about X, Pitch about Y, Yaw about Z, all in degrees; the rotation is Yaw * Pitch * Roll.</summary>
	public struct Angles
	{
		public float Roll, Pitch, Yaw;
		public Angles( float roll, float pitch, float yaw ) { Roll = roll; Pitch = pitch; Yaw = yaw; }
		public Quat ToQuat()
		{
			const float d = (float)( Math.PI / 180 );
			return Quat.FromAxisAngle( new Vec3( 0, 0, 1 ), Yaw * d ) * Quat.FromAxisAngle( new Vec3( 0, 1, 0 ), Pitch * d ) *
				Quat.FromAxisAngle( new Vec3( 1, 0, 0 ), Roll * d );
		}
	}

	public struct Quat
	{
		public float X, Y, Z, W;
		public static readonly Quat Identity = new Quat( 0, 0, 0, 1 );
		public Quat( float x, float y, float z, float w ) { X = x; Y = y; Z = z; W = w; }
		public static Quat FromAxisAngle( Vec3 axis, float radians )
		{
			Vec3 a = axis.GetNormalize() * (float)Math.Sin( radians / 2 );
			return new Quat( a.X, a.Y, a.Z, (float)Math.Cos( radians / 2 ) );
		}
		public static Quat operator *( Quat a, Quat b )
		{
			return new Quat(
				a.W * b.X + a.X * b.W + a.Y * b.Z - a.Z * b.Y,
				a.W * b.Y - a.X * b.Z + a.Y * b.W + a.Z * b.X,
				a.W * b.Z + a.X * b.Y - a.Y * b.X + a.Z * b.W,
				a.W * b.W - a.X * b.X - a.Y * b.Y - a.Z * b.Z );
		}
		public static Vec3 operator *( Quat q, Vec3 v )
		{
			Vec3 u = new Vec3( q.X, q.Y, q.Z );
			Vec3 t = Vec3.Cross( u, v ) * 2;
			return v + t * q.W + Vec3.Cross( u, t );
		}
		public void ToAngles( out Angles angles )
		{
			const double r = 180 / Math.PI;
			double sinPitch = Math.Max( -1, Math.Min( 1, 2 * ( W * Y - Z * X ) ) );
			angles = new Angles(
				(float)( Math.Atan2( 2 * ( W * X + Y * Z ), 1 - 2 * ( X * X + Y * Y ) ) * r ),
				(float)( Math.Asin( sinPitch ) * r ),
				(float)( Math.Atan2( 2 * ( W * Z + X * Y ), 1 - 2 * ( Y * Y + Z * Z ) ) * r ) );
		}
	}

	public struct ColorValue
	{
		public float Red, Green, Blue, Alpha;
		public ColorValue( float red, float green, float blue ) : this( red, green, blue, 1 ) { }
		public ColorValue( float red, float green, float blue, float alpha ) { Red = red; Green = green; Blue = blue; Alpha = alpha; }
		public static ColorValue Parse( string s )
		{
			float[] v = Vec3.Floats( s, 3 );
			return new ColorValue( v[ 0 ], v[ 1 ], v[ 2 ], v.Length > 3 ? v[ 3 ] : 1 );
		}
		public override string ToString() { return string.Format( CultureInfo.InvariantCulture, "{0} {1} {2}", Red, Green, Blue ); }
	}

	public struct Range
	{
		public float Minimum, Maximum;
		public Range( float minimum, float maximum ) { Minimum = minimum; Maximum = maximum; }
	}

	public struct Bounds
	{
		public Vec3 Minimum, Maximum;
		public Bounds( Vec3 minimum, Vec3 maximum ) { Minimum = minimum; Maximum = maximum; }
	}

	public struct Box
	{
		public Vec3 Center, Extents;
		public Box( Vec3 center, Vec3 extents ) { Center = center; Extents = extents; }
		public Bounds ToBounds() { return new Bounds( Center - Extents, Center + Extents ); }
	}
}
