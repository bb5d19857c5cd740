/*
 * Sets up how a celestial body looks once it has been created. OnPostCreate finds the body's mesh,
 * loads its glyph texture and then calls ApplyBodyMetrics. That method applies the type's
 * material, flattening, scale and axial tilt to the mesh.
 */
using System;
using Engine;
using Engine.Utils;
using Engine.MapSystem;
using Engine.EntitySystem;
using Engine.MathEx;
using Engine.Renderer;

namespace SimEntities
{
	public class CelestialBody : MapObject
	{
		public static float DisplayScale = 0.000020f;

		public static float DistanceScale = 0.5f;
		

		CelestialBodyType _type = null;
		public CelestialBodyType Type
		{
			get { return _type; }
		}

		public Vec3[] OrbitPoints = new Vec3[12 * 6];

		MapObjectAttachedMesh bodyMesh = null;                // important mesh
		public MapObjectAttachedMesh BodyMesh { get { return bodyMesh; } }

		Texture bodyGlyph = null;
		public Texture BodyGlyph { get { return bodyGlyph; } }

		protected override void OnPostCreate( bool loaded )
		{
			base.OnPostCreate( loaded );
			// Only the first attached mesh is kept; any later meshes are left alone.
			foreach ( MapObjectAttachedObject obj in AttachedObjects )
			{
				MapObjectAttachedMesh mesh = obj as MapObjectAttachedMesh;
				if ( mesh != null )
				{
					bodyMesh = mesh;
					break;
				}
			}

			bodyGlyph = TextureManager.Instance.Load( Type.GlyphName );


			// This must run after bodyMesh is set, because ApplyBodyMetrics only logs a message
			// when no mesh was found.
			ApplyBodyMetrics();
		}

		protected virtual void ApplyBodyMetrics( )
		{
			if ( bodyMesh == null )
				Log.Info( "CelestialBody.ApplyBodyMetrics: No planet mesh found!" );
			else
			{
				bodyMesh.MeshObject.SetMaterialNameForAllSubObjects( Type.MaterialName );
				// Oblateness goes in the mesh's own ScaleOffset along Z, so the uniform Scale set
				// below does not overwrite the flattening.
				bodyMesh.ScaleOffset = new Vec3( 1, 1, (float)Type.Oblateness ); //oblateness

				float s = DisplayDiameter();
				Scale = new Vec3( s, s, s );

				// With a tilt of zero, Rotation is left as it is.
				if ( Type.AxialTilt != 0 )
					Rotation = new Angles( (float)Type.AxialTilt, 0, 0 ).ToQuat();
			}
		}

		public float DisplayDiameter( )
		{
			// For example, a diameter of 12742 times 0.00002 gives 0.25484.
			return (float)(Type.Diameter * DisplayScale);
		}
	}
}
