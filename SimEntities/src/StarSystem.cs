/*
 * Runs a star system's simulated clock and places its bodies. A single instance, kept in a static
 * field, advances CurrentTime by a year, month and day step on each tick. It then places every
 * orbiting body relative to its central body, using positions and rotations from
 * InteractionManager.ActiveInstance. On creation, orbit points are filled and bodies positioned
 * before the timer is added. Later, orbit points are recomputed only after the simulated time
 * drifts ten times AstronomyUtils.JulianYear from the last recompute. A date outside DateTime's
 * range stops the simulation and raises DateOutOfRange.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Engine;
using Engine.EntitySystem;
using Engine.Utils;
using Engine.MathEx;
using Engine.MapSystem;

namespace SimEntities
{
	/// <summary>
	/// Represents a star system.
	/// </summary>
	public class StarSystem : MapGeneralObject
	{
		StarSystemType _type = null; public StarSystemType Type { get { return _type; } }

		/// <summary>
		/// Set by the constructor, which logs a fatal error if another instance already exists.
		/// OnDestroy clears it only when it still points at the instance being destroyed.
		/// </summary>
		static StarSystem instance;
		public static StarSystem Instance { get { return instance; } }

		public DateTime CurrentTime;
		public event EventHandler DateOutOfRange;//the time went beyond DateTime bounds during a simulation

		//steps of changing the time when simulating
		public struct SimStep
		{
			public TimeSpan Days;
			public int Months;
			public int Years;
			public SimStep( TimeSpan days, int months, int years ) { Days = days; Months = months; Years = years; }
			/// <summary>
			/// TimeSpan(0, 0, 10, 0) is zero days, zero hours and ten minutes, so each tick
			/// advances the clock by ten minutes by default.
			/// </summary>
			public static SimStep Default = new SimStep( new TimeSpan( 0, 0, 10, 0 ), 0, 0 );
		}
		public SimStep Step;

		[FieldSerialize]
		private List<OrbitingBodyItem> bodies = new List<OrbitingBodyItem>();

		[FieldSerialize]
		private Galaxy galaxy = null;

		/// <summary>
		/// The Julian time difference at the last orbit recompute. It starts at 0, so a recompute
		/// follows once the current time lies ten Julian years from that value.
		/// </summary>
		double orbitPointsTime = 0;
		/////////////////////////////////////////////

		public class OrbitingBodyItem
		{
			[FieldSerialize]
			CelestialBody centralBody;

			[FieldSerialize]
			CelestialBody orbitingBody;

			[Editor( typeof( Engine.EntitySystem.EditorEntityUITypeEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
			public CelestialBody CentralBody
			{
				get { return centralBody; }
				set { centralBody = value; }
			}

			[Editor( typeof( Engine.EntitySystem.EditorEntityUITypeEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
			public CelestialBody OrbitingBody
			{
				get { return orbitingBody; }
				set { orbitingBody = value; }
			}

			public override string ToString()
			{
				string centralString = "<unassigned>";
				string orbitingString = "<unassigned>";

				if( centralBody != null )
					centralString = centralBody.Name;

				if( orbitingBody != null )
					orbitingString = orbitingBody.Name;

				return "(" + centralString + ", " + orbitingString + ")";
			}

			//Moves the orbiting body to stand over its center.
			public void PositionOrbitingBody( double timeDifference )
			{
				if( orbitingBody != null )
				{
					// The rotation is applied even without a central body. The position is set
					// only when one exists, as an offset scaled by both display factors.
					orbitingBody.BodyMesh.RotationOffset = InteractionManager.ActiveInstance.BodyRotation( timeDifference, orbitingBody );

					if( centralBody != null )
						orbitingBody.Position =
							centralBody.Position +
							InteractionManager.ActiveInstance.RelativePosition( timeDifference, orbitingBody )
							* CelestialBody.DistanceScale * CelestialBody.DisplayScale;
				}
			}

			public void RecalcOrbitPoints()
			{
				if( centralBody != null && orbitingBody != null )
				{
					// Spreads the samples evenly over one orbital period. A period of 365 with 73
					// points gives a step of 5, sampling t = 0, 5, …, 360 as offsets without the
					// central body's position.
					double step = orbitingBody.Type.OrbitingPeriod / orbitingBody.OrbitPoints.Length;
					double t = 0;

					for( int n = 0; n < orbitingBody.OrbitPoints.Length; n++ )
					{
						orbitingBody.OrbitPoints[ n ] = InteractionManager.ActiveInstance.RelativePosition( t, orbitingBody ) * CelestialBody.DistanceScale * CelestialBody.DisplayScale;
						t += step;
					}
				}
			}
		}

		///////////////////////////////////////////////

		[TypeConverter( typeof( CollectionTypeConverter ) )]
		public List<OrbitingBodyItem> Bodies
		{
			get { return bodies; }
		}

		///////////////////////////////////////////////

		public Galaxy Galaxy
		{
			get { return galaxy; }
			set { galaxy = value; }
		}


		///////////////////////////////////////////////

		public StarSystem()
		{
			if( instance != null )
				Log.Fatal( "StarSystem: instance != null" );

			instance = this;
			CurrentTime = DateTime.Now;
			Step = SimStep.Default;
		}

		///////////////////////////////////////////////////

		protected override void OnPostCreate( bool loaded )
		{
			base.OnPostCreate( loaded );

			RecalcAllOrbits();
			PositionAllBodies();

			AddTimer();
		}

		protected override void OnDestroy()
		{
			RemoveTimer();
			base.OnDestroy();

			if( instance == this )
				instance = null;
		}

		protected override void OnTick()
		{
			base.OnTick();

			try
			{
				// Years go first, then months, then days. From 31 January in a non-leap year,
				// Months = 1 and a one-day span give 28 February, then 1 March.
				CurrentTime = CurrentTime.AddYears( Step.Years );
				CurrentTime = CurrentTime.AddMonths( Step.Months );
				CurrentTime = CurrentTime.Add( Step.Days );

				PositionAllBodies();
			}
			catch( ArgumentOutOfRangeException )
			{
				// A step past DateTime bounds throws here. CurrentTime keeps the steps that were
				// already assigned, and the simulation is switched off before listeners are
				// notified.
				EntitySystemWorld.Instance.Simulation = false;
				if( DateOutOfRange != null ) DateOutOfRange( null, new EventArgs() );
			}
		}

		private void RecalcAllOrbits()
		{
			// With no active InteractionManager, neither the orbit points nor the positions are
			// touched.
			if( InteractionManager.ActiveInstance == null )
				return;

			foreach( OrbitingBodyItem item in bodies )
				item.RecalcOrbitPoints();
		}

		private void PositionAllBodies()
		{
			if( InteractionManager.ActiveInstance == null )
				return;

			double timeDifference = AstronomyUtils.JulianTimeDifference( CurrentTime );

			foreach( OrbitingBodyItem item in bodies )
				item.PositionOrbitingBody( timeDifference );

			// Orbit points are recomputed only after a drift of ten Julian years, not every tick.
			if( Math.Abs( orbitPointsTime - timeDifference ) >= AstronomyUtils.JulianYear * 10 )
			{
				orbitPointsTime = timeDifference;
				RecalcAllOrbits();
			}
		}


		/// <summary>
		/// Returns the central body of the first item whose orbiting body matches. A null argument
		/// matches an item with no orbiting body assigned, and no match gives null.
		/// </summary>
		public CelestialBody GetCentralBodyFor( CelestialBody orbiting )
		{
			foreach( OrbitingBodyItem item in bodies )
			{
				if( item.OrbitingBody == orbiting )
					return item.CentralBody;
			}
			return null;
		}

	}
}
