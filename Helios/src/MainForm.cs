/*
 * Runs the main window of a solar-system viewer: it starts the engine, loads the map, the bodies
 * and the observer locations, and fills the combo boxes from them. It then drives the 3D view
 * through render-target events. Render positions the camera and draws orbits, radius lines and an
 * Earth location pointer, RenderUI draws clamped body names, and Tick advances the simulation and
 * the clock. Modal dialogs and exports bracket their work with paired
 * PauseResumeSimulation(true)/(false) calls, so pauses can nest. The Ephemerides page steps a date
 * through a parsed time step and fills a list view, which the export writes to XML; the Utilities
 * page converts dates and lengths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Engine.EntitySystem;
using Engine;
using Engine.MathEx;
using Engine.Renderer;
using Engine.MapSystem;
using Engine.FileSystem;
using WindowsAppFramework;
using Engine.Utils;
using SimEntities;

namespace Helios
{
	/// <summary>
	/// The Main Form of Helios
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// Font for body names, loaded in MainForm_Load; RenderUI assigns it to the renderer and
		/// derives the shadow offset from its height.
		/// </summary>
		private Font renderFont = null;

		/// <summary>
		/// Shared label colours: white for normal names and debug lines, black for the drop shadow
		/// behind each name.
		/// </summary>
		private ColorValue ColorWhite = new ColorValue(1f, 1f, 1f);
		private ColorValue ColorBlack = new ColorValue(0f, 0f, 0f);

		/// <summary>
		/// Overlay built in MainForm_Load from the star system and the render target; it is kept
		/// only in this field.
		/// </summary>
		private UIOverlay UIDisplay = null;
		/// <summary>
		/// Camera of the latest Render call; RenderUI reads it to project body positions into
		/// screen space.
		/// </summary>
		private Camera renderCamera = null;
		/// <summary>
		/// Owns the camera controllers and the active mode; every camera combo box and radio button
		/// writes into it.
		/// </summary>
		private CameraManager camManager = null;

		private NASAInteractionManager interactionMan = null;
		/// <summary>
		/// Nesting depth of pause requests: the simulation resumes only when each pause has been
		/// matched by a resume.
		/// </summary>
		int pauseCount = 0;

		/// <summary>
		/// Orbit management object for the system
		/// </summary>
		private StarSystem orbitManager = null;

		/// <summary>
		/// The selected celestial body
		/// </summary>
		public CelestialBody SelectedBody
		{
			get
			{
				return selectedBody;
			}
			// Setting the body also calls UpdateInformationWindow, so any assignment refreshes
			// dependent display.
			set
			{
				selectedBody = value;
				UpdateInformationWindow();
			}
		}

		private CelestialBody selectedBody = null;

		/// <summary>
		/// Observer locations read from Locations.txt; the index of each entry matches its index in
		/// cmbFrom and cmbLocation, and the handlers index this list by those combo boxes.
		/// </summary>
		List<Location> Locations = null;

		/// <summary>
		/// Constructor for MainForm.
		/// </summary>
		public MainForm()
		{
			// Creates and lays out the designer controls; the engine is not touched until the Load
			// event.
			InitializeComponent();
		}

		/// <summary>
		/// MainForm load event handler. Performs all the nasty little Startup stuff
		/// such as initialising the engine, hiding the splash screen, loading the
		/// required entities and much more
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			//Initialize engine.
			if (!WindowsAppWorld.Init(this, @"Logs/Helios.log"))
			{
				// Without an initialised engine nothing else can run, so the form closes and the
				// rest of setup is skipped.
				Close();
				return;
			}

			//Initialize simulation manager
			interactionMan = new NASAInteractionManager();

			//Load default font
			renderFont = FontManager.Instance.LoadFont("Default", 0.02f);

			//Load map
			WindowsAppWorld.MapLoad(@"Maps\SolarSystem\Map.map", true);
			//Get the orbit manager
			orbitManager = StarSystem.Instance;
			// Lets the star system report a simulation time outside its range so the user can
			// reset or freeze it.
			orbitManager.DateOutOfRange += new EventHandler(SimulationDateOutOfRange);
			// The starfield is scaled from the Sun's displayed diameter, so an entity named Sun
			// must exist in the map.
			orbitManager.Galaxy.StarDiameter = (Entities.Instance.GetByName("Sun") as CelestialBody).DisplayDiameter();
			//Create starfield
			orbitManager.Galaxy.CreateStarfield();

			//Load map locations ...
			Locations = new List<Location>();
			// Each child block is one location with lat and lon attributes and its block name as
			// the location name.
			TextBlock blk = TextBlockUtils.LoadFromVirtualFile("Definitions\\Locations.txt");
			// The try wraps the whole loop, so the first unparsable entry stops loading and
			// earlier entries are kept.
			try
			{
				foreach (TextBlock location in blk.Children)
					Locations.Add(new Location(double.Parse(location.GetAttribute("lat")), double.Parse(location.GetAttribute("lon")), location.Name));
			}
			catch (Exception)
			{
			}

			//Start rendering/simulation ...
			renderTarget.AutomaticUpdateFPS = 60;

			// The overlay and camera manager are created only after the map is loaded, since they
			// work on its bodies.
			UIDisplay = new UIOverlay(orbitManager, renderTarget);
			camManager = new CameraManager(renderTarget);

			// Attached here rather than in the designer so Render never runs before camManager
			// exists.
			renderTarget.Render += new RenderTargetUserControl.RenderDelegate(renderTarget_Render);

			// First fill: the lists are still empty, so nothing needs clearing.
			SetupUI(false);
			//Hide splash screen
			SplashScreen.HideSplashScreen();
		}

		/// <summary>
		/// Fills the body and location combo boxes from the star system and Locations, clearing
		/// them first when refresh is true, then selects first entries so every camera controller
		/// and SelectedBody get a value.
		/// </summary>
		private void SetupUI(bool refresh)
		{
			// A refresh refills the combo boxes from scratch, so added, modified and removed
			// bodies show up.
			if (refresh)
			{
				cmbSelectedBody.Items.Clear();
				cmbFollow.Items.Clear();
				cmbLookAt.Items.Clear();
				cmbOrbit.Items.Clear();
				cmbBody.Items.Clear();
				cmbFrom.Items.Clear();
				cmbLocation.Items.Clear();
			}

			//Bodies
			foreach (StarSystem.OrbitingBodyItem item in orbitManager.Bodies)
			{
				cmbSelectedBody.Items.Add(item.OrbitingBody.Name);
				cmbFollow.Items.Add(item.OrbitingBody.Name);
				cmbLookAt.Items.Add(item.OrbitingBody.Name);
				cmbOrbit.Items.Add(item.OrbitingBody.Name);
				// The Ephemerides body list holds only bodies that orbit something, since those
				// are the ones with an orbit to compute.
				if (item.CentralBody != null)
					cmbBody.Items.Add(item.OrbitingBody.Name);
			}

			//combo boxes
			// Removing bodies can empty the lists, so the first entry is selected only where
			// there is one.
			if (cmbSelectedBody.Items.Count > 0)
			{
				// Setting the index raises each SelectedIndexChanged handler, which assigns the
				// first body to SelectedBody and to the follow, look-at and orbit controllers.
				cmbSelectedBody.SelectedIndex = 0;
				cmbFollow.SelectedIndex = 0;
				cmbLookAt.SelectedIndex = 0;
				cmbOrbit.SelectedIndex = 0;
			}

			if (cmbBody.Items.Count > 0)
				cmbBody.SelectedIndex = 0;
			// Index 1 is "Ecliptic - Polar", which matches the column headers set in the designer.
			cmbDisplay.SelectedIndex = 1;

			//Locations
			foreach (Location location in Locations)
			{
				// Underscores in location block names are shown as spaces; the list order stays
				// the same as Locations.
				string name = location.Name.Replace("_", " ");
				cmbFrom.Items.Add(name);
				cmbLocation.Items.Add(name);
			}

			// Raises cmbFrom_SelectedIndexChanged, which gives the topocentric camera its first
			// location.
			cmbFrom.SelectedIndex = 0;
			cmbLocation.SelectedIndex = 0;
		}

		/// <summary>
		/// MainForm closed event handler. Shuts down engine and performs any final cleanup.
		/// </summary>
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Engine shutdown is tied to closing the form, after which no render or tick events
			// should follow.
			WindowsAppWorld.Shutdown();
		}

		/// <summary>
		/// MainForm ClientSizeChanged event handler. Redraws all pages.
		/// </summary>
		private void MainForm_ClientSizeChanged(object sender, EventArgs e)
		{
			//re-render all pages
			pcPages.TabPages[pcPages.SelectedIndex].Invalidate();
		}

		/// <summary>
		/// Pause/Resume simulation
		/// </summary>
		/// <param name="pause">True to pause, false to resume the simulation</param>
		public void PauseResumeSimulation(bool pause)
		{
			// A pause always stops the simulation and adds one level. For example two dialogs
			// opened in a row give count 2, and the first resume leaves it paused at count 1.
			if (pause)
			{
				pauseCount++;
				EntitySystemWorld.Instance.Simulation = false;
			}
			else
			{
				// A resume with no pending pause is clamped at zero instead of going negative, so
				// it cannot unlock a later pause early.
				pauseCount--;
				if (pauseCount < 0)
					pauseCount = 0;
				EntitySystemWorld.Instance.Simulation = (pauseCount == 0);
			}

			// The button label reflects the actual engine state, not which call was made.
			if (EntitySystemWorld.Instance.Simulation)
				btnPause.Text = "Pa&use";
			else
				btnPause.Text = "Res&ume";
		}

		/// <summary>
		/// Captures the render target to snapshot.png before the dialog opens, so the image is the
		/// frame at the time of the click; on OK the file at the virtual path ../snapshot.png is
		/// copied to the chosen name, overwriting it.
		/// </summary>
		private void snapshotToolStripMenuItem_Click(object sender, EventArgs e)
		{
			saveSnapshotDialog.FileName = "snapshot";
			RenderSystem.Instance.GetActiveViewport().ParentRenderTarget.WriteContentsToFile("snapshot.png");

			if (saveSnapshotDialog.ShowDialog(this) == DialogResult.OK)
				File.Copy(VirtualFileSystem.GetRealPathByVirtual("../snapshot.png"), saveSnapshotDialog.FileName, true);
		}

		/// <summary>
		/// Writes the list view as XML: header elements for body, coordinate system and location,
		/// then the column titles, then one row element per list item with one field per subitem,
		/// in display order.
		/// </summary>
		private void exportEphemeridesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (lvEphemerides.Items.Count == 0)
			{
				MessageBox.Show("Nothing to export.\n\nTo calculate ephemerides for a celestial body\nplease click Calculate on the Ephemerides page.", "Nothing to export", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				// Paused for the whole dialog and write; every exit path below reaches exactly one
				// matching resume.
				PauseResumeSimulation(true);
				exportEphemeridesDialog.FileName = cmbBody.Text + " ephemerides";
				if (exportEphemeridesDialog.ShowDialog(this) == DialogResult.OK)
				{
					FileStream fs;

					try
					{
						// A failure to create the file is reported and the simulation resumed
						// before returning, keeping the pause count balanced.
						fs = new FileStream(exportEphemeridesDialog.FileName, FileMode.Create);
					}
					catch (Exception ex)
					{
						MessageBox.Show("Can not export ephemerides.\nError: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						PauseResumeSimulation(false);
						return;
					}

					TextWriter tw = new StreamWriter(fs);

					//write XML
					tw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
					// The stylesheet is referenced by a relative name, so it must sit next to the
					// exported file; the copy at the end ensures that.
					tw.WriteLine("<?xml-stylesheet href=\"helios.xsl\" type=\"text/xsl\"?>");
					tw.WriteLine("<ephemerides>");
					tw.WriteLine("\t<body>" + cmbBody.Text + "</body>");
					tw.WriteLine("\t<coordinates>" + cmbDisplay.Text + "</coordinates>");
					tw.WriteLine("\t<location>" + cmbLocation.Text + "</location>");
					//write the list of columns
					tw.WriteLine("\t<columns>");
					// Column titles are read from the list view as they stand, so they reflect the
					// labels set by the last Calculate.
					for (int i = 0; i < lvEphemerides.Columns.Count; i++)
						tw.WriteLine("\t\t<column>" + lvEphemerides.Columns[i].Text + "</column>");
					tw.WriteLine("\t</columns>");

					tw.WriteLine("\t<data>");
					//write rows
					for (int i = 0; i < lvEphemerides.Items.Count; i++)
					{
						tw.WriteLine("\t\t<row>");
						//write fields
						for (int j = 0; j < lvEphemerides.Items[i].SubItems.Count; j++)
						{
							// Subitem 0 is the date text and the rest are the three coordinate
							// values.
							tw.WriteLine("\t\t\t<field>" + lvEphemerides.Items[i].SubItems[j].Text + "</field>");
						}
						tw.WriteLine("\t\t</row>");
					}
					tw.WriteLine("\t</data>");

					//write the rest (end)
					tw.WriteLine("</ephemerides>");

					// Closing the writer also closes the underlying FileStream.
					tw.Flush();
					tw.Close();

					// An existing helios.xsl in the target folder is left as it is; only a missing
					// one is copied from the application folder.
					string xslPath = Path.GetDirectoryName(exportEphemeridesDialog.FileName) + "\\helios.xsl";

					//finally check for XSL file
					if (!File.Exists(xslPath))
						File.Copy(VirtualFileSystem.GetRealPathByVirtual("../helios.xsl"), xslPath);
				}
				PauseResumeSimulation(false);
			}
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void addCelestialBodyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The edit dialog runs with the simulation paused, and the combo boxes are rebuilt
			// only when it reports OK.
			PauseResumeSimulation(true);
			EditForm form = new EditForm(orbitManager, false);
			if (form.ShowDialog(this) == DialogResult.OK)
				SetupUI(true);
			PauseResumeSimulation(false);
		}

		private void modifyCelestialBodyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PauseResumeSimulation(true);
			// Same wizard opened with the modify flag set and its own title; the result handling
			// matches the add case.
			EditForm form = new EditForm(orbitManager, true);
			form.Text = "Modify Celestial Body Wizard";
			if (form.ShowDialog(this) == DialogResult.OK)
				SetupUI(true);
			PauseResumeSimulation(false);
		}

		private void removeCelestialBodyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The default button is No, so pressing Enter does not delete.
			if (MessageBox.Show(this, "Do you really want to permanently\nremove " + cmbSelectedBody.Text + " from the simulation?\n\nAll celestial bodies currently orbiting\nthis object will have to be assigned a\nnew central body!", "Remove Celestial Body", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				CelestialBody body = SelectedBody;
				StarSystem.OrbitingBodyItem removed = null;

				// The body's own item goes; the bodies that orbited it are left without a
				// central body until they are given a new one.
				foreach (StarSystem.OrbitingBodyItem item in orbitManager.Bodies)
				{
					if (item.OrbitingBody == body)
						removed = item;
					if (item.CentralBody == body)
						item.CentralBody = null;
				}
				// Remove is called after the loop because the collection must not change while it
				// is being enumerated.
				orbitManager.Bodies.Remove(removed);

				// The geocentric and topocentric cameras are not set from the combo boxes, so they
				// let go of the body here. SetupUI resets the selected body and the other cameras.
				if (camManager.GeoCamController.CenterBody == body)
					camManager.GeoCamController.CenterBody = null;
				if (camManager.TopoCamController.CenterBody == body)
					camManager.TopoCamController.CenterBody = null;

				// The entity is deleted only after every list and camera reference to it has been
				// cleared.
				Entities.Instance.Delete(body);
				SetupUI(true);
			}
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Modal dialogs are bracketed by a pause and a resume so simulated time does not move
			// while they are open.
			PauseResumeSimulation(true);
			AboutBox about = new AboutBox();
			about.ShowDialog(this);
			PauseResumeSimulation(false);
		}

		/// <summary>
		/// Camera controls showing event
		/// </summary>
		private void controlsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PauseResumeSimulation(true);
			ControlsForm cForm = new ControlsForm();
			cForm.ShowDialog(this);
			PauseResumeSimulation(false);
		}

		/// <summary>
		/// Render target RenderUI event
		/// </summary>
		private void renderTarget_RenderUI(GuiRenderer renderer)
		{
			// Track colour marks the body the current camera centres on; the others are drawn in
			// the foreground colour.
			ColorValue colorBackground = ColorBlack;
			ColorValue colorForeground = ColorWhite;
			ColorValue colorTrack = new ColorValue(0f, 0.4f, 1f);

			renderer.DefaultFont = renderFont;

			foreach (StarSystem.OrbitingBodyItem item in orbitManager.Bodies)
			{
				CelestialBody body = item.OrbitingBody;
				// Only planets and the selected body get names, and in geocentric or topocentric
				// view the body the camera sits on is skipped.
				if ((!body.Type.IsPlanet && body != SelectedBody)
					|| (body == camManager.GeoCamController.CenterBody && (camManager.Mode == CameraMode.Geocentric || camManager.Mode == CameraMode.Topocentric)))
					continue;
				//calculate the estimated near clip position where we will render the text
				Vec3 size = body.GetBox().Extents;
				// The anchor point sits below the body along the camera's up direction, at 2.1
				// times the box's Y extent, so the label clears the body.
				Vec3 posInWorld = body.GetInterpolatedPosition() - (size.Y * 2.1f) * renderCamera.Up.GetNormalize();
				//calculate it's screen position
				string name = item.OrbitingBody.Name;
				//center text ...
				float length = renderer.DefaultFont.GetTextLength(name);
				// Screen coordinates here run from 0 to 1; the label is centred on the projected
				// point by shifting half its length left and moved one font height down.
				Vec2 posOnScreen = renderCamera.ProjectToScreenCoordinates(posInWorld) + new Vec2(-length / 2, renderer.DefaultFont.Height);
				if (wrapNamesToolStripMenuItem.Checked)
				{
					bool vertical = false;

					// With wrapping, an off-screen label is pinned to the edge and given an arrow
					// toward the body. For example, with length 0.1 and X 0.95, X plus length
					// passes 1, so " >" is appended and X becomes 1 minus the new length.
					if (posOnScreen.Y <= renderer.DefaultFont.Height)
					{
						name = "^ " + name;
						posOnScreen.Y = renderer.DefaultFont.Height;
						vertical = true;
					}
					else if (posOnScreen.Y + renderer.DefaultFont.Height >= 1f)
					{
						name = "v " + name;
						posOnScreen.Y = 1f - renderer.DefaultFont.Height;
						vertical = true;
					}

					// A vertical arrow already points off screen, so horizontal arrows are added
					// only when none was set; the position is clamped either way.
					if (posOnScreen.X <= 0f)
					{
						posOnScreen.X = 0f;
						if (!vertical)
							name = "< " + name;
					}
					else if (posOnScreen.X + length >= 1f)
					{
						if (!vertical)
							name = name + " >";
						// The right edge uses the length after the arrow is appended, so the
						// longer text still fits.
						posOnScreen.X = 1f - renderer.DefaultFont.GetTextLength(name);
					}
				}
				else
					if (posOnScreen.X <= 0f || posOnScreen.X >= 1f || posOnScreen.Y >= 1f || posOnScreen.Y <= renderer.DefaultFont.Height)
						continue;

				// With the default font height of 0.02 the shadow is offset by 0.002 in both axes.
				float shadowOffset = renderFont.Height / 10;
				//render text with black background
				renderer.AddText(name, posOnScreen + new Vec2(shadowOffset, shadowOffset), HorizontalAlign.Left, VerticalAlign.Bottom, colorBackground);
				// The camera's tracked body is drawn a second time at the shadow position in the
				// track colour, covering the black copy; other bodies get a white copy at the
				// unshifted position.
				if (body == SelectedBody && (camManager.Mode == CameraMode.Free || camManager.Mode == CameraMode.Geocentric || camManager.Mode == CameraMode.Topocentric)
					|| body == camManager.FollowCamController.LookAtBody && camManager.Mode == CameraMode.Follow
					|| body == camManager.OrbitCamController.OrbitBody && camManager.Mode == CameraMode.Orbit)
					renderer.AddText(name, posOnScreen + new Vec2(shadowOffset, shadowOffset), HorizontalAlign.Left, VerticalAlign.Bottom, colorTrack);
				else
					//render the text with real-time calculated position
					renderer.AddText(name, posOnScreen, HorizontalAlign.Left, VerticalAlign.Bottom, colorForeground);
			}
		}

		/// <summary>
		/// Rendering event
		/// </summary>
		void renderTarget_Render(Camera camera)
		{
			// Stored for RenderUI, which projects label positions with this camera.
			renderCamera = camera;

			if (Map.Instance != null)
			{
				renderTarget.CameraNearFarClipDistance = Map.Instance.GetRealNearFarClipDistance();
				renderTarget.CameraFov = Map.Instance.Fov;
				//UPDATE AT RENDER TIME SO THAT MANIPULATOR SHAKING WHILE MOVING IS REDUCED TO A MINIMUM!!!
				camManager.CurrentController.UpdateCameraPosition();
			}

			// Debug colour is reset before the loop so that, with coloured orbits off, every orbit
			// and radius is white.
			camera.DebugGeometry.Color = ColorWhite;
			//render orbit tracks, axes and radia
			foreach (StarSystem.OrbitingBodyItem item in orbitManager.Bodies)
				if (item.CentralBody != null)
				{
					// Orbit colour comes from the body's type and stays in effect for both the
					// orbit and the radius line of that body.
					if (coloredOrbitsToolStripMenuItem.Checked)
						camera.DebugGeometry.Color = item.OrbitingBody.Type.OrbitColor;

					if (showOrbitsToolStripMenuItem.Checked)
						RenderOrbit(camera, item);

					if (showRadiaToolStripMenuItem.Checked)
						RenderRadius(camera, item);
				}

			// Reset again so the location pointer is drawn white whatever colour the last orbit
			// used.
			camera.DebugGeometry.Color = ColorWhite;
			if (camManager.Mode != CameraMode.Geocentric && camManager.Mode != CameraMode.Topocentric)
				RenderLocationPointer(camera);
		}

		/// <summary>
		/// Draws each orbit except the one belonging to the body the active camera is attached to;
		/// in free mode every orbit is drawn.
		/// </summary>
		private void RenderOrbit(Camera camera, StarSystem.OrbitingBodyItem item)
		{
			switch (camManager.Mode)
			{
				case CameraMode.Free:
					AstronomyUtils.DrawOrbit(camera, item.OrbitingBody, item.CentralBody);
					break;
				case CameraMode.Follow:
					if (item.OrbitingBody != camManager.FollowCamController.FollowBody)
						AstronomyUtils.DrawOrbit(camera, item.OrbitingBody, item.CentralBody);
					break;
				case CameraMode.Orbit:
					if (item.OrbitingBody != camManager.OrbitCamController.OrbitBody)
						AstronomyUtils.DrawOrbit(camera, item.OrbitingBody, item.CentralBody);
					break;
				case CameraMode.Geocentric:
					if (item.OrbitingBody != camManager.GeoCamController.CenterBody)
						AstronomyUtils.DrawOrbit(camera, item.OrbitingBody, item.CentralBody);
					break;
				case CameraMode.Topocentric:
					if (item.OrbitingBody != camManager.TopoCamController.CenterBody)
						AstronomyUtils.DrawOrbit(camera, item.OrbitingBody, item.CentralBody);
					break;
			}
		}

		/// <summary>
		/// Draws the line from a body to its central body, skipping the camera's own body; in
		/// geocentric and topocentric modes lines whose centre is that body are skipped as well.
		/// </summary>
		private void RenderRadius(Camera camera, StarSystem.OrbitingBodyItem item)
		{
			switch (camManager.Mode)
			{
				case CameraMode.Free:
					camera.DebugGeometry.AddLine(item.CentralBody.GetInterpolatedPosition(), item.OrbitingBody.GetInterpolatedPosition());
					break;
				case CameraMode.Follow:
					if (item.OrbitingBody != camManager.FollowCamController.FollowBody)
						camera.DebugGeometry.AddLine(item.CentralBody.GetInterpolatedPosition(), item.OrbitingBody.GetInterpolatedPosition());
					break;
				case CameraMode.Orbit:
					if (item.OrbitingBody != camManager.OrbitCamController.OrbitBody)
						camera.DebugGeometry.AddLine(item.CentralBody.GetInterpolatedPosition(), item.OrbitingBody.GetInterpolatedPosition());
					break;
				case CameraMode.Geocentric:
					if (item.OrbitingBody != camManager.GeoCamController.CenterBody && item.CentralBody != camManager.GeoCamController.CenterBody)
						camera.DebugGeometry.AddLine(item.CentralBody.GetInterpolatedPosition(), item.OrbitingBody.GetInterpolatedPosition());
					break;
				case CameraMode.Topocentric:
					if (item.OrbitingBody != camManager.TopoCamController.CenterBody && item.CentralBody != camManager.TopoCamController.CenterBody)
						camera.DebugGeometry.AddLine(item.CentralBody.GetInterpolatedPosition(), item.OrbitingBody.GetInterpolatedPosition());
					break;
			}
		}

		/// <summary>
		/// Draws a line from Earth's centre toward the topocentric camera's location, so the
		/// observer position is visible from outside views.
		/// </summary>
		private void RenderLocationPointer(Camera camera)
		{
			CelestialBody earth = Entities.Instance.GetByName("Earth") as CelestialBody;
			// A removed Earth leaves no place for the pointer.
			if (earth == null)
				return;
			Vec3 earthPos = earth.GetInterpolatedPosition();

			Vec3 pointerPos = new Vec3();
			Angles eulerAngles;
			// The line is 1.3 times Earth's displayed diameter, so it extends well beyond the
			// surface.
			float diameter = earth.DisplayDiameter() * 1.3f;

			//compute a vector to the top ...
			earth.BodyMesh.RotationOffset.ToAngles(out eulerAngles);
			// Longitude is measured from Earth's current yaw and latitude is corrected by the
			// axial tilt, both converted to radians.
			float angle = (float)AstronomyUtils.DegToRad(-eulerAngles.Yaw + camManager.TopoCamController.Location.Longitude);
			float lat = (float)AstronomyUtils.DegToRad(-earth.Type.AxialTilt + camManager.TopoCamController.Location.Latitude);

			// Spherical to Cartesian conversion with Z scaled by oblateness. For example, angle 0
			// and lat 0 give a pointer of (1.3D, 0, 0), where D is the displayed diameter.
			pointerPos.X = (float)(diameter * System.Math.Cos(angle) * System.Math.Cos(lat));
			pointerPos.Y = (float)(diameter * System.Math.Sin(angle) * System.Math.Cos(lat));
			pointerPos.Z = (float)(diameter * earth.Type.Oblateness * System.Math.Sin(lat));

			camera.DebugGeometry.AddLine(earthPos, earthPos + pointerPos);
		}

		/// <summary>
		/// Rendering tick. Advances the simulation and updates the clock.
		/// </summary>
		private void renderTarget_Tick(float delta)
		{
			//Update simulation
			EntitySystemWorld.Instance.Tick(false);
			//Update clock
			lblSimTime.Text = AstronomyUtils.FormatDateTime(orbitManager.CurrentTime);
		}

		/// <summary>
		/// ComboBox SelectedIndexChanged event handler
		/// </summary>
		private void cmbSelectedBody_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Body names in the combo box are entity names, so the lookup by name finds the
			// entity.
			SelectedBody = Entities.Instance.GetByName(cmbSelectedBody.SelectedItem.ToString()) as CelestialBody;
			UpdateInformationWindow();
		}

		/// <summary>
		/// Update the equatorial information window
		/// </summary>
		private void UpdateInformationWindow()
		{
		}

		/// <summary>
		/// Out of date range event handler
		/// </summary>
		private void SimulationDateOutOfRange(object sender, EventArgs e)
		{
			// Yes resets the time to the simulation start picker and releases one pause level; No
			// adds a pause level and freezes time.
			if (MessageBox.Show("Current simulation time is out of range!\n\nDo you wish to reset the simulation to\ncurrent start date and time?", "Date and time out of range", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				//reset the current date and time
				orbitManager.CurrentTime = cbSimStart.Value;
				//and make sure the simulation resumes ...
				PauseResumeSimulation(false);
			}
			else
				//pause the simulation leaving it in a frozen time state
				PauseResumeSimulation(true);
		}

		/// <summary>
		/// Pause/resume the simulation
		/// </summary>
		private void btnPause_Click(object sender, EventArgs e)
		{
			// Passing the current running state toggles it: running gives a pause request, stopped
			// gives a resume request.
			PauseResumeSimulation(EntitySystemWorld.Instance.Simulation);
		}

		/// <summary>
		/// Apply simulation step changes
		/// </summary>
		private void btnApply_Click(object sender, EventArgs e)
		{
			// The parsed array holds days, months, years, hours, minutes and seconds in that
			// order, or null for malformed text.
			int[] parsed = AstronomyUtils.ParseTimeStep(edSimStep.Text);

			if (parsed == null)
			{
				MessageBox.Show("Invalid time step value!\n\nThe correct time step format is:\n[-] <days>D <months>M <years>Y\n<hours>h <minutes>m <seconds>s", "Invalid time step", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
			else
			{
				//store the current pause/resume state
				bool paused = EntitySystemWorld.Instance.Simulation;
				// The value kept above is whether the simulation was running; it is stopped while
				// time and step change and restored afterwards.
				EntitySystemWorld.Instance.Simulation = false;

				try
				{
					// Unless only the step is to change, simulated time restarts at the start
					// picker's value.
					if (!cbStepOnly.Checked)
						//reset to current date/time
						orbitManager.CurrentTime = cbSimStart.Value;
					//set step values
					orbitManager.Step = new StarSystem.SimStep(new TimeSpan(parsed[0], parsed[3], parsed[4], parsed[5]), parsed[1], parsed[2]);
				}
				catch (Exception ex)
				{
					// If either assignment throws, the star system falls back to the default step
					// and, unless step-only, to the current wall-clock time.
					if (!cbStepOnly.Checked)
						//reset to current date/time
						orbitManager.CurrentTime = DateTime.Now;
					//set step values
					orbitManager.Step = StarSystem.SimStep.Default;
					//and notify the user
					MessageBox.Show("Can not set simulation parameters.\nError: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				//make sure we restore the proper pause/resume state
				EntitySystemWorld.Instance.Simulation = paused;
			}
		}

		/// <summary>
		/// RadioButton CheckedChanged event handler
		/// </summary>
		private void cameraMode_CheckedChanged(object sender, EventArgs e)
		{
			// Render is detached while the mode changes and re-attached at the end, leaving
			// exactly one subscription in place.
			renderTarget.Render -= new RenderTargetUserControl.RenderDelegate(this.renderTarget_Render);
			// This handler fires for both the radio button being cleared and the one being set;
			// each run reads the Checked states, so both runs give the same mode.
			if (radFollowCam.Checked)
			{
				camManager.FollowCamController.FollowBody = Entities.Instance.GetByName(cmbFollow.SelectedItem.ToString()) as CelestialBody;
				camManager.FollowCamController.LookAtBody = Entities.Instance.GetByName(cmbLookAt.SelectedItem.ToString()) as CelestialBody;
				camManager.Mode = CameraMode.Follow;
			}
			else if (radFreeCam.Checked)
			{
				camManager.Mode = CameraMode.Free;
			}
			else if (radOrbitCam.Checked)
			{
				camManager.OrbitCamController.OrbitBody = Entities.Instance.GetByName(cmbOrbit.SelectedItem.ToString()) as CelestialBody;
				camManager.Mode = CameraMode.Orbit;
			}
			else if (radGeoCam.Checked)
			{
				camManager.Mode = CameraMode.Geocentric;
			}
			else
			{
				// Topocentric is the remaining case; the location comes from Locations at the
				// index selected in cmbFrom.
				camManager.TopoCamController.Location = Locations[cmbFrom.SelectedIndex];
				camManager.Mode = CameraMode.Topocentric;
			}
			renderTarget.Render += new RenderTargetUserControl.RenderDelegate(this.renderTarget_Render);
		}

		/// <summary>
		/// Reset current camera's viewport
		/// </summary>
		private void btnResetViewport_Click(object sender, EventArgs e)
		{
			// Only the controller of the active mode is reset; the others keep their state.
			camManager.CurrentController.ResetViewport();
		}

		private void showNamesToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			// Showing names is done by attaching or detaching the RenderUI handler, which the
			// designer attaches once with the item checked.
			if (showNamesToolStripMenuItem.Checked)
				renderTarget.RenderUI += new RenderTargetUserControl.RenderUIDelegate(renderTarget_RenderUI);
			else
				renderTarget.RenderUI -= new RenderTargetUserControl.RenderUIDelegate(renderTarget_RenderUI);
		}

		private void renderTarget_KeyDown(object sender, KeyEventArgs e)
		{
			// Plain keys are kept from producing KeyPress input, while Ctrl and Alt combinations
			// pass through untouched so the menu shortcuts still work.
			if (!e.Alt && !e.Control)
			{
				// SuppressKeyPress also sets Handled, so Handled is cleared again on the next line
				// to let KeyDown go on to other handlers.
				e.SuppressKeyPress = true;
				e.Handled = false;
			}
		}

		private void cmbFollow_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each camera selector updates its controller at once, whether or not that camera mode
			// is active.
			camManager.FollowCamController.FollowBody = Entities.Instance.GetByName(cmbFollow.SelectedItem.ToString()) as CelestialBody;
		}

		private void cmbLookAt_SelectedIndexChanged(object sender, EventArgs e)
		{
			camManager.FollowCamController.LookAtBody = Entities.Instance.GetByName(cmbLookAt.SelectedItem.ToString()) as CelestialBody;
		}

		private void cbLookAway_CheckedChanged(object sender, EventArgs e)
		{
			camManager.FollowCamController.LookAway = cbLookAway.Checked;
		}

		private void cmbOrbit_SelectedIndexChanged(object sender, EventArgs e)
		{
			camManager.OrbitCamController.OrbitBody = Entities.Instance.GetByName(cmbOrbit.SelectedItem.ToString()) as CelestialBody;
		}

		private void cmbFrom_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The selected index is used directly as the Locations index, relying on the matching
			// fill order in SetupUI.
			camManager.TopoCamController.Location = Locations[cmbFrom.SelectedIndex];
		}

		/// <summary>
		/// Calculates ephemerides
		/// </summary>
		private void btnCalculate_Click(object sender, EventArgs e)
		{
			// With no body to choose there is nothing to calculate.
			if (cmbBody.SelectedItem == null)
				return;
			//get number of steps
			int numSteps = (int)edNumSteps.Value;
			//get start date and time
			DateTime date = cbStartDateTime.Value;
			//get body
			CelestialBody body = Entities.Instance.GetByName(cmbBody.SelectedItem.ToString()) as CelestialBody;
			//get location
			Location location = Locations[cmbLocation.SelectedIndex];
			//get step and parse it ...
			int[] parsed = AstronomyUtils.ParseTimeStep(edStep.Text);

			// A malformed step is reported and the list view is left unchanged.
			if (parsed == null)
			{
				MessageBox.Show("Invalid time step value!\n\nThe correct time step format is:\n[-] <days>D <months>M <years>Y\n<hours>h <minutes>m <seconds>s", "Invalid time step", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				return;
			}

			// Days, hours, minutes and seconds form a fixed TimeSpan; months and years are applied
			// separately with AddMonths and AddYears, since their length varies.
			TimeSpan step = new TimeSpan(parsed[0], parsed[3], parsed[4], parsed[5]);

			// Display indices follow the cmbDisplay item order: even numbers are Cartesian, 1 is
			// ecliptic polar, and 3, 5 and 7 are equatorial polar.
			switch (cmbDisplay.SelectedIndex)
			{
				case 0:
				case 2:
				case 4:
				case 6:
					lvEphemerides.Columns[1].Text = "X [AU]";
					lvEphemerides.Columns[2].Text = "Y [AU]";
					lvEphemerides.Columns[3].Text = "Z [AU]";
					break;
				case 1:
					lvEphemerides.Columns[1].Text = "Current distance [AU]";
					lvEphemerides.Columns[2].Text = "Longitude [deg]";
					lvEphemerides.Columns[3].Text = "Latitude [deg]";
					break;
				case 3:
				case 5:
				case 7:
					lvEphemerides.Columns[1].Text = "Current distance [AU]";
					lvEphemerides.Columns[2].Text = "Right ascension [deg]";
					lvEphemerides.Columns[3].Text = "Declination [deg]";
					break;
			}

			// Cleared after the headers are relabelled, so a calculation that stops early leaves
			// only the rows produced so far.
			lvEphemerides.Items.Clear();

			// Zero steps gives an empty list. The default of 10 steps with a one-day step starting
			// at 2000-01-01 12:00 gives rows up to 2000-01-10 12:00.
			for (int i = 0; i < numSteps; i++)
			{
				ListViewItem item = new ListViewItem(AstronomyUtils.FormatDateTime(date));
				// The epoch for the ephemeris query is the time difference from the date computed
				// by AstronomyUtils.
				double epoch = AstronomyUtils.JulianTimeDifference(date);
				Ephemeris coords;

				//heliocentric point location calculation
				if (cmbDisplay.SelectedIndex <= 3)
					coords = InteractionManager.ActiveInstance.AbsoluteEphemeris(epoch, body);
				else
				{
					//we need to translate this to geocentric ...
					Entity entity = Entities.Instance.GetByName("Earth");
					// Indices 4 to 7 need Earth as the reference body; without it the calculation
					// stops and rows already added stay.
					if (entity != null)
						coords = InteractionManager.ActiveInstance.GeocentricEphemeris(epoch, body, entity as CelestialBody);
					else
					{
						MessageBox.Show("Geocentric coordinate calculation impossible.\nNo entity named Earth was found in the map.", "No Earth", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
						return;
					}
				}

				//ecliptic coordinate representations
				switch (cmbDisplay.SelectedIndex)
				{
					// Raw Cartesian output: heliocentric for index 0, geocentric for index 4.
					case 0:
					case 4:
						item.SubItems.Add(coords.X.ToString());
						item.SubItems.Add(coords.Y.ToString());
						item.SubItems.Add(coords.Z.ToString());
						break;

					// Ecliptic longitude and latitude are shown in degree-minute-second form.
					case 1:
						coords = coords.ToPolar();
						item.SubItems.Add(coords.X.ToString());
						item.SubItems.Add(AstronomyUtils.FormatAngleDMS(AstronomyUtils.RadToDeg(coords.Horizontal)));
						item.SubItems.Add(AstronomyUtils.FormatAngleDMS(AstronomyUtils.RadToDeg(coords.Vertical)));
						break;

					//equatorial coordinate representations
					case 2:
						coords = coords.ToEquatorial();
						item.SubItems.Add(coords.X.ToString());
						item.SubItems.Add(coords.Y.ToString());
						item.SubItems.Add(coords.Z.ToString());
						break;

					case 3:
						// Right ascension is formatted as hours-minutes-seconds and declination as
						// degrees.
						coords = coords.ToEquatorial().ToPolar();
						item.SubItems.Add(coords.X.ToString());
						item.SubItems.Add(AstronomyUtils.FormatAngleHMS(AstronomyUtils.RadToDeg(coords.Horizontal)));
						item.SubItems.Add(AstronomyUtils.FormatAngleDMS(AstronomyUtils.RadToDeg(coords.Vertical)));
						break;

					// Geocentric polar uses the same equatorial conversion as index 3, but on
					// coordinates relative to Earth.
					case 5:
						coords = coords.ToEquatorial().ToPolar();
						item.SubItems.Add(coords.X.ToString());
						item.SubItems.Add(AstronomyUtils.FormatAngleHMS(AstronomyUtils.RadToDeg(coords.Horizontal)));
						item.SubItems.Add(AstronomyUtils.FormatAngleDMS(AstronomyUtils.RadToDeg(coords.Vertical)));
						break;

					//topocentric coordinate representations
					case 6:
						// Topocentric conversion uses the location chosen in cmbLocation; other
						// display modes ignore that location.
						coords = coords.ToTopocentric(location.Latitude, location.Longitude);
						item.SubItems.Add(coords.X.ToString());
						item.SubItems.Add(coords.Y.ToString());
						item.SubItems.Add(coords.Z.ToString());
						break;

					case 7:
						coords = coords.ToTopocentric(location.Latitude, location.Longitude).ToEquatorial().ToPolar();
						item.SubItems.Add(coords.X.ToString());
						item.SubItems.Add(AstronomyUtils.FormatAngleHMS(AstronomyUtils.RadToDeg(coords.Horizontal)));
						item.SubItems.Add(AstronomyUtils.FormatAngleDMS(AstronomyUtils.RadToDeg(coords.Vertical)));
						break;
				}

				// The row is added before the date advances, so the first row is always the start
				// date.
				lvEphemerides.Items.Add(item);

				//error checking
				try
				{
					// Months are added before years and before the fixed span. For example, Jan 31
					// 2000 plus one month becomes Feb 29 2000, and then the days and hours are
					// added.
					date = date.AddMonths(parsed[1]);
					date = date.AddYears(parsed[2]);
					date = date.Add(step);
				}
				catch (ArgumentOutOfRangeException)
				{
					// A date outside the DateTime range ends the loop; the row for step i is
					// already in the list, which is why i + 1 steps are reported.
					MessageBox.Show("Current time is out of range!\nCalculation broken after " + (i + 1).ToString() + " steps.", "Date and time out of range", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
			}
		}

		/// <summary>
		/// Convert date and time to J2000 epoch and show the information
		/// </summary>
		private void btnConvert_Click(object sender, EventArgs e)
		{
			// The checkbox overrides the picker with the current local time.
			DateTime time = cbDateTime.Value;

			if (cbUseCurrentTime.Checked)
				time = DateTime.Now;

			// Signed difference from J2000; a negative value is shown as a minus sign followed by
			// its absolute value.
			double number = AstronomyUtils.JulianTimeDifference(time);

			string res = AstronomyUtils.FormatDateTime(time) + " = J2000 ";

			// For example, -12.5 becomes "= J2000 - 12.500" and 3 becomes "= J2000 + 3.000", with
			// three decimals from the F03 format.
			if (number >= 0)
				res += "+";
			else
			{
				res += "-";
				number = -number;
			}

			lblConvertedTime.Text = res + " " + number.ToString("F03");
		}

		private void btnConvertLenKM_Click(object sender, EventArgs e)
		{
			// Conversion works in decimal; assigning a result outside the control's Minimum to
			// Maximum range throws ArgumentOutOfRangeException.
			edLengthAU.Value = AstronomyUtils.kmToAU(edLengthKM.Value);
		}

		private void btnConvertLenAU_Click(object sender, EventArgs e)
		{
			// Reverse conversion; the kilometre field has the same range as the AU field.
			edLengthKM.Value = AstronomyUtils.AUTokm(edLengthAU.Value);
		}
	}
}
