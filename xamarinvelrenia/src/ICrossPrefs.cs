/*
 * Declares a key-value preference store with typed getters and setters for strings, ints, floats
 * and bools, plus clearing by key or clearing everything.
 */
namespace xamarinvelrenia
{
	public interface ICrossPrefs
	{
		bool Contains (string key);

		string GetString (string key);

		int GetInt (string key);

		float GetFloat (string key);

		bool GetBool (string key);

		void PutString (string key, string val);

		void PutInt (string key, int val);

		void PutFloat (string key, float val);


		void PutBool (string key, bool val);


		void ClearPrefForKey (string key);

		void ClearAllPrefs ();
	}
}
