// Stand-in for the 3D engine's entity system (Engine.EntitySystem), written from this repository's callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Engine.MathEx;
using Engine.Utils;
using Engine.MapSystem;

namespace Engine.EntitySystem
{
	/// <summary>Marks a field that type files and maps set by its name.</summary>
	[AttributeUsage( AttributeTargets.Field )]
	public class FieldSerializeAttribute : Attribute
	{
	}

	/// <summary>Names the property editor of entity references; it edits nothing here.</summary>
	public class EditorEntityUITypeEditor
	{
	}

	public enum WorldSimulationType
	{
		Single,
		Editor,
	}

	public class EntityType
	{
		string name = "";
		bool allowEditorCreate;
		internal Type ClassType;
		internal List<string> MeshNames = new List<string>();

		public string Name { get { return name; } internal set { name = value; } }
		public bool AllowEditorCreate { get { return allowEditorCreate; } set { allowEditorCreate = value; } }
	}

	public class WorldType : EntityType
	{
	}

	public class Entity
	{
		string name = "";
		uint uin;
		Entity parent;
		LinkedList<Entity> children = new LinkedList<Entity>();
		List<Entity> related = new List<Entity>();
		internal bool Destroyed;

		public string Name { get { return name; } set { name = value; } }
		public uint UIN { get { return uin; } internal set { uin = value; } }
		public LinkedList<Entity> Children { get { return children; } }

		protected virtual void OnPostCreate( bool loaded ) { }
		protected virtual void OnDestroy() { }
		protected virtual void OnTick() { }
		protected virtual void OnRelatedEntityDelete( Entity entity ) { }

		/// <summary>Ends the creation of an entity made by Entities.Create.</summary>
		public void PostCreate() { OnPostCreate( false ); }

		internal void PostCreate( bool loaded ) { OnPostCreate( loaded ); }
		internal void Tick() { OnTick(); }

		protected void AddTimer() { EntitySystemWorld.Instance.Timers.Add( this ); }
		protected void RemoveTimer() { EntitySystemWorld.Instance.Timers.Remove( this ); }

		public void AddRelationship( Entity entity )
		{
			related.Add( entity );
			entity.related.Add( this );
		}

		public void RemoveRelationship( Entity entity )
		{
			related.Remove( entity );
			entity.related.Remove( this );
		}

		/// <summary>Sets each class's own `_type` field to the type.</summary>
		internal void SetType( EntityType entityType, Entity parentEntity )
		{
			for( Type t = GetType(); t != null; t = t.BaseType )
			{
				FieldInfo f = t.GetField( "_type", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly );
				if( f != null && f.FieldType.IsInstanceOfType( entityType ) )
					f.SetValue( this, entityType );
			}
			parent = parentEntity;
			if( parent != null )
				parent.children.AddLast( this );
		}

		/// <summary>Destroys the children first, then this entity, and tells its related entities.</summary>
		internal void Destroy()
		{
			if( Destroyed )
				return;
			while( children.Count != 0 )
				children.Last.Value.Destroy();
			Destroyed = true;
			OnDestroy();
			EntitySystemWorld.Instance.Timers.Remove( this );
			foreach( Entity e in related.ToArray() )
			{
				e.related.Remove( this );
				e.OnRelatedEntityDelete( this );
			}
			related.Clear();
			if( parent != null )
				parent.children.Remove( this );
			Entities.Instance.Live.Remove( this );
		}
	}

	public class World : Entity
	{
	}

	public class Entities
	{
		static Entities instance = new Entities();
		public static Entities Instance { get { return instance; } }

		internal List<Entity> Live = new List<Entity>();

		public Entity GetByName( string name )
		{
			return Live.Find( e => e.Name == name );
		}

		/// <summary>An entity of the type under the parent, with a new UIN and the type's meshes attached.</summary>
		public Entity Create( EntityType type, Entity parent )
		{
			Entity entity = (Entity)Activator.CreateInstance( type.ClassType );
			uint uin = 0;
			foreach( Entity e in Live )
				uin = Math.Max( uin, e.UIN );
			entity.UIN = uin + 1;
			entity.SetType( type, parent );
			MapObject mapObject = entity as MapObject;
			if( mapObject != null )
				foreach( string mesh in type.MeshNames )
					mapObject.Attach( new MapObjectAttachedMesh { MeshName = mesh } );
			Live.Add( entity );
			return entity;
		}

		public void Delete( Entity entity )
		{
			entity.Destroy();
		}
	}

	public class EntityTypes
	{
		static EntityTypes instance = new EntityTypes();
		public static EntityTypes Instance { get { return instance; } internal set { instance = value; } }

		List<EntityType> types = new List<EntityType>();
		public ICollection<EntityType> Types { get { return types; } }

		public EntityType GetByName( string name )
		{
			return types.Find( t => t.Name == name );
		}

