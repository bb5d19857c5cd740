/*
 * Drives the viewer's main window through its own handlers, designer fields and menu items,
 * reached by reflection through Forms, and checks what the engine and the controls show after each
 * action. Viewer opens a new MainForm for each test and closes it afterwards. Render and RenderUI
 * call the form's render handlers with new Camera and GuiRenderer objects, so a test can read back
 * the debug lines and texts of one frame. Modal answers the boxes that handlers open, in the order
 * they appear, so each using block lists its answers in that order.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Engine.EntitySystem;
using Engine.MapSystem;
using Engine.MathEx;
using Engine.Renderer;
using SimEntities;
using WindowsAppFramework;
using Xunit;
using static Helios.Tests.Forms;

namespace Helios.Tests
{
	/// <summary>The viewer's main window, started as Program starts it, closed after each test.</summary>
	public class Viewer : IDisposable
	{
		/// <summary>
		/// Built when xUnit builds the test class, so each test gets its own window.
		/// </summary>
		protected readonly MainForm Form = new MainForm();
		protected static readonly DateTime J2000 = new DateTime( 2000, 1, 1, 12, 0, 0 );

		public Viewer()
		{
			Form.Show();
			// Processes the messages Show queued before any test reads the controls.
			Application.DoEvents();
		}

		protected T Control<T>( string name ) { return Get<T>( Form, name ); }

		/// <summary>
		/// The form's camera manager, read on each use; its type is not named here, so its members
		/// are reached through Prop.
		/// </summary>
		protected object Cameras { get { return Get<object>( Form, "camManager" ); } }

		/// <summary>One frame of the 3D view, drawn from where the current camera stands.</summary>
		protected Camera Render()
		{
			// The first call draws with a throwaway viewpoint, after which the render target holds
			// the position and direction chosen by the current camera mode. Those are copied in
			// and the first frame's debug lines cleared, so the returned camera carries only the
			// lines of a frame drawn from that viewpoint.
			Camera camera = new Camera();
			Call( Form, "renderTarget_Render", camera );
			RenderTargetUserControl target = Control<RenderTargetUserControl>( "renderTarget" );
			camera.Position = target.CameraPosition;
			camera.Direction = target.CameraDirection;
			camera.DebugGeometry.Lines.Clear();
			Call( Form, "renderTarget_Render", camera );
			return camera;
		}

		protected GuiRenderer RenderUI()
		{
			// A 3D frame is drawn first, so the overlay follows the current camera.
			Render();
			GuiRenderer renderer = new GuiRenderer();
			Call( Form, "renderTarget_RenderUI", renderer );
			return renderer;
		}

		public void Dispose()
		{
			// Close runs before Dispose so the form's closing handling takes place.
			Form.Close();
			Form.Dispose();
		}
	}

	public class ViewerTests : Viewer
	{
		[Fact]
		public void StartsWithTheMapTheStarfieldTheLocationsAndARunningClock()
		{
			Assert.Equal( 5, Control<ComboBox>( "cmbSelectedBody" ).Items.Count );
			Assert.Equal( 4, Control<ComboBox>( "cmbBody" ).Items.Count );
			Assert.Equal( "Greenwich", Control<ComboBox>( "cmbFrom" ).Text );
			// One billboard for each of the ten stars the map holds.
			Assert.Equal( 10, StarSystem.Instance.Galaxy.AttachedObjects.OfType<MapObjectAttachedBillboard>().Count() );
			Assert.Same( Entities.Instance.GetByName( "Sun" ), Form.SelectedBody );

			DateTime before = StarSystem.Instance.CurrentTime;
			// A tick of 0.1 advances the clock by ten minutes under the form's starting step, and
			// the status label shows the new time in the date format the app uses.
			Call( Form, "renderTarget_Tick", 0.1f );
			Assert.Equal( before.AddMinutes( 10 ), StarSystem.Instance.CurrentTime );
			Assert.Equal( AstronomyUtils.FormatDateTime( before.AddMinutes( 10 ) ), Control<ToolStripStatusLabel>( "lblSimTime" ).Text );
		}

		[Fact]
		public void PausesNestAndResumeOnlyWhenAllAreMatched()
		{
			Click( Form, "btnPause_Click" );
			Assert.False( EntitySystemWorld.Instance.Simulation );
			// The button's text switches between these two labels; the ampersand marks the access
			// key.
			Assert.Equal( "Res&ume", Control<Button>( "btnPause" ).Text );

			// Taking true as a pause and false as a resume, pauses nest: this pair leaves the
			// button's pause standing, and only the button's resume starts the clock.
			Form.PauseResumeSimulation( true );
			Form.PauseResumeSimulation( false );
			Assert.False( EntitySystemWorld.Instance.Simulation );
			Click( Form, "btnPause_Click" );
			Assert.True( EntitySystemWorld.Instance.Simulation );
			Assert.Equal( "Pa&use", Control<Button>( "btnPause" ).Text );

			// A resume with no pause outstanding has no effect, so the pause that follows stops
			// the clock.
			Form.PauseResumeSimulation( false );
			Form.PauseResumeSimulation( true );
			Assert.False( EntitySystemWorld.Instance.Simulation );
		}

		[Fact]
		public void AppliesATimeStepAndRefusesAnInvalidOne()
		{
			// Apply resets the clock to the start picker and splits the step. The 1 day and 3
			// hours go into Step.Days as one TimeSpan, and the 2 months go into Step.Months.
			Control<TextBox>( "edSimStep" ).Text = "1D 2M 0Y 3h 0m 0s";
			Control<DateTimePicker>( "cbSimStart" ).Value = J2000;
			Click( Form, "btnApply_Click" );
			Assert.Equal( J2000, StarSystem.Instance.CurrentTime );
			Assert.Equal( new TimeSpan( 1, 3, 0, 0 ), StarSystem.Instance.Step.Days );
			Assert.Equal( 2, StarSystem.Instance.Step.Months );

			Control<TextBox>( "edSimStep" ).Text = "5X";
			// An unparsable step opens a box, answered OK here, and leaves the step applied before
			// it unchanged.
			using( Modal modal = new Modal( Modal.Answer( DialogResult.OK ) ) )
			{
				Click( Form, "btnApply_Click" );
				Assert.Equal( "Invalid time step", modal.Title( 0 ) );
			}
			Assert.Equal( 2, StarSystem.Instance.Step.Months );
		}

		[Fact]
		public void ADatePastTheCalendarAsksToRestart()
		{
			Control<DateTimePicker>( "cbSimStart" ).Value = J2000;
			// Five minutes below the largest DateTime, so the ten-minute tick cannot be added. The
			// form asks whether to restart, and Yes puts the clock back at the start picker's
			// value with the simulation running.
			StarSystem.Instance.CurrentTime = DateTime.MaxValue.AddMinutes( -5 );
			using( Modal modal = new Modal( Modal.Answer( DialogResult.Yes ) ) )
			{
				Call( Form, "renderTarget_Tick", 0.1f );
				Assert.Equal( "Date and time out of range", modal.Title( 0 ) );
			}
			Assert.Equal( J2000, StarSystem.Instance.CurrentTime );
			Assert.True( EntitySystemWorld.Instance.Simulation );
		}

		[Fact]
		public void EachCameraModeFollowsItsCombos()
		{
			CelestialBody earth = (CelestialBody)Entities.Instance.GetByName( "Earth" );
			CelestialBody sun = (CelestialBody)Entities.Instance.GetByName( "Sun" );
			RenderTargetUserControl target = Control<RenderTargetUserControl>( "renderTarget" );

			Control<ComboBox>( "cmbFollow" ).SelectedItem = "Earth";
			Control<RadioButton>( "radFollowCam" ).Checked = true;
			Assert.Equal( "Follow", Prop( Cameras, "Mode" ).ToString() );
			Render();
			// Near means within 100 display diameters of the body. Facing the Sun means a dot
			// product above 0.99 between the view direction and the direction to it.
			Assert.True( ( target.CameraPosition - earth.Position ).Length() < 100 * earth.DisplayDiameter() );
			Assert.True( Vec3.Dot( target.CameraDirection.GetNormalize(), ( sun.Position - target.CameraPosition ).GetNormalize() ) > 0.99f );
			// Look-away turns the camera to face straight away from the Sun, so the same dot
			// product drops below -0.99.
			Control<CheckBox>( "cbLookAway" ).Checked = true;
			Render();
			Assert.True( Vec3.Dot( target.CameraDirection.GetNormalize(), ( sun.Position - target.CameraPosition ).GetNormalize() ) < -0.99f );

			Vec3 followed = target.CameraPosition;
			// Switching to the free camera keeps the place where the follow camera left it.
			Control<RadioButton>( "radFreeCam" ).Checked = true;
			Render();
			Assert.Equal( followed, target.CameraPosition );

			Control<ComboBox>( "cmbOrbit" ).SelectedItem = "Mars";
			Control<RadioButton>( "radOrbitCam" ).Checked = true;
			Render();
			CelestialBody mars = (CelestialBody)Entities.Instance.GetByName( "Mars" );
			Assert.True( ( target.CameraPosition - mars.Position ).Length() < 100 * mars.DisplayDiameter() );
			Assert.True( Vec3.Dot( target.CameraDirection.GetNormalize(), ( mars.Position - target.CameraPosition ).GetNormalize() ) > 0.99f );

			Control<RadioButton>( "radGeoCam" ).Checked = true;
			Render();
			// The geocentric camera sits at Earth's centre.
			Assert.True( ( target.CameraPosition - earth.Position ).Length() < 0.001f );

			// The second location in the topocentric view puts the camera between 0.49 and 0.51
			// display diameters from Earth's centre, which is about one radius, on the surface.
			Control<ComboBox>( "cmbFrom" ).SelectedIndex = 1;
			Control<RadioButton>( "radTopo" ).Checked = true;
			Render();
			Assert.Equal( "Topocentric", Prop( Cameras, "Mode" ).ToString() );
			Assert.InRange( ( target.CameraPosition - earth.Position ).Length(), earth.DisplayDiameter() * 0.49f, earth.DisplayDiameter() * 0.51f );
		}

		[Fact]
		public void ResetRestoresTheCamerasFirstView()
		{
			RenderTargetUserControl target = Control<RenderTargetUserControl>( "renderTarget" );
			Render();
			Vec3 first = target.CameraPosition;
			// The current controller's public cameraPosition is moved 500 units along X, so the
			// next frame is drawn from elsewhere.
			CameraController free = (CameraController)Prop( Cameras, "CurrentController" );
			free.cameraPosition = first + new Vec3( 500, 0, 0 );
			Render();
			Assert.NotEqual( first, target.CameraPosition );

			// Reset brings back the viewpoint of the first frame.
			Click( Form, "btnResetViewport_Click" );
			Render();
			Assert.Equal( first, target.CameraPosition );
		}

		[Fact]
		public void TheViewDrawsOrbitsRadiaAndTheLocationPointerAsTheMenuSays()
		{
			Camera camera = Render();
			CelestialBody earth = (CelestialBody)Entities.Instance.GetByName( "Earth" );
			// There is one line per orbit point for each of the four bodies with a central body,
			// which assumes each orbit has as many points as Earth's. Then comes one radius line
			// for each of them and one location pointer, giving 4n + 5 lines for n points.
			int orbitLines = 4 * earth.OrbitPoints.Length;
			Assert.Equal( orbitLines + 4 + 1, camera.DebugGeometry.Lines.Count );
			Assert.Contains( camera.DebugGeometry.Lines, l => l.Color.Equals( earth.Type.OrbitColor ) );

			// With coloured orbits off, every line is white, radii and pointer included.
			Control<ToolStripMenuItem>( "coloredOrbitsToolStripMenuItem" ).Checked = false;
			Assert.All( Render().DebugGeometry.Lines, l => Assert.Equal( new ColorValue( 1, 1, 1 ), l.Color ) );

			Control<ToolStripMenuItem>( "showOrbitsToolStripMenuItem" ).Checked = false;
			Assert.Equal( 4 + 1, Render().DebugGeometry.Lines.Count );
			// With both orbits and radia off, only the location pointer is left, and it starts at
			// Earth's centre.
			Control<ToolStripMenuItem>( "showRadiaToolStripMenuItem" ).Checked = false;
			camera = Render();
			Assert.Single( camera.DebugGeometry.Lines );
			Assert.Equal( earth.Position, camera.DebugGeometry.Lines[ 0 ].Start );
		}

		[Fact]
		public void NamesAreWrappedAtTheEdgesOrLeftOut()
		{
			CelestialBody earth = (CelestialBody)Entities.Instance.GetByName( "Earth" );
			CameraController free = (CameraController)Prop( Cameras, "CurrentController" );
			// Standing just outside Earth and facing away from the origin, the Sun's name is drawn
			// at an edge behind one of the marks ^, v or <.
			free.cameraPosition = earth.Position * 1.01f;
			free.cameraDirection = earth.Position.GetNormalize();

			string[] texts = RenderUI().Texts.Select( t => t.Value ).ToArray();
			Assert.Contains( texts, t => t.EndsWith( " Sun" ) && "^v<".Contains( t[ 0 ] ) );

			// A body above the view is labelled at its top edge.
			float d = earth.Position.Length();
			// d is Earth's distance from the origin. From (-d, 0, -2d) looking along +X, the label
			// must read "^ Sun" with a positive Y.
			free.cameraPosition = new Vec3( -d, 0, -2 * d );
			free.cameraDirection = new Vec3( 1, 0, 0 );
			Assert.Contains( RenderUI().Texts, t => t.Value == "^ Sun" && t.Position.Y > 0 );

			Control<ToolStripMenuItem>( "wrapNamesToolStripMenuItem" ).Checked = false;
			// With wrapping off, the names of bodies outside the view are left out altogether.
			Assert.DoesNotContain( RenderUI().Texts, t => t.Value.Contains( "Sun" ) );

			Control<ToolStripMenuItem>( "showNamesToolStripMenuItem" ).Checked = false;
			// The handler is also called directly. The loop below draws the overlay through
			// UIDisplay.RenderOverlay instead of through RenderUI.
			Call( Form, "showNamesToolStripMenuItem_CheckedChanged", null, EventArgs.Empty );

			// The overlay ends at the right edge each name stacked in a right corner, and the name of
			// a body crossing that edge.
			Vec3 sun = ( (CelestialBody)Entities.Instance.GetByName( "Sun" ) ).Position;
			// Twenty times Jupiter's distance from the Sun, which places the first two cameras far
			// out from the Sun.
			float far = 20 * ( ( (CelestialBody)Entities.Instance.GetByName( "Jupiter" ) ).Position - sun ).Length();
			foreach( Vec3 offset in new[] { new Vec3( -far, far, -far ), new Vec3( -far, far, far ), new Vec3( -100, 100 * (float)Math.Tan( Math.PI / 6 ), 0 ) } )
			{
				GuiRenderer renderer = new GuiRenderer();
				// Each camera is a bare one at the Sun plus the offset, so no 3D frame is drawn.
				Call( Get<object>( Form, "UIDisplay" ), "RenderOverlay", renderer, new Camera { Position = sun + offset } );
				Assert.Contains( renderer.Texts, t => t.Value == "Sun" );
				// A text ends at the right edge when its X plus its width in the default font is 1
				// to four places. For the third offset, only the Sun's label is checked.
				Assert.All( renderer.Texts.Where( t => offset.Z != 0 || t.Value == "Sun" ), t => Assert.Equal( 1, t.Position.X + renderer.DefaultFont.GetTextLength( t.Value ), 4 ) );
			}
		}

		[Fact]
		public void SelectingABodyMakesItTheSelectedBody()
		{
			Control<ComboBox>( "cmbSelectedBody" ).SelectedItem = "Mars";
			Assert.Same( Entities.Instance.GetByName( "Mars" ), Form.SelectedBody );
		}

		string[][] Ephemerides( string body, int display, string step = "1D" )
		{
			ComboBox bodies = Control<ComboBox>( "cmbBody" );
			// A body the combo lacks is added before it is selected, so the Sun can be used below.
			if( !bodies.Items.Contains( body ) )
				bodies.Items.Add( body );
			bodies.SelectedItem = body;
			Control<ComboBox>( "cmbDisplay" ).SelectedIndex = display;
			Control<DateTimePicker>( "cbStartDateTime" ).Value = J2000;
			// Three steps from J2000 give rows at J2000 and at one and two steps on; with 1D the
			// third row is J2000 plus 2 days.
			Control<NumericUpDown>( "edNumSteps" ).Value = 3;
			Control<TextBox>( "edStep" ).Text = step;
			Click( Form, "btnCalculate_Click" );
			return Rows( Control<ListView>( "lvEphemerides" ) );
		}

		[Fact]
		public void EphemeridesInEachDisplay()
		{
			ListView list = Control<ListView>( "lvEphemerides" );
			for( int display = 0; display < 8; display++ )
			{
				string[][] rows = Ephemerides( "Mars", display );
				Assert.Equal( 3, rows.Length );
				Assert.Equal( AstronomyUtils.FormatDateTime( J2000.AddDays( 2 ) ), rows[ 2 ][ 0 ] );
				// Even displays start with an X column and odd ones with the current distance.
				Assert.Equal( display % 2 == 0 ? "X [AU]" : "Current distance [AU]", list.Columns[ 1 ].Text );
			}

			Assert.Equal( "1.39", Ephemerides( "Mars", 1 )[ 0 ][ 1 ].Substring( 0, 4 ) );
			Assert.StartsWith( "-1° 25'", Ephemerides( "Mars", 1 )[ 0 ][ 3 ] );

			// The Sun seen from the Earth at J2000.0: right ascension about 18h45m, declination about -23°.
			foreach( int display in new[] { 5, 7 } )
			{
				string[] row = Ephemerides( "Sun", display )[ 0 ];
				Assert.StartsWith( "18h 45m", row[ 2 ] );
				Assert.StartsWith( "-23°", row[ 3 ] );
			}
		}

		[Fact]
		public void AnInvalidEphemeridesStepIsRefused()
		{
			Ephemerides( "Mars", 0 );
			using( Modal modal = new Modal( Modal.Answer( DialogResult.OK ) ) )
			{
				// The refused step opens the box and still leaves a table of three rows.
				Assert.Equal( 3, Ephemerides( "Mars", 1, "one day" ).Length );
				Assert.Equal( "Invalid time step", modal.Title( 0 ) );
			}
		}

		[Fact]
		public void ExportsTheTableWithItsStylesheetAndRefusesAnEmptyOne()
		{
			using( Modal modal = new Modal( Modal.Answer( DialogResult.OK ) ) )
			{
				// With no table yet, export opens a box instead of a save dialog.
				Click( Form, "exportEphemeridesToolStripMenuItem_Click" );
				Assert.Equal( "Nothing to export", modal.Title( 0 ) );
			}

			// A new folder for each run, so the stylesheet found beside the file comes from this
			// export.
			string folder = Path.Combine( Path.GetTempPath(), "helios-export-" + Guid.NewGuid() );
			Directory.CreateDirectory( folder );
			string file = Path.Combine( folder, "Mars.xml" );
			Ephemerides( "Mars", 3 );
			using( new Modal( Modal.SaveAs( file ) ) )
				Click( Form, "exportEphemeridesToolStripMenuItem_Click" );

			string xml = File.ReadAllText( file );
			Assert.Contains( "<body>Mars</body>", xml );
			Assert.Contains( "<column>Right ascension [deg]</column>", xml );
			// Splitting on <row> gives one piece more than there are rows, so three steps give 3.
			Assert.Equal( 3, xml.Split( new[] { "<row>" }, StringSplitOptions.None ).Length - 1 );
			Assert.True( File.Exists( Path.Combine( folder, "helios.xsl" ) ) );
			// The clock is running again after the save dialog closes.
			Assert.True( EntitySystemWorld.Instance.Simulation );
			Directory.Delete( folder, true );
		}

		[Fact]
		public void SavesASnapshotAsPng()
		{
			string file = Path.Combine( Path.GetTempPath(), "helios-snapshot-" + Guid.NewGuid() + ".png" );
			using( new Modal( Modal.SaveAs( file ) ) )
				Click( Form, "snapshotToolStripMenuItem_Click" );

			byte[] png = File.ReadAllBytes( file );
			// These are the first four bytes of the PNG signature.
			Assert.Equal( new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png.Take( 4 ).ToArray() );
			File.Delete( file );
		}

		[Fact]
		public void ConvertsDatesToJ2000AndKilometresToAU()
		{
			Control<CheckBox>( "cbUseCurrentTime" ).Checked = false;
			// 36 hours before J2000 is 1.5 days, shown to three decimals.
			Control<DateTimePicker>( "cbDateTime" ).Value = J2000.AddHours( -36 );
			Click( Form, "btnConvert_Click" );
			Assert.EndsWith( "J2000 - 1.500", Control<TextBox>( "lblConvertedTime" ).Text );

			// 299195741.4 km must give exactly 2 AU, and 0.5 AU must give back 74798935.35 km, a
			// quarter of that, so both directions use the same ratio.
			Control<NumericUpDown>( "edLengthKM" ).Value = 299195741.4m;
			Click( Form, "btnConvertLenKM_Click" );
			Assert.Equal( 2m, Control<NumericUpDown>( "edLengthAU" ).Value );
			Control<NumericUpDown>( "edLengthAU" ).Value = 0.5m;
			Click( Form, "btnConvertLenAU_Click" );
			Assert.Equal( 74798935.35m, Control<NumericUpDown>( "edLengthKM" ).Value );
		}

		[Fact]
		public void TheControlsAndAboutBoxesOpenAndClose()
		{
			// Each box is answered OK in turn; two recorded titles mean both boxes opened and
			// closed.
			using( Modal modal = new Modal( Modal.Answer( DialogResult.OK ), Modal.Answer( DialogResult.OK ) ) )
			{
				Click( Form, "controlsToolStripMenuItem_Click" );
				Click( Form, "aboutToolStripMenuItem_Click" );
				Assert.Equal( 2, modal.Titles.Count );
			}
			Assert.True( EntitySystemWorld.Instance.Simulation );
		}

		/// <summary>Presses OK in the body wizard with each central body in turn, after the step that found it.</summary>
		static Action<Form> Choose( string body, params string[] centrals )
		{
			// BeginInvoke queues the work on the wizard and returns at once, so the Modal timer
			// keeps ticking. Each refused OK then opens an error box that the next Modal step
			// answers, and the loop goes on to the next central body.
			return f => f.BeginInvoke( (Action)( () =>
			{
				Get<ComboBox>( f, "cmbBody" ).SelectedItem = body;
				foreach( string central in centrals )
				{
					Get<ComboBox>( f, "cmbCentralBody" ).SelectedItem = central;
					Click( f, "btnOK_Click" );
				}
			} ) );
		}

		[Fact]
		public void RemovesAddsAndModifiesABody()
		{
			// Earth is selected so that the remove command acts on it, and Yes confirms.
			Control<ComboBox>( "cmbSelectedBody" ).SelectedItem = "Earth";
			using( new Modal( Modal.Answer( DialogResult.Yes ) ) )
				Click( Form, "removeCelestialBodyToolStripMenuItem_Click" );
			Assert.Null( Entities.Instance.GetByName( "Earth" ) );
			Assert.Equal( 4, StarSystem.Instance.Bodies.Count );
			// The Moon stays but loses its central body, and Earth drops out of the orbit combo.
			Assert.Null( StarSystem.Instance.Bodies.Single( b => b.OrbitingBody.Name == "Moon" ).CentralBody );
			Assert.DoesNotContain( "Earth", Control<ComboBox>( "cmbOrbit" ).Items.Cast<string>() );
			// Draws a frame while a body has no central body.
			Render();

			// The wizard adds Earth back around the Sun, and it is placed far from the origin as
			// it was at load.
			using( new Modal( Choose( "Earth", "Sun" ) ) )
				Click( Form, "addCelestialBodyToolStripMenuItem_Click" );
			CelestialBody earth = (CelestialBody)Entities.Instance.GetByName( "Earth" );
			Assert.Equal( "Sun", StarSystem.Instance.GetCentralBodyFor( earth ).Name );
			Assert.True( earth.Position.Length() > 1000 );
			Assert.Contains( "Earth", Control<ComboBox>( "cmbBody" ).Items.Cast<string>() );

			// The Moon as its own central body is refused, with the box answered by the second
			// step, and then Mars is accepted.
			using( Modal modal = new Modal( Choose( "Moon", "Moon", "Mars" ), Modal.Answer( DialogResult.OK ) ) )
			{
				Click( Form, "modifyCelestialBodyToolStripMenuItem_Click" );
				Assert.Equal( "Invalid central body", modal.Title( 1 ) );
			}
			CelestialBody moon = (CelestialBody)Entities.Instance.GetByName( "Moon" );
			Assert.Equal( "Mars", StarSystem.Instance.GetCentralBodyFor( moon ).Name );
			Assert.Contains( "Moon", Control<ComboBox>( "cmbBody" ).Items.Cast<string>() );

			// The Moon now orbits Mars, so Mars cannot take the Moon as its central body; the Sun
			// is accepted after the refusal.
			using( Modal modal = new Modal( Choose( "Mars", "Moon", "Sun" ), Modal.Answer( DialogResult.OK ) ) )
			{
				Click( Form, "modifyCelestialBodyToolStripMenuItem_Click" );
				Assert.Equal( "Invalid central body", modal.Title( 1 ) );
			}
			Assert.Equal( "Sun", StarSystem.Instance.GetCentralBodyFor( Entities.Instance.GetByName( "Mars" ) as CelestialBody ).Name );

			// Removing the Moon, then the Sun that is selected next, leaves no body to calculate for.
			Control<ComboBox>( "cmbSelectedBody" ).SelectedItem = "Moon";
			for( int i = 0; i < 2; i++ )
				using( new Modal( Modal.Answer( DialogResult.Yes ) ) )
					Click( Form, "removeCelestialBodyToolStripMenuItem_Click" );
			Assert.Null( Entities.Instance.GetByName( "Sun" ) );
			Assert.Empty( Control<ComboBox>( "cmbBody" ).Items );
			// With nothing left to calculate for, calculating and drawing the overlay must not
			// throw.
			Click( Form, "btnCalculate_Click" );
			RenderUI();
		}

		[Fact]
		public void ExitShutsTheEngineDown()
		{
			// Exit clears the map and space singletons before the base class closes the form.
			Click( Form, "exitToolStripMenuItem_Click" );
			Assert.Null( Map.Instance );
			Assert.Null( Space.Instance );
		}
	}
}
