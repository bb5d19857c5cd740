// Stand-in for the 3D engine's log (namespace Engine), written from this repository's callers.
using System;
using System.IO;

namespace Engine
{
	public static class Log
	{
		internal static string FileName;

		static void Write( string kind, string text )
		{
			if( FileName != null )
				File.AppendAllText( FileName, DateTime.Now.ToString( "s" ) + " " + kind + ": " + text + Environment.NewLine );
		}

		public static void Info( string text ) { Write( "Info", text ); }
		public static void Error( string text ) { Write( "Error", text ); }

		/// <summary>Writes the error and stops the caller with an exception.</summary>
		public static void Fatal( string text )
		{
			Write( "Fatal", text );
			throw new InvalidOperationException( text );
		}
	}
}
