/*
 * Checks the orbit maths on the loaded map: Earth's position from the active interaction manager,
 * the plane of a Keplerian orbit, how a moon's absolute ephemeris chains through its central
 * bodies, the star system's clock tick, the starfield billboards, time-step parsing and polar
 * conversion. Each class inherits LoadedMap, so changes such as Mars's elements or the galaxy's
 * star size last only for the test that makes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Engine.EntitySystem;
using Engine.MapSystem;
using SimEntities;
using Xunit;

namespace Helios.Tests
{
	public class SimEntitiesTests : LoadedMap
	{
		static readonly DateTime J2000 = new DateTime( 2000, 1, 1, 12, 0, 0 );

		[Fact]
		public void EarthFromTheApproximateElements()
		{
			Ephemeris earth = InteractionManager.ActiveInstance.AbsoluteEphemeris( 0, Body( "Earth" ) );
			Assert.Equal( -0.177, earth.X, 2 );
			Assert.Equal( 0.967, earth.Y, 2 );
			Assert.Equal( 0, earth.Z, 3 );

			// A rate of many turns a century, set through its property, still holds half a century on.
			Ephemeris later = InteractionManager.ActiveInstance.RelativeEphemeris( 18262.5, Body( "Earth" ) );
			// 18262.5 days is half of 36525. The self-assignment sends the rate through the
			// property's getter and setter, and X must still match the value from before to nine
			// places.
			Body( "Earth" ).Type.MeanLongitudePC = Body( "Earth" ).Type.MeanLongitudePC;
			Assert.Equal( later.X, InteractionManager.ActiveInstance.RelativeEphemeris( 18262.5, Body( "Earth" ) ).X, 9 );
		}

		[Fact]
		public void AKeplerianOrbitLiesInThePlaneOfItsNodeAndInclination()
		{
			CelestialBodyType mars = Body( "Mars" ).Type;
			// Zero eccentricity gives a circle, and a 100-day period makes 25 days a quarter turn.
			// So the node points along +Y, and a quarter turn on the body sits at -cos 30° in X
			// and sin 30° = 0.5 in Z.
			mars.Eccentricity = 0;
			mars.Inclination = 30;
			mars.AscendingNodeLongitude = 90;
			mars.PeriapsisLongitude = 90;
			mars.OrbitingPeriod = 100;
			KeplerianInteractionManager kepler = new KeplerianInteractionManager();

			// At the periapsis, here the ascending node, then a quarter turn on, 30 degrees above the ecliptic.
			Engine.MathEx.Vec3 node = kepler.RelativePosition( 0, Body( "Mars" ) ).GetNormalize();
			Engine.MathEx.Vec3 quarter = kepler.RelativePosition( 25, Body( "Mars" ) ).GetNormalize();
			Assert.Equal( 1, node.Y, 4 );
			Assert.Equal( -Math.Cos( Math.PI / 6 ), quarter.X, 4 );
			Assert.Equal( 0.5, quarter.Z, 4 );
		}

		[Fact]
		public void AMoonsAbsoluteEphemerisSumsItsChain()
		{
			InteractionManager m = InteractionManager.ActiveInstance;
			Ephemeris moon = m.AbsoluteEphemeris( 100, Body( "Moon" ) );
			// This sums the Moon relative to Earth, Earth relative to the Sun, and the Sun's own
			// term. It must equal the absolute ephemeris to twelve places, with the time carried
			// through unchanged.
			Ephemeris sum = m.RelativeEphemeris( 100, Body( "Moon" ) ) + m.RelativeEphemeris( 100, Body( "Earth" ) ) + m.RelativeEphemeris( 100, Body( "Sun" ) );
			Assert.Equal( sum.X, moon.X, 12 );
			Assert.Equal( sum.Y, moon.Y, 12 );
			Assert.Equal( 100, moon.T );
			// The distance from the Moon to Earth must lie between 0.0023 and 0.0028 in the
			// ephemeris's units.
			Assert.InRange( ( moon - m.AbsoluteEphemeris( 100, Body( "Earth" ) ) ).ToPolar().R, 0.0023, 0.0028 );
		}

		[Fact]
		public void TheStarSystemTicksItsClockAndMovesItsBodies()
		{
			StarSystem system = StarSystem.Instance;
			system.CurrentTime = J2000;
			// A step of one day plus, as the assert below shows, one month. One tick must add
			// exactly that.
			system.Step = new StarSystem.SimStep( TimeSpan.FromDays( 1 ), 1, 0 );
			Engine.MathEx.Vec3 before = Body( "Earth" ).Position;

			EntitySystemWorld.Instance.Tick( false );

			Assert.Equal( J2000.AddMonths( 1 ).AddDays( 1 ), system.CurrentTime );
			Assert.NotEqual( before, Body( "Earth" ).Position );

			// With simulation off, a tick leaves the clock where it was.
			EntitySystemWorld.Instance.Simulation = false;
			EntitySystemWorld.Instance.Tick( false );
			Assert.Equal( J2000.AddMonths( 1 ).AddDays( 1 ), system.CurrentTime );
		}

		[Fact]
		public void TheStarfieldAttachesOneBillboardPerStar()
		{
			Galaxy galaxy = StarSystem.Instance.Galaxy;
			galaxy.StarDiameter = 1;
			// Star 0 gets magnitude 0 and every star gets diameter 1 before the starfield is
			// rebuilt from them.
			galaxy.Stars[ 0 ].AbsMagnitude = 0;
			galaxy.CreateStarfield();

			MapObjectAttachedBillboard[] stars = galaxy.AttachedObjects.OfType<MapObjectAttachedBillboard>().ToArray();
			Assert.Equal( galaxy.Stars.Count, stars.Length );
			Assert.Equal( Galaxy.StarfieldDistance, stars[ 0 ].PositionOffset.Length(), 0 );
			// The map gives the declination in degrees.
			Assert.Equal( AstronomyUtils.DegToRad( galaxy.Stars[ 0 ].Declination ), new Ephemeris( stars[ 0 ].PositionOffset ).ToPolar().Vertical, 4 );
			// The brighter a star, the lower its magnitude and the larger its billboard.
			IEnumerable<int> indices = Enumerable.Range( 0, stars.Length );
			// Comparing index orders instead of sizes checks only that billboards shrink as
			// magnitude rises, not any formula.
			Assert.Equal( indices.OrderBy( i => galaxy.Stars[ i ].AbsMagnitude ), indices.OrderByDescending( i => stars[ i ].ScaleOffset.X ) );
		}

		[Fact]
		public void ParseTimeStepReadsEachPartAndRefusesTheRest()
		{
			Assert.Equal( new[] { 1, 2, 3, 4, 5, 6 }, AstronomyUtils.ParseTimeStep( "1D 2M 3Y 4h 5m 6s" ) );
			// Parts come back as days, months, years, hours, minutes and seconds. A leading minus
			// negates each given part, so "- 2D 12h" gives -2 and -12, and the parts not given
			// stay zero.
			Assert.Equal( new[] { -2, 0, 0, -12, 0, 0 }, AstronomyUtils.ParseTimeStep( "- 2D 12h" ) );
			// An unknown unit letter and an empty string both give null, not a partial result.
			Assert.Null( AstronomyUtils.ParseTimeStep( "5X" ) );
			Assert.Null( AstronomyUtils.ParseTimeStep( "" ) );
		}

		[Fact]
		public void PolarCoordinatesReadVerticalAsLatitude()
		{
			Ephemeris polar = new Ephemeris( 1, 1, 0 ).ToPolar();
			Assert.Equal( 0, polar.Vertical, 12 );
			Assert.Equal( Math.PI / 2, new Ephemeris( 0, 0, 2 ).ToPolar().Vertical, 12 );
			// At the origin the vertical angle comes out as 0, not NaN.
			Assert.Equal( 0, new Ephemeris( 0, 0, 0, 5 ).ToPolar().Vertical );

			// ToPolar followed by FromEquatorial returns the point to twelve places.
			Ephemeris back = new Ephemeris( 1, -2, 3 ).ToPolar().FromEquatorial();
			Assert.Equal( 1, back.X, 12 );
			Assert.Equal( -2, back.Y, 12 );
			Assert.Equal( 3, back.Z, 12 );
		}
	}
}
