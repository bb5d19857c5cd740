using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Helios.Tests
{
	/// <summary>Reaches a form's own controls and handlers, as its designer joins them.</summary>
	public static class Forms
	{
		const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static T Get<T>( object form, string field )
		{
			return (T)form.GetType().GetField( field, All ).GetValue( form );
		}

		public static object Call( object form, string method, params object[] args )
		{
			try { return form.GetType().GetMethod( method, All ).Invoke( form, args ); }
			catch( TargetInvocationException e ) { throw e.InnerException; }
		}

		public static object Prop( object o, string property )
		{
			return o.GetType().GetProperty( property, All ).GetValue( o );
		}

		public static void Click( object form, string handler )
		{
			Call( form, handler, null, EventArgs.Empty );
		}

		/// <summary>Each row's texts, its first column first.</summary>
		public static string[][] Rows( ListView list )
		{
			return list.Items.Cast<ListViewItem>().Select( i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select( s => s.Text ).ToArray() ).ToArray();
		}
	}

	/// <summary>Answers the modal boxes that the code under test opens, in order: each step fills the box
	/// and sets its DialogResult. The boxes' titles are kept; a box with no step left is cancelled.</summary>
	public class Modal : IDisposable
	{
		readonly Timer timer = new Timer { Interval = 50 };
		readonly Queue<Action<Form>> steps;
		public readonly List<string> Titles = new List<string>();
		readonly Dictionary<Form, int> seen = new Dictionary<Form, int>();

		public Modal( params Action<Form>[] steps )
		{
			this.steps = new Queue<Action<Form>>( steps );
			timer.Tick += delegate
			{
				foreach( Form f in Application.OpenForms )
					if( f.Modal && f.Visible && !Titles.Contains( f.Text + "#" + f.GetHashCode() ) )
					{
						// A box is answered once it has stood for a few ticks, when it is ready for input.
						int ticks;
						seen.TryGetValue( f, out ticks );
						if( ( seen[ f ] = ticks + 1 ) < 4 )
							break;
						Titles.Add( f.Text + "#" + f.GetHashCode() );
						if( steps.Length > 0 && this.steps.Count > 0 )
							this.steps.Dequeue()( f );
						else
							f.DialogResult = DialogResult.Cancel;
						break;
					}
			};
			timer.Start();
		}

		public static Action<Form> Answer( DialogResult result )
		{
			return f => f.DialogResult = result;
		}

		/// <summary>Types the path into a save dialog and presses its Save button.</summary>
		public static Action<Form> SaveAs( string path )
		{
			return f =>
			{
				f.Controls.OfType<ComboBox>().First( c => c.GetType() == typeof( ComboBox ) && !c.Text.Contains( "*" ) ).Text = path;
				f.Controls.OfType<Button>().First( b => b.Text == "Save" ).PerformClick();
			};
		}

		public string Title( int i )
		{
			return Titles[ i ].Substring( 0, Titles[ i ].LastIndexOf( '#' ) );
		}

		public void Dispose()
		{
			timer.Dispose();
		}
	}
}