		internal static Type FindClass( string name, Type baseType )
		{
			foreach( Assembly a in AppDomain.CurrentDomain.GetAssemblies() )
			{
				Type[] classes;
				try { classes = a.GetTypes(); }
				catch( ReflectionTypeLoadException e ) { classes = e.Types; }
				foreach( Type t in classes )
					if( t != null && t.Name == name && !t.IsAbstract && baseType.IsAssignableFrom( t ) )
						return t;
			}
			return null;
		}

		/// <summary>A new type of the class: an instance of the class's type class (X's is XType) named as given.</summary>
		internal EntityType Add( string name, string className )
		{
			Type entityClass = FindClass( className, typeof( Entity ) );
			if( entityClass == null )
			{
				Log.Error( "Entity class not found: " + className );
				return null;
			}
			Type typeClass = FindClass( className + "Type", typeof( EntityType ) ) ?? typeof( EntityType );
			EntityType type = (EntityType)Activator.CreateInstance( typeClass );
			type.Name = name;
			type.ClassType = entityClass;
			types.Add( type );
			return type;
		}

		/// <summary>The type of that name, else the default type of the class of that name.</summary>
		internal EntityType GetOrAddDefault( string name, string className )
		{
			return GetByName( name ) ?? GetByName( className ) ?? Add( className, className );
		}

		/// <summary>Reads a type file: `type NAME { class = X ... attachedObjects { mesh { meshName = M } } }`.</summary>
		internal void Load( TextBlock file )
		{
			foreach( TextBlock block in file.Children )
			{
				if( block.Name != "type" )
					continue;
				EntityType type = Add( block.Data, block.GetAttribute( "class" ) );
				if( type == null )
					continue;
				Serializer.SetFields( type, block, null );
				TextBlock attached = block.FindChild( "attachedObjects" );
				if( attached != null )
					foreach( TextBlock mesh in attached.Children )
						if( mesh.Name == "mesh" )
							type.MeshNames.Add( mesh.GetAttribute( "meshName" ) );
			}
		}
	}

	public class EntitySystemWorld
	{
		public static EntitySystemWorld Instance { get; internal set; }

		internal List<Entity> Timers = new List<Entity>();
		bool simulation;
		WorldSimulationType worldSimulationType = WorldSimulationType.Single;

		public bool Simulation { get { return simulation; } set { simulation = value; } }
		public WorldSimulationType WorldSimulationType { get { return worldSimulationType; } }

		/// <summary>One tick of every entity that called AddTimer, while Simulation is on.</summary>
		public void Tick( bool wait )
		{
			if( !simulation )
				return;
			foreach( Entity e in Timers.ToArray() )
				if( !e.Destroyed )
					e.Tick();
		}
	}

	/// <summary>Sets [FieldSerialize] fields from a block's attributes, lists from its child blocks and entity references by UIN.</summary>
	internal static class Serializer
	{
		internal class Reference
		{
			public object Target;
			public FieldInfo Field;
			public uint UIN;
		}

		static object Convert( string value, Type type )
		{
			CultureInfo c = CultureInfo.InvariantCulture;
			if( type == typeof( string ) ) return value;
			if( type == typeof( ColorValue ) ) return ColorValue.Parse( value );
			if( type == typeof( Vec3 ) ) return Vec3.Parse( value );
			if( type.IsEnum ) return Enum.Parse( type, value, true );
			return System.Convert.ChangeType( value, type, c );
		}

		/// <summary>References go into `references` when given; without it they are left unset.</summary>
		public static void SetFields( object target, TextBlock block, List<Reference> references )
		{
			for( Type t = target.GetType(); t != null; t = t.BaseType )
				foreach( FieldInfo f in t.GetFields( BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) )
				{
					if( !f.IsDefined( typeof( FieldSerializeAttribute ), false ) )
						continue;
					if( typeof( Entity ).IsAssignableFrom( f.FieldType ) )
					{
						if( block.IsAttributeExist( f.Name ) && references != null )
							references.Add( new Reference { Target = target, Field = f, UIN = uint.Parse( block.GetAttribute( f.Name ) ) } );
					}
					else if( block.IsAttributeExist( f.Name ) )
					{
						try { f.SetValue( target, Convert( block.GetAttribute( f.Name ), f.FieldType ) ); }
						catch( Exception e ) { Log.Error( "Field " + f.Name + ": " + e.Message ); }
					}
					else if( f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof( List<> ) && block.FindChild( f.Name ) != null )
					{
						System.Collections.IList list = (System.Collections.IList)f.GetValue( target );
						Type itemType = f.FieldType.GetGenericArguments()[ 0 ];
						foreach( TextBlock itemBlock in block.FindChild( f.Name ).Children )
						{
							object item = Activator.CreateInstance( itemType, true );
							SetFields( item, itemBlock, references );
							list.Add( item );
						}
					}
				}
		}
	}
}
