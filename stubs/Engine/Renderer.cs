// Stand-in for the 3D engine's renderer (Engine.Renderer), written from this repository's callers.
// It is not a renderer: it keeps what the callers hand it (a camera, debug lines, texts), and
// RenderTargetUserControl paints that with GDI+. No meshes, materials or textures are drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using Engine.MathEx;
using WindowsAppFramework;

namespace Engine.Renderer
{
	public class Camera
	{
		public Vec3 Position;
		public Vec3 Direction = new Vec3( 1, 0, 0 );
		public Vec3 FixedUp = new Vec3( 0, 0, 1 );
		/// <summary>Vertical field of view in degrees.</summary>
		public float Fov = 60;
		public float NearClipDistance = 0.01f;
		public float FarClipDistance = 1000000;
		/// <summary>Width over height of what the camera shows.</summary>
		public float AspectRatio = 1;
		DebugGeometry debugGeometry = new DebugGeometry();

		public DebugGeometry DebugGeometry { get { return debugGeometry; } }

		Vec3 Right { get { return Vec3.Cross( Direction.GetNormalize(), FixedUp ).GetNormalize(); } }
		public Vec3 Up { get { return Vec3.Cross( Right, Direction.GetNormalize() ); } }

		/// <summary>The point in camera space: X right, Y up, Z the distance ahead.</summary>
		internal Vec3 ToView( Vec3 point )
		{
			Vec3 d = point - Position;
			return new Vec3( Vec3.Dot( d, Right ), Vec3.Dot( d, Up ), Vec3.Dot( d, Direction.GetNormalize() ) );
		}

		/// <summary>A camera-space point ahead of the camera to 0..1 of the view, (0, 0) the top left.</summary>
		internal Vec2 ViewToScreen( Vec3 v )
		{
			float t = (float)Math.Tan( Fov * Math.PI / 360 );
			return new Vec2( 0.5f + v.X / ( v.Z * t * AspectRatio ) / 2, 0.5f - v.Y / ( v.Z * t ) / 2 );
		}

		/// <summary>Perspective projection to 0..1 of the view; a point behind the camera lands far outside.</summary>
		public Vec2 ProjectToScreenCoordinates( Vec3 point )
		{
			Vec3 v = ToView( point );
			if( v.Z > 0 )
				return ViewToScreen( v );
			Vec2 s = ViewToScreen( new Vec3( v.X, v.Y, Math.Max( -v.Z, 0.0001f ) ) ) - new Vec2( 0.5f, 0.5f );
			return new Vec2( 0.5f, 0.5f ) + s * 10000;
		}
	}

	public class DebugGeometry
	{
		internal struct Line
		{
			public Vec3 Start, End;
			public ColorValue Color;
		}

		internal List<Line> Lines = new List<Line>();
		ColorValue color = new ColorValue( 1, 1, 1 );

		public ColorValue Color { get { return color; } set { color = value; } }

		public void AddLine( Vec3 start, Vec3 end )
		{
			Lines.Add( new Line { Start = start, End = end, Color = color } );
		}

		/// <summary>The box's twelve edges.</summary>
		public void AddBox( Box box )
		{
			Bounds b = box.ToBounds();
			Vec3[] c = new Vec3[ 8 ];
			for( int i = 0; i < 8; i++ )
				c[ i ] = new Vec3( ( i & 1 ) == 0 ? b.Minimum.X : b.Maximum.X, ( i & 2 ) == 0 ? b.Minimum.Y : b.Maximum.Y, ( i & 4 ) == 0 ? b.Minimum.Z : b.Maximum.Z );
			for( int i = 0; i < 8; i++ )
				for( int bit = 1; bit < 8; bit <<= 1 )
					if( ( i & bit ) == 0 )
						AddLine( c[ i ], c[ i | bit ] );
		}
	}

	public class MeshObject
	{
		public void SetMaterialNameForAllSubObjects( string name ) { }
	}

	public class Texture
	{
		internal string Name;
	}

	public class TextureManager
	{
		static TextureManager instance = new TextureManager();
		public static TextureManager Instance { get { return instance; } }

		/// <summary>A texture that names the file; nothing is read. Null for an empty name.</summary>
		public Texture Load( string name )
		{
			return string.IsNullOrEmpty( name ) ? null : new Texture { Name = name };
		}
	}

	public class RendererWorld
	{
		static RendererWorld instance = new RendererWorld();
		public static RendererWorld Instance { get { return instance; } }

		/// <summary>The camera of the render target that was made last.</summary>
		public Camera DefaultCamera { get { return RenderSystem.Instance.Active == null ? null : RenderSystem.Instance.Active.Camera; } }
	}

	public class RenderTarget
	{
		internal RenderTargetUserControl Control;
		public void WriteContentsToFile( string fileName ) { Control.WriteContentsToFile( fileName ); }
	}

	public class Viewport
	{
		internal RenderTarget Target = new RenderTarget();
		public RenderTarget ParentRenderTarget { get { return Target; } }
	}

	public class RenderSystem
	{
		static RenderSystem instance = new RenderSystem();
		public static RenderSystem Instance { get { return instance; } }

		internal RenderTargetUserControl Active;

		public Viewport GetActiveViewport()
		{
			Viewport v = new Viewport();
			v.Target.Control = Active;
			return v;
		}
	}

	public enum HorizontalAlign { Left, Center, Right }

	public enum VerticalAlign { Top, Center, Bottom }

	/// <summary>A font whose sizes are fractions of the view: Height of its height, text lengths of its width.</summary>
	public class Font
	{
		internal static Size ViewSize = new Size( 640, 480 );
		static Graphics measure = Graphics.FromImage( new Bitmap( 1, 1 ) );
		float height;

		internal Font( float height ) { this.height = height; }

		public float Height { get { return height; } }

		internal System.Drawing.Font ToGdi()
		{
			return new System.Drawing.Font( FontFamily.GenericSansSerif, Math.Max( 1, height * ViewSize.Height ), GraphicsUnit.Pixel );
		}

		public float GetTextLength( string text )
		{
			using( System.Drawing.Font f = ToGdi() )
				return measure.MeasureString( text, f ).Width / Math.Max( 1, ViewSize.Width );
		}
	}

	public class FontManager
	{
		static FontManager instance = new FontManager();
		public static FontManager Instance { get { return instance; } }

		public Font LoadFont( string name, float height ) { return new Font( height ); }
	}

	public class GuiRenderer
	{
		internal struct Text
		{
			public string Value;
			public Vec2 Position;
			public HorizontalAlign Horizontal;
			public VerticalAlign Vertical;
			public ColorValue Color;
			public Font Font;
		}

		internal List<Text> Texts = new List<Text>();
		Font defaultFont = new Font( 0.03f );

		public Font DefaultFont { get { return defaultFont; } set { defaultFont = value; } }

		public void AddText( string text, Vec2 position )
		{
			AddText( text, position, HorizontalAlign.Left, VerticalAlign.Top, new ColorValue( 1, 1, 1 ) );
		}

		public void AddText( string text, Vec2 position, HorizontalAlign horizontalAlign, VerticalAlign verticalAlign, ColorValue color )
		{
			Texts.Add( new Text { Value = text, Position = position, Horizontal = horizontalAlign, Vertical = verticalAlign, Color = color, Font = defaultFont } );
		}
	}

	/// <summary>Names the material editor of a property; it edits nothing here.</summary>
	public class EditorMaterialUITypeEditor
	{
	}

	/// <summary>Names the texture editor of a property; it edits nothing here.</summary>
	public class EditorTextureUITypeEditor
	{
	}
}
