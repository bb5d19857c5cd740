using Engine.MapSystem;

namespace SimEntities
{
	/// <summary>
	/// Defines a <see cref="Galaxy"/>.
	/// </summary>
	public class GalaxyType : MapObjectType
	{
	}
}
