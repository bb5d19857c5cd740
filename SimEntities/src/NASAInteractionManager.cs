using System;
using Engine.MathEx;

namespace SimEntities
{
	/// <summary>
	/// An implementation of the <see cref="InteractionManager"/> using the published approximate
	/// orbital elements of the planets and their rates per century.
	/// </summary>
	/// <remarks>
	/// Body rotation is inherited from the <see cref="KeplerianInteractionManager"/>.
	/// </remarks>
	public class NASAInteractionManager : KeplerianInteractionManager
	{
		/// <summary>
		/// Stop threshold on the last Newton step, in radians.
		/// </summary>
		private static double Tolerance = 1e-10;

		/// <summary>
		/// Solves Kepler's equation E − e·sin E = M by Newton's method; angles in radians.
		/// </summary>
		private static double SolveKeplerEquation( double M, double e )
		{
			double eccAnom = M + e * Math.Sin( M ), delta;

			do
			{
				delta = ( M - ( eccAnom - e * Math.Sin( eccAnom ) ) ) / ( 1.0 - e * Math.Cos( eccAnom ) );
				eccAnom += delta;
			}
			while( Math.Abs( delta ) > Tolerance );

			return eccAnom;
		}

		/// <summary>
		/// Ecliptic position relative to the central body in AU, with T = timeDifference (days from J2000.0).
		/// </summary>
		public override Ephemeris RelativeEphemeris( double timeDifference, CelestialBody body )
		{
			CelestialBodyType type = body.Type;

			// Julian centuries from J2000.0.
			double T = timeDifference / 36525.0;

			// Elements at T; angles in degrees.
			double a = type.SemimajorAxis + type.SemimajorAxisPC * T;
			double e = type.Eccentricity + type.EccentricityPC * T;
			double I = type.Inclination + type.InclinationPC * T;
			double L = type.MeanLongitude + type.MeanLongitudePC * T;
			double perihelion = type.PeriapsisLongitude + type.PeriapsisLongitudePC * T;
			double node = type.AscendingNodeLongitude + type.AscendingNodeLongitudePC * T;

			// Argument of perihelion and mean anomaly, with the b, c, s, f terms and the turns of MeanAnomaly.
			double omega = AstronomyUtils.DegToRad( perihelion - node );
			double fT = AstronomyUtils.DegToRad( type.TermF * T );
			double M = AstronomyUtils.DegToRad( L - perihelion + type.TermB * T * T + type.TermC * Math.Cos( fT ) + type.TermS * Math.Sin( fT ) )
				+ 2.0 * Math.PI * ( type.MeanAnomaly + type.MeanAnomalyPC * T );

			// Into -π..π, where Newton's method starts well.
			M = Math.IEEERemainder( M, 2.0 * Math.PI );
			double E = SolveKeplerEquation( M, e );

			// Position in the orbital plane, x' towards the perihelion.
			double xp = a * ( Math.Cos( E ) - e );
			double yp = a * Math.Sqrt( 1.0 - e * e ) * Math.Sin( E );

			double cosW = Math.Cos( omega ), sinW = Math.Sin( omega );
			double cosN = Math.Cos( AstronomyUtils.DegToRad( node ) ), sinN = Math.Sin( AstronomyUtils.DegToRad( node ) );
			double cosI = Math.Cos( AstronomyUtils.DegToRad( I ) ), sinI = Math.Sin( AstronomyUtils.DegToRad( I ) );

			// Rotated by ω, I and Ω into the ecliptic.
			double x = ( cosW * cosN - sinW * sinN * cosI ) * xp + ( -sinW * cosN - cosW * sinN * cosI ) * yp;
			double y = ( cosW * sinN + sinW * cosN * cosI ) * xp + ( -sinW * sinN + cosW * cosN * cosI ) * yp;
			double z = ( sinW * sinI ) * xp + ( cosW * sinI ) * yp;

			return new Ephemeris( x, y, z, timeDifference );
		}

		/// <summary>
		/// The <see cref="RelativeEphemeris"/> position in km.
		/// </summary>
		public override Vec3 RelativePosition( double timeDifference, CelestialBody body )
		{
			Ephemeris ephemeris = RelativeEphemeris( timeDifference, body );
			double km = (double)AstronomyUtils.AUTokm( 1 );

			return new Vec3( (float)( ephemeris.X * km ), (float)( ephemeris.Y * km ), (float)( ephemeris.Z * km ) );
		}
	}
}
