// Stand-in for the 3D engine's Windows Forms host (WindowsAppFramework), written from this repository's callers:
// the engine's start, map loading and shutdown, and a control that paints what it is handed with GDI+.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Engine;
using Engine.EntitySystem;
using Engine.FileSystem;
using Engine.MapSystem;
using Engine.MathEx;
using Engine.Renderer;
using Engine.Utils;

namespace WindowsAppFramework
{
	public static class WindowsAppWorld
	{
		static Entity world;

		/// <summary>Starts the engine over Data/ beside the program: the log, every *.type file, and the world
		/// of the type that Definitions/World.txt names. False when Data/ is missing.</summary>
		public static bool Init( Form form, string logFile )
		{
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			VirtualFileSystem.DataDirectory = Path.Combine( folder, "Data" );
			if( !Directory.Exists( VirtualFileSystem.DataDirectory ) )
				return false;
			Log.FileName = Path.Combine( folder, logFile );
			Directory.CreateDirectory( Path.GetDirectoryName( Log.FileName ) );

			// The entity classes live in the assemblies that the program references.
			foreach( Assembly a in new Assembly[] { Assembly.GetEntryAssembly(), form == null ? null : form.GetType().Assembly } )
				if( a != null )
					foreach( AssemblyName name in a.GetReferencedAssemblies() )
						try { Assembly.Load( name ); } catch( Exception ) { }

			EntityTypes.Instance = new EntityTypes();
			foreach( string file in VirtualDirectory.GetFiles( "", "*.type", SearchOption.AllDirectories ) )
			{
				TextBlock block = TextBlockUtils.LoadFromVirtualFile( file );
				if( block != null )
					EntityTypes.Instance.Load( block );
			}

			EntitySystemWorld.Instance = new EntitySystemWorld();
			TextBlock worldFile = TextBlockUtils.LoadFromVirtualFile( "Definitions/World.txt" );
			string worldType = worldFile == null ? "" : worldFile.GetAttribute( "worldType" );
			world = Entities.Instance.Create( EntityTypes.Instance.GetOrAddDefault( worldType, worldType ), null );
			world.PostCreate();
			return true;
		}

		/// <summary>Destroys the map loaded before, then makes the map entity and each `entity` block's entity,
		/// sets their fields and references, and post-creates them in file order.</summary>
		public static bool MapLoad( string fileName, bool simulate )
		{
			if( Map.Instance != null )
				Entities.Instance.Delete( Map.Instance );
			TextBlock file = TextBlockUtils.LoadFromVirtualFile( fileName );
			if( file == null )
				return false;

			List<Entity> created = new List<Entity>();
			List<Serializer.Reference> references = new List<Serializer.Reference>();
			Dictionary<uint, Entity> byUin = new Dictionary<uint, Entity>();
			foreach( TextBlock block in file.Children )
			{
				if( block.Name != "entity" )
					continue;
				EntityType type = EntityTypes.Instance.GetOrAddDefault( block.GetAttribute( "type" ), block.GetAttribute( "classPrompt" ) );
				if( type == null )
					continue;
				Entity parent = typeof( Map ).IsAssignableFrom( type.ClassType ) ? world : (Entity)Map.Instance;
				Entity entity = Entities.Instance.Create( type, parent );
				if( block.IsAttributeExist( "uin" ) )
					entity.UIN = uint.Parse( block.GetAttribute( "uin" ) );
				entity.Name = block.GetAttribute( "name" );
				Serializer.SetFields( entity, block, references );
				byUin[ entity.UIN ] = entity;
				created.Add( entity );
			}
			foreach( Serializer.Reference r in references )
			{
				Entity target;
				if( byUin.TryGetValue( r.UIN, out target ) && r.Field.FieldType.IsInstanceOfType( target ) )
					r.Field.SetValue( r.Target, target );
			}
			foreach( Entity entity in created )
				entity.PostCreate( true );
			EntitySystemWorld.Instance.Simulation = simulate;
			return true;
		}

		/// <summary>Destroys the map and the world, so that Init may start the engine again.</summary>
		public static void Shutdown()
		{
			if( Map.Instance != null )
				Entities.Instance.Delete( Map.Instance );
			if( world != null )
				Entities.Instance.Delete( world );
			world = null;
		}
	}

	/// <summary>Fires Tick, Render and RenderUI on a timer, and paints the debug lines, a dot for each attached
	/// mesh and billboard of the map, and the GUI texts.</summary>
	public class RenderTargetUserControl : UserControl
	{
		public delegate void TickDelegate( float delta );
		public delegate void RenderDelegate( Camera camera );
		public delegate void RenderUIDelegate( GuiRenderer renderer );

		public event TickDelegate Tick;
		public event RenderDelegate Render;
		public event RenderUIDelegate RenderUI;

		Timer timer = new Timer();
		DateTime lastTick = DateTime.Now;
		float automaticUpdateFPS;
		bool mouseRelativeMode;
		internal Camera Camera = new Camera();

		public Vec3 CameraPosition;
		public Vec3 CameraDirection = new Vec3( 1, 0, 0 );
		public float CameraFov = 60;
		public Range CameraNearFarClipDistance = new Range( 0.01f, 1000000 );

		public RenderTargetUserControl()
		{
			SetStyle( ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Selectable, true );
			timer.Tick += delegate
			{
				DateTime now = DateTime.Now;
				if( Tick != null )
					Tick( (float)( now - lastTick ).TotalSeconds );
				lastTick = now;
				Invalidate();
			};
			RenderSystem.Instance.Active = this;
		}

