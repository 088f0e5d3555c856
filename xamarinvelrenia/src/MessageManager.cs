/*
 * Provides a process-wide publish/subscribe hub. Listeners register a callback under a message
 * type string, and SendMessage calls every callback registered for that type. The static methods
 * forward to one lazily created instance. That instance keeps a dictionary from message type to a
 * list of Msg entries, which pair a listener object with its callback. A listener appears at most
 * once for each type and is found by reference.
 */
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class Msg
	{
		public object listener;
		public Action<object> callback;

		public Msg (object listener, Action<object> callback)
		{
			this.listener = listener;
			this.callback = callback;
		}
	}


	public class MessageManager {


		private static object lockObject = new object();

		private static volatile MessageManager instance;	

		private Dictionary<string, List<Msg>> listeners;

		private MessageManager() {
			listeners = new Dictionary<string, List<Msg>>();
		}

		/// <summary>
		/// Uses double-checked locking: the lock is taken only while the instance is still null,
		/// and the volatile field makes the finished instance visible to other threads. The lock
		/// covers only this creation, not later changes to the listener dictionary.
		/// </summary>
		private static MessageManager Instance{
			get{
				if (instance == null) {
					lock (lockObject) {
						if (instance == null) {
							instance = new MessageManager ();
						}
					}
				}
				return instance;
			}
		}

		public static void AddListener(object listener, Action<object> callback, string messageType) {
			Instance.InstAddListener (listener, callback, messageType);
		}

		public static void RemoveListener(object listener, string messageType) {
			Instance.InstRemoveListener (listener, messageType);
		}

		public static void SendMessage(string messageType, object messageObj) {
			Instance.InstSendMessage (messageType, messageObj);
		}

		public void InstAddListener(object listener, Action<object> callback, string messageType) {
			if (!listeners.ContainsKey (messageType)) {
				listeners[messageType] = new List<Msg>();
			}

			// Registering the same listener again for a type is ignored, and the first callback
			// stays in place.
			if (FindMessage (listener, messageType) == null) {
				listeners[messageType].Add (new Msg (listener, callback));
			}
		}

		public void InstRemoveListener(object listener, string messageType) {
			Msg msg = FindMessage (listener, messageType);
			if (msg != null) {
				listeners [messageType].Remove (msg);

				// An empty list is removed so that the type no longer appears in the dictionary
				// and later sends return early.
				if (listeners [messageType].Count == 0) {
					listeners.Remove (messageType);
				}
			}
		}

		public void InstSendMessage(string messageType, object messageObj) {
			if(!listeners.ContainsKey(messageType)){
				return;
			}

			// Callbacks run over a snapshot, so a callback may add or remove listeners without
			// breaking this loop. Changes made during dispatch only affect later sends.
			List<Msg> copy = new List<Msg>(listeners [messageType]);
			foreach (Msg msg in copy) {		
				msg.callback (messageObj);
			}
		}

		private Msg FindMessage(object listener, string messageType) {
			if (!listeners.ContainsKey (messageType)) {
				return null;
			}


			foreach (Msg msg in listeners[messageType]){
				if (msg.listener == listener) {
					return msg;
				}
			}

			return null;	
		}
	}
}
