using System;
using System.Globalization;
using Engine.MathEx;
using Engine.Renderer;

namespace SimEntities
{
	/// <summary>
	/// Astronomical constants, unit conversions and formatting helpers.
	/// </summary>
	public static class AstronomyUtils
	{
		/// <summary>
		/// Mean obliquity of the ecliptic at J2000.0 in radians (23.4392911°).
		/// </summary>
		public const double Obliquity = EarthTilt * Math.PI / 180.0;

		/// <summary>
		/// Sidereal rotation period of the Earth in days, the unit of Ephemeris.T.
		/// </summary>
		public const double EarthRotationPeriod = 0.99726957;

		/// <summary>
		/// Axial tilt of the Earth in degrees.
		/// </summary>
		public const double EarthTilt = 23.4392911;

		/// <summary>
		/// Equatorial radius of the Earth in AU (6378.137 km).
		/// </summary>
		public const double EarthRadiusEquator = 6378.137 / 149597870.7;

		/// <summary>
		/// Ratio of the Earth's polar radius to its equatorial radius.
		/// </summary>
		public const double EarthOblateness = 0.99664719;

		/// <summary>
		/// Length of a Julian year in days.
		/// </summary>
		public const double JulianYear = 365.25;

		/// <summary>
		/// Kilometres in one astronomical unit.
		/// </summary>
		const decimal kmPerAU = 149597870.7m;

		/// <summary>
		/// The J2000.0 epoch, 2000-01-01 12:00.
		/// </summary>
		static readonly DateTime j2000 = new DateTime( 2000, 1, 1, 12, 0, 0 );

		/// <summary>
		/// Converts degrees to radians.
		/// </summary>
		public static double DegToRad( double degrees )
		{
			return degrees * Math.PI / 180.0;
		}

		/// <summary>
		/// Converts radians to degrees.
		/// </summary>
		public static double RadToDeg( double radians )
		{
			return radians * 180.0 / Math.PI;
		}

		/// <summary>
		/// Converts astronomical units to kilometres.
		/// </summary>
		public static decimal AUTokm( decimal au )
		{
			return au * kmPerAU;
		}

		/// <summary>
		/// Converts kilometres to astronomical units.
		/// </summary>
		public static decimal kmToAU( decimal km )
		{
			return km / kmPerAU;
		}

		/// <summary>
		/// Days elapsed from J2000.0 to the given date; negative before the epoch.
		/// </summary>
		public static double JulianTimeDifference( DateTime date )
		{
			return ( date - j2000 ).TotalDays;
		}

		/// <summary>
		/// Formats a date as "yyyy-MM-dd HH:mm:ss".
		/// </summary>
		public static string FormatDateTime( DateTime date )
		{
			return date.ToString( "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture );
		}

		/// <summary>
		/// Formats an angle in degrees as degrees, minutes and seconds, e.g. -23° 26' 21.4".
		/// </summary>
		public static string FormatAngleDMS( double degrees )
		{
			// Rounded to tenths of an arcsecond first, so 59.96" carries into the minutes.
			long tenths = (long)Math.Round( Math.Abs( degrees ) * 36000.0 );
			string sign = degrees < 0 && tenths != 0 ? "-" : "";

			return string.Format( CultureInfo.InvariantCulture, "{0}{1}° {2:00}' {3:00.0}\"",
				sign, tenths / 36000, tenths / 600 % 60, tenths % 600 / 10.0 );
		}

		/// <summary>
		/// Formats an angle in degrees as hours, minutes and seconds in 0..24h, e.g. 18h 45m 12.3s.
		/// </summary>
		public static string FormatAngleHMS( double degrees )
		{
			double hours = degrees / 15.0 % 24.0;
			if( hours < 0 )
				hours += 24.0;

			// Tenths of a second; a value that rounds up to 24h is shown as 0h.
			long tenths = (long)Math.Round( hours * 36000.0 ) % ( 24 * 36000 );

			return string.Format( CultureInfo.InvariantCulture, "{0:00}h {1:00}m {2:00.0}s",
				tenths / 36000, tenths / 600 % 60, tenths % 600 / 10.0 );
		}

		/// <summary>
		/// Parses a time step "[-] &lt;days&gt;D &lt;months&gt;M &lt;years&gt;Y &lt;hours&gt;h &lt;minutes&gt;m &lt;seconds&gt;s".
		/// </summary>
		/// <remarks>Parts are optional, in any order, separated by spaces; a leading '-' negates them all.</remarks>
		/// <returns>{ days, months, years, hours, minutes, seconds }, or null when the text does not fit.</returns>
		public static int[] ParseTimeStep( string text )
		{
			if( text == null )
				return null;

			string units = "DMYhms";
			int[] result = new int[ units.Length ];
			bool[] seen = new bool[ units.Length ];
			int sign = 1;

			text = text.Trim();
			if( text.StartsWith( "-" ) )
			{
				sign = -1;
				text = text.Substring( 1 );
			}

			string[] parts = text.Split( new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries );
			if( parts.Length == 0 )
				return null;

			foreach( string part in parts )
			{
				int unit = units.IndexOf( part[ part.Length - 1 ] );
				int value;

				// Each unit at most once, its number made of digits only.
				if( unit < 0 || seen[ unit ] || part.Length < 2 ||
					!int.TryParse( part.Substring( 0, part.Length - 1 ), NumberStyles.None, CultureInfo.InvariantCulture, out value ) )
					return null;

				seen[ unit ] = true;
				result[ unit ] = sign * value;
			}

			return result;
		}

		/// <summary>
		/// Draws the orbit of a body around its central body as a closed loop of debug lines.
		/// </summary>
		/// <remarks>Uses the body's OrbitPoints, which are relative to the central body.</remarks>
		public static void DrawOrbit( Camera camera, CelestialBody orbiting, CelestialBody central )
		{
			Vec3 center = central.GetInterpolatedPosition();
			Vec3[] points = orbiting.OrbitPoints;

			for( int n = 0; n < points.Length; n++ )
				camera.DebugGeometry.AddLine( center + points[ n ], center + points[ ( n + 1 ) % points.Length ] );
		}
	}
}
