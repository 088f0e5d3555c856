/*
 * Resolves paths under the device's personal folder and creates each directory on access. An empty
 * argument gives the personal folder itself.
 */
using System;
using System.IO;

namespace xamarinvelrenia
{
	public class FilePathHelper
	{
		public static string DbDirectoryPath
		{
			get
			{
				return GetPath("");
			}
		}
		
		public static string LogsDirectoryPath
		{
			get
			{
				return GetPath("Logs");
			}
		}
		
		public static string TmpDirectoryPath
		{
			get
			{
				return GetPath("tmp");
			}
		}
		
		public static string GetPath(string subDirectoryOrFile)
		{
			//get the path of the personal directory on the device
			string basePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			string path = Path.Combine(basePath, subDirectoryOrFile);
			// CreateDirectory does nothing if the directory already exists, so each property can
			// be read repeatedly.
			Directory.CreateDirectory(path);
			return path;
			
		}
	}
}
