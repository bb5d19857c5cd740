// Stand-in for the 3D engine's map system (Engine.MapSystem), written from this repository's callers.
using System.Collections.Generic;
using Engine.EntitySystem;
using Engine.MathEx;
using Engine.Renderer;

namespace Engine.MapSystem
{
	public class MapType : EntityType
	{
	}

	public class Map : Entity
	{
		static Map instance;
		public static Map Instance { get { return instance; } }

		[FieldSerialize]
		float fov = 60;
		[FieldSerialize]
		float nearClipDistance = 0.01f;
		[FieldSerialize]
		float farClipDistance = 1000000;

		public Map() { instance = this; }

		public float Fov { get { return fov; } }

		public Range GetRealNearFarClipDistance() { return new Range( nearClipDistance, farClipDistance ); }

		protected override void OnDestroy()
		{
			base.OnDestroy();
			if( instance == this )
				instance = null;
		}
	}

	public class MapObjectType : EntityType
	{
	}

	public class MapGeneralObjectType : EntityType
	{
		bool uniqueEntityInstance;
		bool allowEmptyName;
		public bool UniqueEntityInstance { get { return uniqueEntityInstance; } set { uniqueEntityInstance = value; } }
		public bool AllowEmptyName { get { return allowEmptyName; } set { allowEmptyName = value; } }
	}

	public class MapGeneralObject : Entity
	{
	}

	public class EditorLayer
	{
		bool visible = true;
		public bool Visible { get { return visible; } set { visible = value; } }
	}

	public class MapObject : Entity
	{
		[FieldSerialize]
		Vec3 position;
		/// <summary>
		/// Only position carries [FieldSerialize], so rotation and scale given in a map block stay
		/// at identity and 1 1 1 in this stub, unlike the engine, whose map objects load both.
		/// </summary>
		Quat rotation = Quat.Identity;
		Vec3 scale = new Vec3( 1, 1, 1 );
		List<MapObjectAttachedObject> attachedObjects = new List<MapObjectAttachedObject>();
		EditorLayer editorLayer = new EditorLayer();

		public Vec3 Position { get { return position; } set { position = value; } }
		public Quat Rotation { get { return rotation; } set { rotation = value; } }
		public Vec3 Scale { get { return scale; } set { scale = value; } }
		public List<MapObjectAttachedObject> AttachedObjects { get { return attachedObjects; } }
		public EditorLayer EditorLayer { get { return editorLayer; } }

		/// <summary>
		/// Returns the stored position as it is, unlike the engine, which interpolates between the
		/// last two simulation ticks.
		/// </summary>
		public Vec3 GetInterpolatedPosition() { return position; }

		/// <summary>The box of a unit sphere at the position, scaled.</summary>
		public Box GetBox() { return new Box( position, scale * 0.5f ); }

		public void Attach( MapObjectAttachedObject obj )
		{
			obj.Owner = this;
			attachedObjects.Add( obj );
		}

		protected virtual void OnRender( Camera camera ) { }

		internal void Render( Camera camera ) { OnRender( camera ); }
	}

	public class MapCamera : MapObject
	{
	}

	public class MapCurve : MapObject
	{
	}

	public class MapObjectAttachedObject
	{
		MapObject owner;
		Vec3 positionOffset;
		Quat rotationOffset = Quat.Identity;
		Vec3 scaleOffset = new Vec3( 1, 1, 1 );

		public MapObject Owner { get { return owner; } internal set { owner = value; } }
		public Vec3 PositionOffset { get { return positionOffset; } set { positionOffset = value; } }
		public Quat RotationOffset { get { return rotationOffset; } set { rotationOffset = value; } }
		public Vec3 ScaleOffset { get { return scaleOffset; } set { scaleOffset = value; } }

		/// <summary>Where the object stands in the world.</summary>
		public Vec3 WorldPosition { get { return owner.Position + owner.Rotation * positionOffset; } }
	}

	public class MapObjectAttachedMesh : MapObjectAttachedObject
	{
		string meshName = "";
		MeshObject meshObject = new MeshObject();
		public string MeshName { get { return meshName; } set { meshName = value; } }
		public MeshObject MeshObject { get { return meshObject; } }
	}

	public class MapObjectAttachedBillboard : MapObjectAttachedObject
	{
		string materialName = "";
		public string MaterialName { get { return materialName; } set { materialName = value; } }
	}
}
