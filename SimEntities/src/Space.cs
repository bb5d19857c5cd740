/*
 * Keeps one static reference to the most recently constructed Space. The reference is cleared when
 * that Space is destroyed, and the class also holds a flag that is hidden from property browsing.
 */
using System;
using System.ComponentModel;
using Engine;
using Engine.EntitySystem;
using Engine.MathEx;
using Engine.Renderer;

namespace SimEntities
{
	public class Space : World
	{
		static Space instance = null;

		SpaceType _type = null;
		public SpaceType Type
		{
			get { return _type; }
		}

		public Space( )
		{
			// Each new Space replaces the stored instance.
			instance = this;
		}

		public static Space Instance { get { return instance; } }

		protected override void OnDestroy( )
		{
			base.OnDestroy( );
			// Instance returns null after destroy until another Space is constructed.
			instance = null;
		}

		bool needWorldDestroy = false;
		[Browsable( false )]
		public bool NeedWorldDestroy { get { return needWorldDestroy; } set { needWorldDestroy = value; } }
	}
}
