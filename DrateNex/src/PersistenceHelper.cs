/*
 * Stores objects as JSON text in the app's private internal storage, with wrappers that fix the
 * file name for WorkoutValues.
 */
using System.IO;
using Android.Content;

namespace DrateNex
{
	public class PersistenceHelper
	{
		public static string WORKOUT_VALUES_FILE_NAME = "temp_wv.log";

		public static void SaveWorkout(WorkoutValues values)
		{
			SaveObject(Android.App.Application.Context, values, WORKOUT_VALUES_FILE_NAME);
		}

		public static WorkoutValues LoadWorkout()
		{
			return LoadObject<WorkoutValues> (Android.App.Application.Context, WORKOUT_VALUES_FILE_NAME);
		}

		public static bool DeleteWorkout(Context context)
		{
			return DeleteFile (context, WORKOUT_VALUES_FILE_NAME);
		}

		public static void SaveObject<T>(Context context, T obj, string fileName) where T : class
		{
			var objString = JsonHelper.ToJson (obj);

			// Private mode replaces any earlier content of the file instead of appending.
			using(var fileWriter = new StreamWriter(context.OpenFileOutput(fileName, FileCreationMode.Private))) 
			{
				fileWriter.Write (objString);
			}
		}

		public static T LoadObject<T>(Context context, string filename) where T : class
		{
			// Any failure, such as a missing file or JSON that does not parse, gives null instead
			// of an exception.
			try 
			{
				using(var fileReader = new StreamReader(context.OpenFileInput(filename))) 
				{
					return JsonHelper.FromJson<T>(fileReader.ReadToEnd());
				}
			} 
			catch 
			{
				return null;
			}
		}

		public static bool DeleteFile(Context context, string fileName)
		{
			// Looks the name up in the app's file list, so a file that was never written counts as
			// deleted and returns true.
			var fileList = context.FileList ();
			foreach (string file in fileList) 
			{
				if (file.Equals (fileName)) 
				{
					return context.DeleteFile (fileName);
				}
			}
			return true;
		}
	}
}