		public float AutomaticUpdateFPS
		{
			get { return automaticUpdateFPS; }
			set
			{
				automaticUpdateFPS = value;
				timer.Enabled = value > 0;
				if( value > 0 )
					timer.Interval = Math.Max( 1, (int)( 1000 / value ) );
			}
		}

		public bool MouseRelativeMode { get { return mouseRelativeMode; } set { mouseRelativeMode = value; } }

		protected override bool IsInputKey( Keys keyData ) { return true; }

		protected override bool IsInputChar( char charCode ) { return true; }

		protected override void OnMouseDown( MouseEventArgs e )
		{
			Focus();
			base.OnMouseDown( e );
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			DrawFrame( e.Graphics, ClientSize );
		}

		static Color ToColor( ColorValue c )
		{
			Func<float, int> b = v => Math.Max( 0, Math.Min( 255, (int)( v * 255 ) ) );
			return Color.FromArgb( b( c.Alpha ), b( c.Red ), b( c.Green ), b( c.Blue ) );
		}

		void DrawFrame( Graphics g, Size size )
		{
			g.Clear( Color.Black );
			g.SmoothingMode = SmoothingMode.AntiAlias;
			Camera.AspectRatio = size.Height == 0 ? 1 : (float)size.Width / size.Height;
			Camera.DebugGeometry.Lines.Clear();
			void SetCamera()
			{
				Camera.Position = CameraPosition;
				Camera.Direction = CameraDirection;
				Camera.Fov = CameraFov;
				Camera.NearClipDistance = CameraNearFarClipDistance.Minimum;
				Camera.FarClipDistance = CameraNearFarClipDistance.Maximum;
			}
			// Render may place the camera for this frame, so the camera is set both before and after it.
			SetCamera();
			if( Render != null )
				Render( Camera );
			SetCamera();

			Func<Vec3, PointF> toPixels = v => { Vec2 s = Camera.ViewToScreen( v ); return new PointF( s.X * size.Width, s.Y * size.Height ); };
			if( Map.Instance != null )
				foreach( Entity entity in Map.Instance.Children )
				{
					MapObject mapObject = entity as MapObject;
					if( mapObject == null )
						continue;
					mapObject.Render( Camera );
					foreach( MapObjectAttachedObject attached in mapObject.AttachedObjects )
					{
						Vec3 v = Camera.ToView( attached.WorldPosition );
						if( v.Z < Camera.NearClipDistance || v.Z > Camera.FarClipDistance )
							continue;
						float diameter = attached is MapObjectAttachedMesh ? mapObject.Scale.X : 0;
						float r = Math.Max( 1.5f, diameter / ( v.Z * (float)Math.Tan( Camera.Fov * Math.PI / 360 ) ) * size.Height / 4 );
						PointF p = toPixels( v );
						g.FillEllipse( attached is MapObjectAttachedMesh ? Brushes.LightGray : Brushes.White, p.X - r, p.Y - r, 2 * r, 2 * r );
					}
				}

			foreach( DebugGeometry.Line line in Camera.DebugGeometry.Lines )
			{
				Vec3 a = Camera.ToView( line.Start ), b = Camera.ToView( line.End );
				float near = Camera.NearClipDistance;
				if( a.Z < near && b.Z < near )
					continue;
				// A line that passes behind the camera is cut at the near plane.
				if( a.Z < near )
					a = a + ( b - a ) * ( ( near - a.Z ) / ( b.Z - a.Z ) );
				else if( b.Z < near )
					b = b + ( a - b ) * ( ( near - b.Z ) / ( a.Z - b.Z ) );
				using( Pen pen = new Pen( ToColor( line.Color ) ) )
					g.DrawLine( pen, toPixels( a ), toPixels( b ) );
			}

			Engine.Renderer.Font.ViewSize = size;
			GuiRenderer renderer = new GuiRenderer();
			if( RenderUI != null )
				RenderUI( renderer );
			foreach( GuiRenderer.Text text in renderer.Texts )
				using( System.Drawing.Font font = text.Font.ToGdi() )
				using( Brush brush = new SolidBrush( ToColor( text.Color ) ) )
				{
					SizeF extent = g.MeasureString( text.Value, font );
					float x = text.Position.X * size.Width - ( text.Horizontal == HorizontalAlign.Left ? 0 : text.Horizontal == HorizontalAlign.Center ? extent.Width / 2 : extent.Width );
					float y = text.Position.Y * size.Height - ( text.Vertical == VerticalAlign.Top ? 0 : text.Vertical == VerticalAlign.Center ? extent.Height / 2 : extent.Height );
					g.DrawString( text.Value, font, brush, x, y );
				}
		}

		/// <summary>Saves what the control shows as a PNG; a relative path is taken from the program's folder.</summary>
		public void WriteContentsToFile( string fileName )
		{
			Size size = new Size( Math.Max( 1, ClientSize.Width ), Math.Max( 1, ClientSize.Height ) );
			using( Bitmap bitmap = new Bitmap( size.Width, size.Height ) )
			{
				using( Graphics g = Graphics.FromImage( bitmap ) )
					DrawFrame( g, size );
				bitmap.Save( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, fileName ), ImageFormat.Png );
			}
		}
	}
}
