using Engine.MapSystem;

namespace SimEntities
{
	/// <summary>
	/// Defines a <see cref="SpaceMap"/>.
	/// </summary>
	public class SpaceMapType : MapType
	{
	}
}
