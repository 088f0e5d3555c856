/*
 * Stores and reads typed key-value settings in Android shared preferences. Instance methods work
 * on the ISharedPreferences chosen at construction: either one passed in, or the application's
 * default set. The static lower-case helpers build a new default-backed instance on every call.
 * Each write opens an editor, makes one change and calls Apply, which updates the in-memory values
 * at once and writes to disk in the background.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;

using Newtonsoft.Json;

namespace xamarinvelrenia 
{
	public class CrossPrefs: ICrossPrefs {
		private ISharedPreferences sharedPrefs;

		/*
		 * INSTANCE METHODS
		 */ 

		public object this[string key]
		{
			get
			{
				return sharedPrefs.All[key];
			}
		}

		public bool Contains(string key)
		{
			return sharedPrefs.Contains(key);
		}

		/// <summary>
		/// For a missing key these getters return null, 0, 0 and false. A stored default therefore
		/// cannot be told from an absent key without calling Contains.
		/// </summary>
		public string GetString(string key)
		{
			return sharedPrefs.GetString(key, null);
		}

		public int GetInt(string key)
		{
			return sharedPrefs.GetInt(key, 0);
		}

		public float GetFloat(string key)
		{
			return sharedPrefs.GetFloat(key, 0);
		}

		public bool GetBool(string key)
		{
			return sharedPrefs.GetBoolean(key, false);
		}

        /// <summary>
        /// Reads through the indexer on a fresh default-backed instance, so it sees the
        /// application's default preferences, never an injected set.
        /// </summary>
        public static object Get(string key)
		{
			var ps = new CrossPrefs();
			return ps[key];
		}

        public CrossPrefs(ISharedPreferences sharedPrefs)
        {   
            this.sharedPrefs = sharedPrefs;
        }

        /// <summary>
        /// Delegates to the parameterless constructor, so the application context's default
        /// preferences are opened.
        /// </summary>
        public CrossPrefs(Context context)
            : this()
        {
        }

        public CrossPrefs()
        {
            sharedPrefs = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
        }


		public void PutString(string key, string val)
		{
			ISharedPreferencesEditor prefsEditor = sharedPrefs.Edit();
			prefsEditor.PutString(key, val);
			prefsEditor.Apply();
		}

		public void PutInt(string key, int val)
		{
			ISharedPreferencesEditor prefsEditor = sharedPrefs.Edit();
			prefsEditor.PutInt(key, val);
			prefsEditor.Apply();
		}

		public void PutFloat(string key, float val)
		{
			ISharedPreferencesEditor prefsEditor = sharedPrefs.Edit();
			prefsEditor.PutFloat(key, val);
			prefsEditor.Apply();
		}


		public void PutBool(string key, bool val)
		{
			ISharedPreferencesEditor prefsEditor = sharedPrefs.Edit();
			prefsEditor.PutBoolean(key, val);
			prefsEditor.Apply();
		}

		/// <summary>
		/// Each static helper acts on the same default preferences as new CrossPrefs().
		/// </summary>
		public static bool contains(string key) {
			var ps = new CrossPrefs();
			return ps.Contains(key);
		}

		public static string getString(string key) {
			var ps = new CrossPrefs();
			return ps.GetString(key);
		}

		public static int getInt(string key) {
			var ps = new CrossPrefs();
			return ps.GetInt(key);
		}

		public static float getFloat(string key) {
			var ps = new CrossPrefs();
			return ps.GetFloat(key);
		}

		public static bool getBool(string key) {
			var ps = new CrossPrefs();
			return ps.GetBool(key);
		}

		public static void putString(string key, string val) {
			var ps = new CrossPrefs();
			ps.PutString(key, val);
		}

		public static void putInt(string key, int val) {
			var ps = new CrossPrefs();
			ps.PutInt(key, val);
		}

		public static void putFloat(string key, float val) {
			var ps = new CrossPrefs();
			ps.PutFloat(key, val);
		}

		public static void putBool(string key, bool val) {
			var ps = new CrossPrefs();
			ps.PutBool(key, val);

		}

		public void ClearPrefForKey(string key)
		{
			ISharedPreferencesEditor prefsEditor = sharedPrefs.Edit();
			prefsEditor.Remove(key);
			prefsEditor.Apply();
		}

		/// <summary>
		/// Clear removes every key in this preferences set, including keys written by other code.
		/// </summary>
		public void ClearAllPrefs()
		{
			ISharedPreferencesEditor prefsEditor = sharedPrefs.Edit();
			prefsEditor.Clear();
			prefsEditor.Apply();
		}

		public static void clearPrefForKey(string key, string userId = null) {
			var ps = new CrossPrefs();
			ps.ClearPrefForKey(key);
		}

		public static void clearAllPrefs() {
			var ps = new CrossPrefs();
			ps.ClearAllPrefs();
		}
	}

}
