/*
 * A map object that keeps serialized links to one map camera and one map curve. Each property
 * setter moves the engine relationship from the old object to the new one. A deleted related
 * entity is dropped from whichever field held it. In the editor, the area's bounding box is drawn
 * in blue.
 */
namespace SimEntities
{
	/// <summary>
	/// Represents an observe camera area.
	/// </summary>
	public class ObserveCameraArea : Engine.MapSystem.MapObject
	{
		ObserveCameraAreaType _type = null; public ObserveCameraAreaType Type { get { return _type; } }

		[Engine.EntitySystem.FieldSerialize]
		private Engine.MapSystem.MapCamera mapCamera;

		[Engine.EntitySystem.FieldSerialize]
		private Engine.MapSystem.MapCurve mapCurve;

		///////////////////////////////////////////////

		public Engine.MapSystem.MapCamera MapCamera
		{
			get { return mapCamera; }
			set
			{
				// The old camera's relationship is removed before the swap and the new one is
				// added after it, so assigning null only clears the link.
				if( mapCamera != null )
					RemoveRelationship( mapCamera );

				mapCamera = value;

				if( mapCamera != null )
					AddRelationship( mapCamera );
			}
		}

		///////////////////////////////////////////////

		public Engine.MapSystem.MapCurve MapCurve
		{
			get { return mapCurve; }
			set
			{
				if( mapCurve != null )
					RemoveRelationship( mapCurve );

				mapCurve = value;

				if( mapCurve != null )
					AddRelationship( mapCurve );
			}
		}

		///////////////////////////////////////////////

		protected override void OnRelatedEntityDelete( Engine.EntitySystem.Entity entity )
		{
			base.OnRelatedEntityDelete( entity );

			// Both fields are checked separately, so an entity held in both fields is cleared from
			// each and neither property keeps returning a deleted object.
			if( entity == mapCamera )
				mapCamera = null;

			if( entity == mapCurve )
				mapCurve = null;
		}

		///////////////////////////////////////////////

		protected override void OnRender( Engine.Renderer.Camera camera )
		{
			base.OnRender( camera );

			// The box is drawn only while editing, only for the default renderer camera and only
			// when the editor layer is shown. Other cameras and a running simulation draw nothing.
			if( Engine.EntitySystem.EntitySystemWorld.Instance.WorldSimulationType == Engine.EntitySystem.WorldSimulationType.Editor &&
				camera == Engine.Renderer.RendererWorld.Instance.DefaultCamera && EditorLayer.Visible )
			{
				camera.DebugGeometry.Color = new Engine.MathEx.ColorValue( 0, 0, 1 );
				camera.DebugGeometry.AddBox( GetBox() );
			}
		}
	}
}
