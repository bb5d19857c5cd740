/*
 * Starts the engine and loads the solar-system map before each test through LoadedMap, whose
 * constructor xUnit runs for every test and whose Dispose shuts the engine down again. MapTests
 * then checks the loaded bodies, their central bodies, Earth's type and scene position, and the
 * galaxy's stars. Parallel runs are turned off for the whole assembly, since every test class here
 * works on the same engine singletons.
 */
using System;
using System.Linq;
using Engine.EntitySystem;
using Engine.MapSystem;
using Engine.MathEx;
using Engine.Utils;
using SimEntities;
using WindowsAppFramework;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Helios.Tests
{
	/// <summary>The engine started and the shipped map loaded as the programs do it, shut down after each test.</summary>
	public class LoadedMap : IDisposable
	{
		public LoadedMap()
		{
			Assert.True( WindowsAppWorld.Init( null, "Logs/Tests.log" ) );
			// Made active before the map loads; the tests read body positions back through
			// InteractionManager.ActiveInstance.
			new NASAInteractionManager().SetAsActiveInstance();
			// The second argument is passed as true, as the programs pass it.
			Assert.True( WindowsAppWorld.MapLoad( @"Maps\SolarSystem\Map.map", true ) );
		}

		public static CelestialBody Body( string name )
		{
			return (CelestialBody)Entities.Instance.GetByName( name );
		}

		public void Dispose()
		{
			WindowsAppWorld.Shutdown();
		}
	}

	public class MapTests : LoadedMap
	{
		[Fact]
		public void LoadsTheShippedMap()
		{
			Assert.IsType<SpaceMap>( Map.Instance );
			// Bodies come in map order, and each entry's central body lines up with the list
			// below.
			Assert.Equal( new[] { "Sun", "Earth", "Moon", "Mars", "Jupiter" }, StarSystem.Instance.Bodies.Select( b => b.OrbitingBody.Name ) );
			Assert.Equal( new[] { null, "Sun", "Earth", "Sun", "Sun" }, StarSystem.Instance.Bodies.Select( b => b.CentralBody == null ? null : b.CentralBody.Name ) );

			CelestialBody earth = Body( "Earth" );
			Assert.Equal( 12756, earth.Type.Diameter );
			Assert.True( earth.Type.IsPlanet );
			Assert.NotNull( earth.BodyMesh );

			double t = AstronomyUtils.JulianTimeDifference( StarSystem.Instance.CurrentTime );
			// Earth's scene position is the Sun's plus Earth's position relative to the Sun at the
			// map's current time, scaled by both the distance and the display scale; one unit of
			// error is allowed.
			Vec3 expected = Body( "Sun" ).Position + InteractionManager.ActiveInstance.RelativePosition( t, earth ) * CelestialBody.DistanceScale * CelestialBody.DisplayScale;
			Assert.True( ( earth.Position - expected ).Length() < 1 );
			Assert.True( earth.Position.Length() > 1000 );

			Assert.Equal( 10, StarSystem.Instance.Galaxy.Stars.Count );
			Assert.Equal( "Sirius", StarSystem.Instance.Galaxy.Stars[ 0 ].ProperName );
		}
	}
}
