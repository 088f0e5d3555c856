using System.Collections.Generic;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Net;
using Android.OS;
using Java.IO;
using Java.Util.Regex;
using Environment = Android.OS.Environment;
using List = System.Collections.Generic.List<string>;

namespace DrateNex
{
	/// <summary>
	/// An <see cref="IntentService" /> subclass for handling asynchronous task requests in
	/// a service on a separate handler thread.
	/// </summary>
	[Service]
	public class AudioClipIntentService : IntentService
	{

		/// <summary>
		/// The action download to download all the audio files.
		/// </summary>
		public const string ACTION_DOWNLOAD_AUDIO = "DrateNex.AudioClip.Action.DOWNLOAD_AUDIO";
		
		/// <summary>
		/// The action play to play an that audio file.
		/// </summary>
		public const string ACTION_PLAY_AUDIO = "DrateNex.AudioClip.Action.PLAY_AUDIO";

		// Parameters

		/// <summary>
		/// Extra key for the audio list.
		/// </summary>
		public const string EXTRA_AUDIO_LIST = "DrateNex.AudioClip.Extra.AUDIO_LIST";
		
		/// <summary>
		/// Extra key for the audio id.
		/// </summary>
		public const string EXTRA_AUDIO_ID = "DrateNex.AudioClip.Extra.AUDIO_ID";
		
		/// <summary>
		/// The path to audio clips.
		/// </summary>
		private const string AUDIO_CLIPS_PATH = "/ifit/audioclips";

		/// <summary>
		/// The download manager.
		/// </summary>
		private DownloadManager _downloadManager;
		
		/// <summary>
		/// The pattern for getting the file extension.
		/// </summary>
		private readonly Pattern _pattern;
		
		/// <summary>
		/// Creates an IntentService.  Invoked by your subclass's constructor.
		/// </summary>
		public AudioClipIntentService () : base ("AudioClipIntentService")
		{
			// Captures the last extension after the final slash or backslash, e.g.
			// ".../clips/abc.mp3" gives ".mp3". A URL ending in a query string does not match and
			// gets the ".mp3" default.
			_pattern = Pattern.Compile (@".*[\/\\][^\/\\]+(\.\w+)$");
		}

		/// <summary>
		/// This method is invoked on the worker thread with a request to process.
		/// Only one Intent is processed at a time, but the processing happens on a
		/// worker thread that runs independently from other application logic.
		/// So, if this code takes a long time, it will hold up other requests to
		/// the same IntentService that arrive later, but it will not hold up
		/// anything else. When all requests have been handled, the IntentService
		/// stops itself, so you should not call StopSelf().
		/// </summary>
		/// <param name="intent">The value passed to Context.startService(Intent).</param>
		protected override void OnHandleIntent (Intent intent)
		{			
			// Runs on every intent. Mkdirs does nothing when the folder already exists.
			CreateDirectoryIfNotExist ();
			_downloadManager = (DownloadManager) ApplicationContext.GetSystemService (DownloadService);

			if (intent != null) 
			{
				string action = intent.Action;
				
				// Parse and network failures of a download request are logged and dropped. The
				// play path catches its own errors in PlayAudioClip.
				if (ACTION_DOWNLOAD_AUDIO.Equals (action))
				{
					try
					{
						// The extra holds a JSON array of MediaValue objects.
						var media = JsonHelper.FromJson<List<MediaValue>> (intent.GetStringExtra (EXTRA_AUDIO_LIST));
						HandleActionDownload(media);
					}
					catch (System.Exception e)
					{
						xamarinvelrenia.Logger.L("Audio", e.ToString());
					}
				} 
				else if (ACTION_PLAY_AUDIO.Equals(action))
				{
					HandleActionPlay (intent.GetStringExtra (EXTRA_AUDIO_ID));
				}
			}
		}

		/// <summary>
		/// Handles the action download request.
		/// </summary>
		/// <param name="media">The list of media files.</param>
		private void HandleActionDownload(List<MediaValue> media)
		{
			// Blocks until the server answers. This is acceptable here because OnHandleIntent runs
			// on the worker thread, one intent at a time.
			var request = new xamarinvelrenia.NewMediaRequest (GetIds (media));
			var mediaResponses = request.ExecuteSynchronously ();
			
			foreach (var item in mediaResponses)
			{
				DownloadAudioClip(item);
			}
		}

		/// <summary>
		/// Handles the action play request.
		/// </summary>
		/// <param name="id">The audio id.</param>
		private void HandleActionPlay(string id)
		{
			// Null means no downloaded file matched the id, so nothing is played.
			var uri = GetFilePathFromId(id);
			if (uri != null) 
			{
				PlayAudioClip(uri);
			}
		}

