using Engine;
using Engine.EntitySystem;
using Engine.MathEx;

namespace SimEntities
{
	/// <summary>
	/// Defines a <see cref="SpaceType"/>.
	/// </summary>
	public class SpaceType : WorldType
	{
	}
}
