// Stand-in for the 3D engine's text data blocks (Engine.Utils), written from this repository's callers.
// One format, read and written here: `key = value` attributes and `name [data] { ... }` child blocks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Engine.FileSystem;

namespace Engine.Utils
{
	public class TextBlock
	{
		string name = "";
		string data = "";
		TextBlock parent;
		List<TextBlock> children = new List<TextBlock>();
		List<KeyValuePair<string, string>> attributes = new List<KeyValuePair<string, string>>();

		public string Name { get { return name; } set { name = value; } }
		public string Data { get { return data; } set { data = value; } }
		public TextBlock Parent { get { return parent; } }
		public List<TextBlock> Children { get { return children; } }

		public TextBlock AddChild( string name ) { return AddChild( name, "" ); }

		public TextBlock AddChild( string name, string data )
		{
			TextBlock child = new TextBlock();
			child.name = name;
			child.data = data;
			child.parent = this;
			children.Add( child );
			return child;
		}

		public TextBlock FindChild( string name )
		{
			return children.Find( c => c.name == name );
		}

		int IndexOf( string key )
		{
			return attributes.FindIndex( a => a.Key == key );
		}

		public bool IsAttributeExist( string key ) { return IndexOf( key ) >= 0; }

		/// <summary>The attribute's value, or "" when it is absent.</summary>
		public string GetAttribute( string key )
		{
			int i = IndexOf( key );
			return i < 0 ? "" : attributes[ i ].Value;
		}

		public void SetAttribute( string key, string value )
		{
			int i = IndexOf( key );
			if( i < 0 )
				attributes.Add( new KeyValuePair<string, string>( key, value ) );
			else
				attributes[ i ] = new KeyValuePair<string, string>( key, value );
		}

		public void DeleteAttribute( string key )
		{
			int i = IndexOf( key );
			if( i >= 0 )
				attributes.RemoveAt( i );
		}

		static string Quote( string s )
		{
			if( s != "" && s.Trim() == s && s.IndexOfAny( new char[] { ' ', '\t', '"', '{', '}', '=' } ) < 0 )
				return s;
			return "\"" + s.Replace( "\\", "\\\\" ).Replace( "\"", "\\\"" ) + "\"";
		}

		void Dump( StringBuilder b, string indent )
		{
			foreach( KeyValuePair<string, string> a in attributes )
				b.Append( indent ).Append( a.Key ).Append( " = " ).Append( Quote( a.Value ) ).Append( "\n" );
			foreach( TextBlock c in children )
			{
				b.Append( indent ).Append( Quote( c.name ) );
				if( c.data != "" )
					b.Append( " " ).Append( Quote( c.data ) );
				b.Append( "\n" ).Append( indent ).Append( "{\n" );
				c.Dump( b, indent + "\t" );
				b.Append( indent ).Append( "}\n" );
			}
		}

		/// <summary>This block's attributes and children, in the format that Parse reads.</summary>
		public string DumpToString()
		{
			StringBuilder b = new StringBuilder();
			Dump( b, "" );
			return b.ToString();
		}

		/// <summary>Reads a whole text into an unnamed root block; null with an error when it does not fit the format.</summary>
		public static TextBlock Parse( string text, out string error )
		{
			Reader r = new Reader { Text = text };
			TextBlock root = new TextBlock();
			error = r.ReadContent( root ) && r.Pos >= text.Length ? null : "Syntax error at character " + r.Pos;
			return error == null ? root : null;
		}

		class Reader
		{
			public string Text;
			public int Pos;

			bool More { get { return Pos < Text.Length; } }
			char Cur { get { return Text[ Pos ]; } }

			void SkipSpace( bool lines )
			{
				while( More )
				{
					if( Cur == ' ' || Cur == '\t' || ( lines && ( Cur == '\r' || Cur == '\n' ) ) )
						Pos++;
					else if( lines && Cur == '/' && Pos + 1 < Text.Length && Text[ Pos + 1 ] == '/' )
						while( More && Cur != '\n' ) Pos++;
					else
						break;
				}
			}

			string ReadValue( string stops )
			{
				if( More && Cur == '"' )
				{
					StringBuilder b = new StringBuilder();
					for( Pos++; More && Cur != '"'; Pos++ )
					{
						if( Cur == '\\' && Pos + 1 < Text.Length )
							Pos++;
						b.Append( Cur );
					}
					Pos++;
					return b.ToString();
				}
				int start = Pos;
				while( More && stops.IndexOf( Cur ) < 0 )
					Pos++;
				return Text.Substring( start, Pos - start ).Trim();
			}

			/// <summary>Reads attributes and child blocks up to a closing brace (left unread) or the end.</summary>
			public bool ReadContent( TextBlock block )
			{
				while( true )
				{
					SkipSpace( true );
					if( !More || Cur == '}' )
						return true;
					bool quoted = Cur == '"';
					string word = ReadValue( " \t\r\n{}=" );
					if( word == "" && !quoted )
						return false;
					SkipSpace( false );
					if( More && Cur == '=' )
					{
						Pos++;
						SkipSpace( false );
						block.SetAttribute( word, ReadValue( "\r\n" ) );
						continue;
					}
					string data = ReadValue( "\r\n{" );
					SkipSpace( true );
					if( !More || Cur != '{' )
						return false;
					Pos++;
					if( !ReadContent( block.AddChild( word, data ) ) || !More )
						return false;
					Pos++;
				}
			}
		}
	}

	public static class TextBlockUtils
	{
		/// <summary>The file's root block; null (with a logged error) when it is missing or malformed.</summary>
		public static TextBlock LoadFromVirtualFile( string path )
		{
			string realPath = VirtualFileSystem.GetRealPathByVirtual( path );
			if( !File.Exists( realPath ) )
			{
				Log.Error( "File not found: " + path );
				return null;
			}
			string error;
			TextBlock block = TextBlock.Parse( File.ReadAllText( realPath ), out error );
			if( block == null )
				Log.Error( path + ": " + error );
			return block;
		}
	}

	/// <summary>Marks list properties for property grids; it converts nothing here.</summary>
	public class CollectionTypeConverter : System.ComponentModel.TypeConverter
	{
	}
}