		/// <summary>
		/// Plays the audio clip.
		/// </summary>
		/// <param name="uri">The URI.</param>
		private void PlayAudioClip(Uri uri)
		{
			MediaPlayer mediaPlayer = null;
			try 
			{
				mediaPlayer = new MediaPlayer();
				mediaPlayer.Completion += (sender, args) => mediaPlayer.Release();
				mediaPlayer.SetAudioStreamType (Stream.Music);
				mediaPlayer.SetDataSource(ApplicationContext, uri);
				// Prepare is synchronous. It reads a local file on this worker thread.
				mediaPlayer.Prepare();
				mediaPlayer.Start();
			}
			catch (System.Exception e)
			{
				if (mediaPlayer != null)
				{
					mediaPlayer.Release();
				}
				xamarinvelrenia.Logger.L("Error", e.ToString());
			}
		}

		/// <summary>
		/// Gets the downloaded audio clips.
		/// </summary>
		/// <returns>The downloaded audio clips.</returns>
		private File[] GetAudioClips()
		{
			// CreateDirectoryIfNotExist runs first in OnHandleIntent, so this folder normally
			// exists when it is listed.
			var folder = new File (Environment.ExternalStorageDirectory.ToString () + AUDIO_CLIPS_PATH);
			return folder.ListFiles ();
		}
		
		/// <summary>
		/// Gets the file URI by the audio clip id.
		/// </summary>
		/// <returns>The file path from id.</returns>
		/// <param name="id">Identifier.</param>
		private Uri GetFilePathFromId(string id)
		{
			var files = GetAudioClips ();
			// The id is compiled as a regular expression and may match anywhere in a file name.
			// The first listed match wins, e.g. id "12" also matches "123.mp3".
			var pattern = Pattern.Compile (id);
		    
			foreach (var file in files) 
			{        
		    	if (pattern.Matcher (file.Name).Find ())
				{
					return Uri.FromFile (new File(file.AbsolutePath));
				}
			}
				
			return null;
		}

		/// <summary>
		/// Gets the ids.
		/// </summary>
		/// <param name="mediaValues">The media values.</param>
		/// <returns>The ids.</returns>
		private List GetIds(List<MediaValue> mediaValues)
		{
			var ids = new List<string>();
			
			foreach (MediaValue m in mediaValues) 
			{
				ids.Add(m.Id);
			}
			return ids;
		}

		/// <summary>
		/// Downloads the audio clip.
		/// </summary>
		/// <param name="mediaItem">The requested audio item.</param>
		private void DownloadAudioClip(xamarinvelrenia.NewMediaResponse mediaItem)
		{
			// Items with a missing or empty id or url are skipped silently.
			if (!ValidateMediaResponse (mediaItem))
				return;

			var file = new File (GetFilePath (mediaItem));
			// A clip is fetched only when no file with this id and extension exists yet.
			if (!file.Exists ()) 
			{
				/*enqueue download*/
				_downloadManager.Enqueue (GetDownloadRequest(mediaItem.url, file));
			}
		}
		
		/// <summary>
		/// Validates the server media item.
		/// </summary>
		/// <param name="mediaItem">The media item.</param>
		bool ValidateMediaResponse(xamarinvelrenia.NewMediaResponse mediaItem)
		{
			return (mediaItem != null 
					&& mediaItem.id != null 
					&& mediaItem.id.Length > 0
			        && mediaItem.url != null 
					&& mediaItem.url.Length > 0);
		}

		/// <summary>
		/// Gets the file extension.
		/// </summary>
		/// <param name="url">The download url.</param>
		/// <returns>The file extension.</returns>
		private string GetFileExtension (string url)
		{
			var matcher = _pattern.Matcher (url);
			
			if (matcher.Find ())
			{
				return matcher.Group (1);
			}
			return ".mp3";
		}

		/// <summary>
		/// Creates the directory if it does not exist.
		/// </summary>
		private void CreateDirectoryIfNotExist()
		{
			new File (Environment.ExternalStorageDirectory.AbsolutePath + AUDIO_CLIPS_PATH).Mkdirs ();
		}
		
		/// <summary>
		/// Gets the full file path.
		/// </summary>
		/// <param name="mediaItem">The server media item.</param>
		/// <returns>The full file path.</returns>
		private string GetFilePath(xamarinvelrenia.NewMediaResponse mediaItem)
		{
			// This folder must stay the same as AUDIO_CLIPS_PATH. The name is the id plus its
			// extension, e.g. "42.mp3", which is what GetFilePathFromId searches by id.
			return Environment.ExternalStorageDirectory.AbsolutePath + "/ifit/audioclips/" + mediaItem.id + GetFileExtension(mediaItem.url);
		}
		
		/// <summary>
		/// Gets the download request.
		/// </summary>
		/// <returns>The download request.</returns>
		/// <param name="url">The url to download.</param>
		/// <param name="file">The file to download to.</param>
		private DownloadManager.Request GetDownloadRequest(string url, File file)
		{
			var request = new DownloadManager.Request(Uri.Parse(url));
			// The download runs without a notification or a Downloads entry and writes straight to
			// the target file.
			request.SetVisibleInDownloadsUi(false);
			request.SetNotificationVisibility(DownloadVisibility.Hidden);
			request.SetDestinationUri(Uri.FromFile(file));
			return request;
		}
	}
}
