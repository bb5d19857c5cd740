using Engine.MapSystem;

namespace SimEntities
{
	/// <summary>
	/// The description of the star system type.
	/// </summary>
	public class StarSystemType : MapGeneralObjectType
	{
		/// <summary>
		/// The default constructor.
		/// </summary>
		public StarSystemType()
		{
			// Allows only one star system entity per map, and it may have an empty name.
			UniqueEntityInstance = true;
			AllowEmptyName = true;
		}
	}
}
