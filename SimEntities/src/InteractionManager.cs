using Engine;
using Engine.MathEx;

namespace SimEntities
{
	/// <summary>
	/// A generic class for calculating relative positions of objects.
	/// </summary>
	/// <remarks>
	/// The static method <see cref="ActiveInstance" /> retrieves the implementation of this abstract class that is being used at the moment.
	/// Only one implementation can be active at a time.
	/// </remarks>
	public abstract class InteractionManager
	{
		/// <summary>
		/// Shared across all subclasses, so only one manager is active at a time. It stays null
		/// until the first instance is constructed.
		/// </summary>
		private static InteractionManager activeInstance = null;

		/// <summary>
		/// Retrieves the interaction manager instance that is currently being used.
		/// </summary>
		public static InteractionManager ActiveInstance
		{
			get { return activeInstance; }
		}

		/// <summary>
		/// Sets the current instance if it had not been set already.
		/// </summary>
		/// <remarks>This constructor remains valid for use in descendant classes, but should
		/// be used only if a completely independent instance of this class is necessary.</remarks>
		public InteractionManager()
		{
			// Only the first instance constructed becomes active, and later ones do not replace it
			// unless SetAsActiveInstance is called. An override runs here before the derived
			// constructor body, so it must not rely on fields set there.
			if( activeInstance == null )
				SetAsActiveInstance();
		}

		/// <summary>
		/// Sets this implementation to be the currently active one.
		/// </summary>
		/// <remarks>
		/// This method is called automatically without the need of the developer to call it explicitly.
		/// However if overriden in a developer's implementation, it has to call this base method in order to work properly.
		/// </remarks>
		public virtual void SetAsActiveInstance()
		{
			// Overrides must call this base method, or ActiveInstance is never updated.
			activeInstance = this;
		}

		/// <summary>
		/// Gets the position of a specified object relative to the planet Earth.
		/// </summary>
		/// <param name="timeDifference">Elapsed time since the epoch reference.</param>
		/// <param name="body">Queried object's ID.</param>
		/// <param name="earth">Earth object's ID.</param>
		/// <returns>Geocentric position of the specified object.</returns>
		public virtual Ephemeris GeocentricEphemeris( double timeDifference, CelestialBody body, CelestialBody earth )
		{
			// The result's time component comes from the body's sum, because operator - keeps the
			// left operand's T.
			return AbsoluteEphemeris( timeDifference, body ) - RelativeEphemeris( timeDifference, earth );
		}

		/// <summary>
		/// Gets the position of a specified object relative to the planet Earth.
		/// </summary>
		/// <param name="timeDifference">Elapsed time since the epoch reference.</param>
		/// <param name="body">Queried object's ID.</param>
		/// <param name="earth">Earth object's ID.</param>
		/// <returns>Geocentric position of the specified object.</returns>
		public virtual Vec3 GeocentricPosition( double timeDifference, CelestialBody body, CelestialBody earth )
		{
			return AbsolutePosition( timeDifference, body ) - RelativePosition( timeDifference, earth );
		}

		/// <summary>
		/// Gets the position of a specified object relative to the central body of the system.
		/// </summary>
		/// <param name="timeDifference">Elapsed time since the epoch reference.</param>
		/// <param name="body">Queried object's ID.</param>
		/// <returns>Heliocentric position of the specified object.</returns>
		public virtual Ephemeris AbsoluteEphemeris( double timeDifference, CelestialBody body )
		{
			// T is the time of the query, which ToTopocentric reads as the time of day.
			Ephemeris absolute = new Ephemeris( 0, 0, 0, timeDifference );
			CelestialBody current = body;

			// Walks up the chain of primaries, adding each body's offset from its own primary
			// until GetCentralBodyFor returns null. The body itself always contributes. For a
			// moon the sum is moon→planet + planet→star + the star's own term.
			do
			{
				// operator + keeps the left operand's T, so the sum keeps timeDifference.
				absolute += RelativeEphemeris( timeDifference, current );
				current = StarSystem.Instance.GetCentralBodyFor( current );
			}
			while( current != null );
			
			return absolute;
		}

		/// <summary>
		/// Gets the position of a specified object relative to the central body of the system.
		/// </summary>
		/// <param name="timeDifference">Elapsed time since the epoch reference.</param>
		/// <param name="body">Queried object's ID.</param>
		/// <returns>Heliocentric position of the specified object.</returns>
		public virtual Vec3 AbsolutePosition( double timeDifference, CelestialBody body )
		{
			Vec3 absolute = Vec3.Zero;
			CelestialBody current = body;

			// This is the same walk as AbsoluteEphemeris, but it accumulates in single-precision
			// Vec3, so large summed distances lose precision.
			do
			{
				absolute += RelativePosition( timeDifference, current );
				current = StarSystem.Instance.GetCentralBodyFor( current );
			}
			while( current != null );

			return absolute;
		}

		/// <summary>
		/// Gets the current position of the specified body, relative to its primary body.
		/// </summary>
		/// <param name="timeDifference">Elapsed time since the epoch reference.</param>
		/// <param name="body">Queried object's ID.</param>
		/// <returns>Position of the specified object, relative to its primary (an orbit center).</returns>
		public abstract Ephemeris RelativeEphemeris( double timeDifference, CelestialBody body );

		/// <summary>
		/// Gets the current position of the specified body, relative to its primary body.
		/// </summary>
		/// <param name="timeDifference">Elapsed time since the epoch reference.</param>
		/// <param name="body">Queried object's ID.</param>
		/// <returns>Position of the specified object, relative to its primary (an orbit center).</returns>
		public abstract Vec3 RelativePosition( double timeDifference, CelestialBody body );

		/// <summary>
		/// Gets the current rotation of the specified body, relative to its initial orientation.
		/// </summary>
		/// <param name="timeDifference">Elapsed time since the epoch reference.</param>
		/// <param name="body">Queried object's ID.</param>
		/// <returns>Rotation of the specified object, relative to its orientation at the epoch.</returns>
		public abstract Quat BodyRotation( double timeDifference, CelestialBody body );
	}
}
