using Engine.MapSystem;

namespace SimEntities
{
	/// <summary>
	/// A type of the <see cref="ObserveCameraArea"/>.
	/// </summary>
	public class ObserveCameraAreaType : MapObjectType
	{
		/// <summary>
		/// The default constructor.
		/// </summary>
		public ObserveCameraAreaType()
		{
		}
	}
}
