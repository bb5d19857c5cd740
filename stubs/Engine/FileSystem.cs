// Stand-in for the 3D engine's virtual file system (Engine.FileSystem): virtual paths are relative to
// Data/ beside the running program, with `\` or `/` separators; `..` is the program's folder.
using System;
using System.IO;

namespace Engine.FileSystem
{
	public static class VirtualFileSystem
	{
		static string dataDirectory = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "Data" );

		public static string DataDirectory
		{
			get { return dataDirectory; }
			set { dataDirectory = value; }
		}

		public static string GetRealPathByVirtual( string path )
		{
			path = path.Replace( '\\', Path.DirectorySeparatorChar ).Replace( '/', Path.DirectorySeparatorChar );
			return Path.GetFullPath( Path.Combine( dataDirectory, path ) );
		}
	}

	public static class VirtualFile
	{
		public static bool Exists( string path )
		{
			return File.Exists( VirtualFileSystem.GetRealPathByVirtual( path ) );
		}
	}

	public static class VirtualDirectory
	{
		/// <summary>The files that match, as virtual paths.</summary>
		public static string[] GetFiles( string path, string searchPattern, SearchOption option )
		{
			string real = VirtualFileSystem.GetRealPathByVirtual( path );
			if( !Directory.Exists( real ) )
				return new string[ 0 ];
			string[] files = Directory.GetFiles( real, searchPattern, option );
			string root = Path.GetFullPath( VirtualFileSystem.DataDirectory ) + Path.DirectorySeparatorChar;
			for( int i = 0; i < files.Length; i++ )
				files[ i ] = files[ i ].Substring( root.Length );
			return files;
		}
	}
}
