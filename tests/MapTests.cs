using System.Linq;
using Engine.EntitySystem;
using Engine.MapSystem;
using SimEntities;
using WindowsAppFramework;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Helios.Tests
{
	public class MapTests
	{
		[Fact]
		public void LoadsTheShippedMap()
		{
			Assert.True( WindowsAppWorld.Init( null, "Logs/Tests.log" ) );
			new NASAInteractionManager();
			try
			{
				Assert.True( WindowsAppWorld.MapLoad( @"Maps\SolarSystem\Map.map", true ) );
				Assert.IsType<SpaceMap>( Map.Instance );
				Assert.Equal( 5, StarSystem.Instance.Bodies.Count );
				CelestialBody moon = (CelestialBody)Entities.Instance.GetByName( "Moon" );
				Assert.Equal( "Earth", StarSystem.Instance.GetCentralBodyFor( moon ).Name );
			}
			finally
			{
				WindowsAppWorld.Shutdown();
			}
		}
	}
}
