/*
 * Contract for the Google sign-in helpers that SupportActivity drives; Setup binds the activity
 * and must run first.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace DrateNex
{
	public interface IGPlusAuthHelper : IJavaObject, IDisposable
	{
		void Setup (SupportActivity context);
		void OnActivityResult (int requestCode, Android.App.Result responseCode, Intent intent);
		void ResolveSignInError ();
		void Login ();
		void Logout ();
		void Disconnect ();
		bool IsConnected{ get;}
		GPlusPerson Person{get;}
	}
}
