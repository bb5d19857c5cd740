using Engine.MapSystem;

namespace SimEntities
{
	/// <summary>
	/// The description of the cut scene manager type.
	/// </summary>
	public class CutSceneManagerType : MapGeneralObjectType
	{
		/// <summary>
		/// The default constructor.
		/// </summary>
		public CutSceneManagerType()
		{
			// Allows only one cut scene manager per map, and it may have an empty name.
			UniqueEntityInstance = true;
			AllowEmptyName = true;
		}
	}
}
