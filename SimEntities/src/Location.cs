namespace SimEntities
{
	/// <summary>
	/// Structure for storing data about a geoposition.
	/// </summary>
	public struct Location
	{
		
		/// <summary>
		/// Geographical latitude in degrees.
		/// </summary>
		public double Latitude;
		/// <summary>
		/// Geographical longitude in degrees.
		/// </summary>
		public double Longitude;
		/// <summary>
		/// Name of the location.
		/// </summary>
		public string Name;
				
		/// <summary>
		/// The default constructor.
		/// </summary>
		/// <param name="latitude">Geographical latitude in degrees.</param>
		/// <param name="longitude">Geographical longitude in degrees.</param>
		/// <param name="name">Name of the location.</param>
		public Location( double latitude, double longitude, string name )
		{
		
			// Values are stored as given: latitude and longitude are not range-checked, and the
			// name may be null. Location.None also lies at 0, 0, so only its Name tells it apart
			// from a real place.
			this.Latitude = latitude;
			this.Longitude = longitude;
			this.Name = name;
					
		}
				
		/// <summary>
		/// Unnamed location constructor.
		/// </summary>
		/// <param name="latitude">Geographical latitude in degrees.</param>
		/// <param name="longitude">Geographical longitude in degrees.</param>
		public Location( double latitude, double longitude ): this( latitude, longitude, "" ) {}
				
		/// <summary>
		/// Predefined invalid location.
		/// </summary>
		public static Location None = new Location( 0, 0, "<none>" );
		
	}
}
