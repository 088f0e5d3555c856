/*
 * Fetches a URL's bytes through a file cache in the tmp directory. LoadBytesAsync reads the cached
 * file when one exists under the name derived from the URL. Otherwise it downloads with
 * DownloadBytesAsync and writes the bytes to the cache before returning them.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace xamarinvelrenia
{
	public class DownloadHelper
	{

		public const int MaxFileNameLength = 200;
		
		public static async Task<byte[]> LoadBytesAsync(Uri uri)
		{
			// The cache name comes from the host and path only. URLs that differ only in their
			// query string share one cached file.
			string imageFilePath = GetPathForImage(UrlToFileName(uri));
			if (File.Exists(imageFilePath))
			{
				using (FileStream SourceStream = File.Open(imageFilePath, FileMode.Open))
				{
					byte[] mBytes = new byte[SourceStream.Length];
					await SourceStream.ReadAsync(mBytes, 0, (int) SourceStream.Length);
					return mBytes;
				}
			}
			else
			{
				byte[] networkBytes = await DownloadBytesAsync(uri);
				
				// A null download result is returned without creating a cache file.
				if (networkBytes == null) { return null; }
				
				using (FileStream DestinationStream = File.Create(imageFilePath))
				{
					await DestinationStream.WriteAsync(networkBytes, 0, networkBytes.Length);
				}
				
				return networkBytes;
			}
		}

		public static async Task<byte[]> DownloadBytesAsync(Uri uri)
		{
			TaskCompletionSource<byte[]> taskSource = new TaskCompletionSource<byte[]>();
			WebClient webClient = new WebClient();
			int failedAttempts = 0;
			webClient.DownloadDataCompleted += (object sender, DownloadDataCompletedEventArgs args) => {
				try
				{
					if (args.Error != null)
					{
						if (failedAttempts < 3)
						{
							// Couldn't get the image after 3 attempts? Throw the error.
							failedAttempts++;
							webClient.DownloadDataAsync(uri);
						}
						else
						{
							taskSource.SetException(args.Error);
						}
						return;
					}
					
					if (args.Cancelled)
					{
						taskSource.SetCanceled();
						return;
					}
					
					taskSource.SetResult(args.Result);
				}
				finally
				{
					webClient.Dispose();
				}
				
			};
			// Start the download
			webClient.DownloadDataAsync(uri);
			return await taskSource.Task;
		}
		
		
		static string GetPathForImage(string imgFileName) 
		{
			return Path.Combine(FilePathHelper.TmpDirectoryPath, imgFileName);
		}
		
		// Cache name generation
		private static string UrlToFileName(Uri url)
		{
			// Dots in the host and slashes in the path become underscores, so host a.b with path
			// /c/d.png gives a_b_c_d.png. Longer names keep their last 200 characters, so the end
			// of the path survives.
			string name = url.Host.Replace(".", "_") + url.AbsolutePath.Replace("/", "_");
			if (name.Length > MaxFileNameLength)
			{
				name = name.Substring(name.Length - MaxFileNameLength);
			}
			return name;
		}
	}
}
