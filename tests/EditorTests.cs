/*
 * Drives the editor's main window by calling its event handlers through the Forms helpers, then
 * checks both the window's lists and the files those handlers write under Data. Each test gets its
 * own window, built before the constructor copies Data to a temporary folder. Dispose puts that
 * copy back, so files a test adds, changes or deletes do not reach the next test. Dialogs opened
 * by a handler are answered by a Modal built from actions such as those Fill returns. Two tests
 * close the editor and read the saved files back, one through WindowsAppWorld and one through the
 * viewer's window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Engine.FileSystem;
using Engine.EntitySystem;
using SimEntities;
using WindowsAppFramework;
using Xunit;
using static Helios.Tests.Forms;

namespace Helios.Tests
{
	/// <summary>The editor's main window over a copy of Data, which is put back after each test.</summary>
	public class EditorTests : IDisposable
	{
		readonly string data = VirtualFileSystem.GetRealPathByVirtual( "" );
		/// <summary>
		/// The Guid gives each test instance its own backup folder, so instances never share one.
		/// </summary>
		readonly string saved = Path.Combine( Path.GetTempPath(), "helios-data-" + Guid.NewGuid() );
		/// <summary>
		/// Set up before the constructor body runs; one test replaces it, and Dispose closes
		/// whichever window is current then.
		/// </summary>
		HeliosEditor.MainForm form = new HeliosEditor.MainForm();

		public EditorTests()
		{
			// The backup is taken before the window is shown, so the copy put back is Data as it
			// was before this test's handlers ran.
			Copy( data, saved );
			form.Show();
			Application.DoEvents();
		}

		/// <summary>
		/// Maps each path by swapping the from prefix for to: from C:\Data and file
		/// C:\Data\Maps\a.map give to + \Maps\a.map. Existing files are overwritten.
		/// </summary>
		static void Copy( string from, string to )
		{
			foreach( string dir in Directory.GetDirectories( from, "*", SearchOption.AllDirectories ) )
				Directory.CreateDirectory( to + dir.Substring( from.Length ) );
			// Makes the target even when the source has no subfolders.
			Directory.CreateDirectory( to );
			foreach( string file in Directory.GetFiles( from, "*", SearchOption.AllDirectories ) )
				File.Copy( file, to + file.Substring( from.Length ), true );
		}

		public void Dispose()
		{
			form.Close();
			form.Dispose();
			// Deleting Data outright, not copying over it, also removes files and folders the test
			// added, such as Planet1.type or Templates\Small.
			Directory.Delete( data, true );
			Copy( saved, data );
			Directory.Delete( saved, true );
		}

		T Control<T>( string name ) { return Get<T>( form, name ); }

		string[] Items( string listBox ) { return Items( Control<ListBox>( listBox ).Items ); }

		static string[] Items( System.Collections.IList items ) { return items.Cast<object>().Select( i => i.ToString() ).ToArray(); }

		string[][] Rows( string listView ) { return Forms.Rows( Control<ListView>( listView ) ); }

		/// <summary>
		/// Takes pairs of control name and text, searched through nested controls. A name with no
		/// match throws, and an odd count throws on its last name. A combo box is set through
		/// SelectedItem, so its text must equal an item. Setting DialogResult to OK comes last.
		/// </summary>
		static Action<Form> Fill( params string[] controlsAndTexts )
		{
			return f =>
			{
				for( int i = 0; i < controlsAndTexts.Length; i += 2 )
				{
					Control c = f.Controls.Find( controlsAndTexts[ i ], true )[ 0 ];
					if( c is ComboBox )
						( (ComboBox)c ).SelectedItem = controlsAndTexts[ i + 1 ];
					else
						c.Text = controlsAndTexts[ i + 1 ];
				}
				f.DialogResult = DialogResult.OK;
			};
		}

		void Select( string listBox, string item )
		{
			ListBox list = Control<ListBox>( listBox );
			// Clearing first leaves only the named item selected in a list that allows several.
			list.ClearSelected();
			list.SelectedItem = item;
		}

		/// <summary>
		/// Walks up from the list to the tab page holding it and selects that tab. DoEvents lets
		/// the tab switch run before the selection. The list must have a row, or Items[0] throws.
		/// </summary>
		ListView Page( string listView )
		{
			ListView list = Control<ListView>( listView );
			Control page = list;
			while( !( page is TabPage ) )
				page = page.Parent;
			Control<TabControl>( "pcPages" ).SelectedTab = (TabPage)page;
			Application.DoEvents();
			list.SelectedItems.Clear();
			list.Items[ 0 ].Selected = true;
			return list;
		}

		void AddType( string diameter )
		{
			using( new Modal( Fill( "diameter", diameter ) ) )
				Click( form, "tbAddBody_Click" );
		}

		/// <summary>
		/// Counts and names are those of the Data folder the tests run over.
		/// </summary>
		[Fact]
		public void StartsWithItsListsFilledFromData()
		{
			Assert.Equal( 5, Items( "lbBodies" ).Length );
			Assert.Equal( new[] { "Sun", "Earth", "Moon", "Mars", "Jupiter" }, Items( "lbAvailableBodies" ) );
			TreeNode sun = Control<TreeView>( "tvOrbits" ).Nodes[ 0 ];
			Assert.Equal( "Sun", sun.Text );
			Assert.Equal( new[] { "Earth", "Mars", "Jupiter" }, sun.Nodes.Cast<TreeNode>().Select( n => n.Text ) );
			Assert.Equal( "Moon", sun.Nodes[ 0 ].Nodes[ 0 ].Text );
			Assert.Equal( 10, Rows( "lvGalaxy" ).Length );
			Assert.Equal( "Greenwich", Rows( "lvLocations" )[ 0 ][ 0 ] );
			Assert.Equal( "New York", Rows( "lvLocations" ).Single( r => r[ 0 ].StartsWith( "New" ) )[ 0 ] );
		}

		[Fact]
		public void AddsNumberedTypesFromTheTemplateAndDeletesThem()
		{
			AddType( "5000" );
			AddType( "" );
			Assert.Contains( "Planet1", Items( "lbBodies" ) );
			Assert.Contains( "Planet2", Items( "lbBodies" ) );
			string file = VirtualFileSystem.GetRealPathByVirtual( @"Astronomija\Types\UserDefined\Planet1.type" );
			string error;
			// The type file's first child block carries the type name as its data, and its
			// attributes hold the fields.
			Engine.Utils.TextBlock type = Engine.Utils.TextBlock.Parse( File.ReadAllText( file ), out error ).Children[ 0 ];
			Assert.Equal( "Planet1", type.Data );
			Assert.Equal( "5000", type.GetAttribute( "diameter" ) );
			Assert.Equal( "CelestialBody", type.GetAttribute( "class" ) );

			// Earth's delete button is disabled, while the added Planet1 can be deleted.
			Select( "lbBodies", "Earth" );
			Assert.False( Control<ToolStripButton>( "tbDeleteBody" ).Enabled );
			Select( "lbBodies", "Planet1" );
			Assert.True( Control<ToolStripButton>( "tbDeleteBody" ).Enabled );
			using( Modal modal = new Modal( Modal.Answer( DialogResult.Yes ) ) )
			{
				Click( form, "tbDeleteBody_Click" );
				// Title(0) is the title of the first dialog the Modal answered.
				Assert.Equal( "Confirm deletion", modal.Title( 0 ) );
			}
			Assert.False( File.Exists( file ) );
			Assert.DoesNotContain( "Planet1", Items( "lbBodies" ) );

			// The Delete key does what the Delete button does.
			Select( "lbBodies", "Mars" );
			// Called with a null sender. Mars stays, as with its disabled button.
			Call( form, "lbBodies_KeyDown", null, new KeyEventArgs( Keys.Delete ) );
			Assert.Contains( "Mars", Items( "lbBodies" ) );
			Select( "lbBodies", "Planet2" );
			using( new Modal( Modal.Answer( DialogResult.Yes ) ) )
				Call( form, "lbBodies_KeyDown", null, new KeyEventArgs( Keys.Delete ) );
			Assert.False( File.Exists( file.Replace( "Planet1", "Planet2" ) ) );

			// A template in a subfolder of Templates is read from there.
			string templates = VirtualFileSystem.GetRealPathByVirtual( @"Astronomija\Types\Templates" );
			Directory.CreateDirectory( Path.Combine( templates, "Small" ) );
			File.Copy( Path.Combine( templates, "Planet.typeTemplate" ), Path.Combine( templates, "Small", "Moonlet.typeTemplate" ) );
			// Choosing Moonlet numbers the new type after the template's file name, giving
			// Moonlet1.
			using( new Modal( Fill( "cmbTemplate", "Moonlet" ) ) )
				Click( form, "tbAddBody_Click" );
			Assert.True( File.Exists( file.Replace( "Planet1", "Moonlet1" ) ) );
		}

		[Fact]
		public void ModifiesATypeAndRefusesANonNumber()
		{
			Select( "lbBodies", "Earth" );
			// The first action fills the form with a non-number diameter. The second answers the
			// error box, which is the second dialog, hence Title(1).
			using( Modal modal = new Modal( Fill( "diameter", "abc", "oblateness", "0.5", "orbitColor", "1 0 0" ), Modal.Answer( DialogResult.OK ) ) )
			{
				Click( form, "tbModifyBody_Click" );
				Assert.Equal( "Invalid values", modal.Title( 1 ) );
			}
			string error;
			Engine.Utils.TextBlock earth = Engine.Utils.TextBlock.Parse( File.ReadAllText(
				VirtualFileSystem.GetRealPathByVirtual( @"Astronomija\Types\Earth.type" ) ), out error ).Children[ 0 ];
			// The diameter keeps its old value, while the valid fields are written.
			Assert.Equal( "12756", earth.GetAttribute( "diameter" ) );
			Assert.Equal( "0.5", earth.GetAttribute( "oblateness" ) );
			Assert.Equal( "1 0 0", earth.GetAttribute( "orbitColor" ) );
		}

		[Fact]
		public void MakesABodyAvailableWithTheNextUinAndOrbitsIt()
		{
			AddType( "5000" );
			using( new Modal( Fill( "cmbBody", "Planet1" ) ) )
				Click( form, "tbMakeBodyAvailable_Click" );
			Assert.Contains( "Planet1", Items( "lbAvailableBodies" ) );
			// GetUIN returns the number as a string, and the next free one here is 15.
			Assert.Equal( "15", Call( form, "GetUIN", "Planet1" ) );

			// Only a body with a node is offered as central body, and only one without as orbiting.
			string[] central = null, orbiting = null;
			// This action only reads both combo boxes' items and cancels, so no orbit is added.
			using( new Modal( f =>
			{
				central = Items( ( (HeliosEditor.OrbitForm)f ).cmbCentral.Items );
				orbiting = Items( ( (HeliosEditor.OrbitForm)f ).cmbOrbiting.Items );
				f.DialogResult = DialogResult.Cancel;
			} ) )
				Click( form, "tbAddOrbit_Click" );
			Assert.Equal( new[] { "(none)", "Sun", "Earth", "Moon", "Mars", "Jupiter" }, central );
			Assert.Equal( new[] { "Planet1" }, orbiting );

			using( new Modal( Fill( "cmbCentral", "Sun", "cmbOrbiting", "Planet1" ) ) )
				Click( form, "tbAddOrbit_Click" );
			TreeView orbits = Control<TreeView>( "tvOrbits" );
			// Tree nodes are keyed by UIN, so Find by "15" locates Planet1 anywhere in the tree.
			TreeNode planet = orbits.Nodes.Find( "15", true ).Single();
			Assert.Equal( "Sun", planet.Parent.Text );
			Click( form, "tbSaveOrbits_Click" );
			// The orbit is saved as a block whose attributes follow TextBlock's dump format: one
			// per line, with a tab of indent. The Sun is UIN 10.
			Assert.Contains( "centralBody = 10\n\torbitingBody = 15", File.ReadAllText( VirtualFileSystem.GetRealPathByVirtual( @"Maps\SolarSystem\Map.map" ) ) );

			orbits.SelectedNode = planet;
			Click( form, "tbDeleteOrbit_Click" );
			Assert.Empty( orbits.Nodes.Find( "15", true ) );

			// With no central body it is a second top-level node, which survives a save and a restart.
			using( new Modal( Fill( "cmbCentral", "(none)", "cmbOrbiting", "Planet1" ) ) )
				Click( form, "tbAddOrbit_Click" );
			Click( form, "tbSaveOrbits_Click" );
			form.Close();
			// The old window is closed, and Dispose closes this new one.
			form = new HeliosEditor.MainForm();
			form.Show();
			Assert.Equal( new[] { "Sun", "Planet1" }, Control<TreeView>( "tvOrbits" ).Nodes.Cast<TreeNode>().Select( n => n.Text ) );

			Select( "lbAvailableBodies", "Planet1" );
			using( new Modal( Modal.Answer( DialogResult.Yes ) ) )
				Click( form, "tbMakeBodyUnavailable_Click" );
			Assert.DoesNotContain( "Planet1", Items( "lbAvailableBodies" ) );
			using( new Modal( Fill( "cmbBody", "Planet1" ) ) )
				Click( form, "tbMakeBodyAvailable_Click" );
			// Making the body available again gives back the same UIN, 15.
			Assert.Equal( "15", Call( form, "GetUIN", "Planet1" ) );
		}

		[Fact]
		public void EditsStarsAndSavesTheMapThatTheViewerLoads()
		{
			ListView stars = Page( "lvGalaxy" );
			// Cleared so that nothing is selected when the star is added; the new row ends up
			// last.
			stars.SelectedItems.Clear();
			using( new Modal( Fill( "edName", "Alpha Centauri", "edBayerName", "Rigil Kentaurus", "edDistance", "4.37", "edRightAscension", "219.9", "edDeclination", "-60.83", "edAbsMagnitude", "4.38" ) ) )
				Click( form, "tbAddStar_Click" );
			Assert.Equal( "Rigil Kentaurus", Rows( "lvGalaxy" ).Last()[ 1 ] );

			stars.Items[ 0 ].Selected = true;
			using( new Modal( Fill( "edBayerName", "Dog Star" ) ) )
				Click( form, "tbModifyStar_Click" );
			Assert.Equal( "Dog Star", Rows( "lvGalaxy" )[ 0 ][ 1 ] );

			Click( form, "tbMoveDownStar_Click" );
			Assert.Equal( "Dog Star", Rows( "lvGalaxy" )[ 1 ][ 1 ] );
			Click( form, "tbMoveUpStar_Click" );
			Click( form, "tbDeleteStar_Click" );
			// Added one row and deleted one: Dog Star moved down and back up, stays selected, and
			// is the row deleted.
			Assert.Equal( 10, Rows( "lvGalaxy" ).Length );

			Click( form, "tbSaveStar_Click" );
			form.Close();
			// A null form means only the entry assembly's references are loaded for entity
			// classes.
			WindowsAppWorld.Init( null, "Logs/Tests.log" );
			try
			{
				// Loaded without simulation; the finally block shuts the engine down so another
				// test can start it again.
				WindowsAppWorld.MapLoad( @"Maps\SolarSystem\Map.map", false );
				Assert.Equal( 10, StarSystem.Instance.Galaxy.Stars.Count );
				Assert.Equal( "Rigil Kentaurus", StarSystem.Instance.Galaxy.Stars.Last().ProperName );
				Assert.Equal( -60.83, StarSystem.Instance.Galaxy.Stars.Last().Declination );
				Assert.Equal( "Earth", StarSystem.Instance.GetCentralBodyFor( (CelestialBody)Entities.Instance.GetByName( "Moon" ) ).Name );
			}
			finally
			{
				WindowsAppWorld.Shutdown();
			}
		}

		[Fact]
		public void MovesRowsOnlyWithinTheList()
		{
			ListView locations = Page( "lvLocations" );
			// Page selected the first row, so only moving down is enabled; with the last row
			// selected, moving down is disabled.
			Assert.False( Control<ToolStripButton>( "tbMoveUpLocation" ).Enabled );
			Assert.True( Control<ToolStripButton>( "tbMoveDownLocation" ).Enabled );
			locations.Items[ 0 ].Selected = false;
			locations.Items[ locations.Items.Count - 1 ].Selected = true;
			Assert.False( Control<ToolStripButton>( "tbMoveDownLocation" ).Enabled );
			Click( form, "tbMoveUpLocation_Click" );
			// The moved row stays selected, now one place higher.
			Assert.True( locations.Items[ locations.Items.Count - 2 ].Selected );
			Assert.True( Control<ToolStripButton>( "tbMoveDownLocation" ).Enabled );
		}

		[Fact]
		public void EditsAndSavesLocationsThatTheViewerOffers()
		{
			ListView locations = Page( "lvLocations" );
			using( new Modal( Fill( "edName", "Cape Town", "edLatitude", "-33.92", "edLongitude", "18.42" ) ) )
				Click( form, "tbAddLocation_Click" );
			// With the first row selected by Page, the new location goes in at the top.
			Assert.Equal( "Cape Town", Rows( "lvLocations" )[ 0 ][ 0 ] );

			locations.SelectedItems.Clear();
			locations.Items[ 1 ].Selected = true;
			using( new Modal( Fill( "edName", "Royal Observatory" ) ) )
				Click( form, "tbModifyLocation_Click" );
			// The renamed row moves above Cape Town, which then sits at index 1, and the row at
			// index 2 is deleted.
			Click( form, "tbMoveUpLocation_Click" );
			locations.SelectedItems.Clear();
			locations.Items[ 2 ].Selected = true;
			Click( form, "tbDeleteLocation_Click" );
			Click( form, "tbSaveLocations_Click" );
			form.Close();

			// MainForm here is the viewer's window, not HeliosEditor.MainForm.
			using( MainForm viewer = new MainForm() )
			{
				viewer.Show();
				Application.DoEvents();
				ComboBox from = Get<ComboBox>( viewer, "cmbFrom" );
				Assert.Equal( "Royal Observatory", from.Items[ 0 ] );
				Assert.Equal( "Cape Town", from.Items[ 1 ] );
				// The editor window is closed but not disposed, so its list can still be read for
				// the count.
				Assert.Equal( Rows( "lvLocations" ).Length, from.Items.Count );
				viewer.Close();
			}
		}

		[Fact]
		public void ShowsItsAboutBoxAndExits()
		{
			using( Modal modal = new Modal( Modal.Answer( DialogResult.OK ) ) )
			{
				Click( form, "aboutToolStripMenuItem_Click" );
				Assert.Single( modal.Titles );
			}
			Click( form, "exitToolStripMenuItem_Click" );
			// After Exit, the test expects Space.Instance to be null.
			Assert.Null( Space.Instance );
		}
	}
}
