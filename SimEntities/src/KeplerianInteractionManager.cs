using System;
using Engine.MathEx;

namespace SimEntities
{
	/// <summary>
	/// An implementation of the <see cref="InteractionManager">.
	/// </summary>
	/// <remarks>
	/// This implementation should not be used in a complex manner as 
	/// it'll only return positions of the queried objects treating all of them as orbiting in Kepler orbits.
	/// It's suitable only for small systems where no perturbations are expected and provides an 'ideal' orbit.
	/// </remarks>
	public class KeplerianInteractionManager : InteractionManager
	{
		/// <summary>
		/// Stop threshold on the last correction step, in radians.
		/// </summary>
		private static double Tolerance = 0.0001;
		
		/// <summary>
		/// Fixed-point iteration E = M + e·sin E. It converges for 0 ≤ e &lt; 1, and e = 0 returns
		/// M after one step.
		/// </summary>
		private static double FastSolveKeplerEquation( double M, double e )
		{
			double eccAnom = M, delta;

			do
			{
				delta = M + e * Math.Sin( eccAnom ) - eccAnom;
				eccAnom += delta;
			}
			while ( Math.Abs( delta ) > Tolerance );

			return eccAnom;
		}

		private struct PositionData
		{
			public double CurrentDistance;
			public double TrueAnomaly;
			public double Inclination;
		}

		private static PositionData CalcPositionData( double timeDifference, CelestialBody body )
		{
			PositionData retVal;

			// calculation of required parameters for current body:
			retVal.Inclination = AstronomyUtils.DegToRad( body.Type.Inclination );
			double ecc = body.Type.Eccentricity;
			// The result is in radians, so timeDifference and OrbitingPeriod must use the same
			// unit. The angle is not wrapped, and a zero period gives an infinite anomaly.
			double meanAnomaly = 2.0 * Math.PI * timeDifference / body.Type.OrbitingPeriod;
			// e must stay below 1, since at 1 the square root below divides by zero. The distance
			// is r = a(1 − e²)/(1 + e·cos ν), with a converted from AU to km, so e = 0 gives r =
			// a.
			double eccAnomaly = FastSolveKeplerEquation( meanAnomaly, ecc );

			// real anomaly:
			retVal.TrueAnomaly = 2.0 * Math.Atan( Math.Sqrt( ( 1.0 + ecc ) / ( 1.0 - ecc ) ) * Math.Tan( eccAnomaly / 2.0 ) );

			// current distance:
			retVal.CurrentDistance = (double)AstronomyUtils.AUTokm( (decimal)body.Type.SemimajorAxis ) * ( 1.0 - ecc * ecc ) / ( 1.0 + ecc * Math.Cos( retVal.TrueAnomaly ) );
			
			return retVal;
		}

		public override Vec3 RelativePosition( double timeDifference, CelestialBody body )
		{
			PositionData d = CalcPositionData( timeDifference, body );

			double omega = AstronomyUtils.DegToRad( body.Type.AscendingNodeLongitude );
			double cos_omega = Math.Cos( omega );
			double sin_omega = Math.Sin( omega );
			double cos_i = Math.Cos( d.Inclination );
			double sin_i = Math.Sin( d.Inclination );
			// The argument of periapsis: the periapsis longitude is counted from the ascending node.
			double omegaprime = AstronomyUtils.DegToRad( body.Type.PeriapsisLongitude - body.Type.AscendingNodeLongitude );
			double cos_realAnom_omegaprime = Math.Cos( omegaprime + d.TrueAnomaly );
			double sin_realAnom_omegaprime = Math.Sin( omegaprime + d.TrueAnomaly );

			// heliocentric ecliptic coordinates calculation, already tilted by the inclination; the
			// ecliptic's north is the view's up, so they are returned as they are:
			double x = d.CurrentDistance * ( cos_omega * cos_realAnom_omegaprime - sin_omega * sin_realAnom_omegaprime * cos_i );
			double y = d.CurrentDistance * ( sin_omega * cos_realAnom_omegaprime + cos_omega * sin_realAnom_omegaprime * cos_i );
			double z = d.CurrentDistance * ( sin_realAnom_omegaprime * sin_i );

			return new Vec3( (float)x, (float)y, (float)z );
		}
		
		public override Quat BodyRotation( double timeDifference, CelestialBody body )
		{
			// A zero period means no spin and returns the identity. Otherwise the angle in degrees
			// is J2000Rotation + (t % P) * (360 / P); with P 10 and t 25 the spin adds 180.
			double rotPeriod = body.Type.RotationPeriod;

			// Null division check. If rotation period is zero we're dealing with a rigid body
			if( rotPeriod == 0.0 ) return Quat.Identity;

			// Retrieving current rotation, relative to J2000.0.
			double currRotation = body.Type.J2000Rotation + timeDifference % rotPeriod * ( 360.0 / rotPeriod );
			return new Angles( 0, 0, (float)currRotation ).ToQuat();
		}

		public override Ephemeris RelativeEphemeris( double timeDifference, CelestialBody body )
		{
			// Built from the float Vec3, so it carries single precision and T = 0.
			return new Ephemeris( RelativePosition( timeDifference, body ) );
		}
	}
}
