/*
 * Keeps a static handle to the most recently constructed SpaceMap, exposed through Instance.
 */
using System;
using Engine;
using Engine.EntitySystem;
using Engine.MathEx;
using Engine.Renderer;
using Engine.MapSystem;
using Engine.Utils;

namespace SimEntities
{
	public class SpaceMap : Map
	{
		static SpaceMap instance;
		SpaceMapType _type = null; public new SpaceMapType Type { get { return _type; } }

		public SpaceMap()
		{
			instance = this;
		}

		public static SpaceMap Instance
		{
			get { return instance; }
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();

			// Cleared on destroy, so Instance returns null until another SpaceMap is constructed.
			instance = null;
		}
	}
}
