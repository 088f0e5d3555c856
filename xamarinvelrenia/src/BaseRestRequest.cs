/*
 * Base class for the app's REST calls. Each subclass adds its resource path and parameters in its
 * constructor and then calls Execute. Execute logs the request, sends it on a new thread through a
 * RestClient shared per base URL, and passes the parsed data, or null on failure, to a callback. A
 * reply of "unauthorized", either as raw content or in the error property of a FenrevioResponse
 * subclass, starts a renewal round-trip through MessageManager: the request asks for new user
 * info, waits for the renewed token, swaps its credentials and runs again. Subclasses that opt in
 * to ShouldOnlyExecuteOneAtATime are throttled per class name through a shared timestamp table,
 * which ReleaseLockAndSendMessage clears.
 */
using RestSharp;
using RestSharp.Serializers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Linq;
using System.Reflection;

namespace xamarinvelrenia
{
	public abstract class BaseRestRequest : RestSharp.RestRequest, IRestRequestLocker
	{
		/// <summary>
		/// Built-in base URLs; DefaultFenrevioUrl falls back to the first one when no preference is
		/// stored.
		/// </summary>
		private static readonly string FENREVIO_API = "https://api.service.example/";
		private static readonly string FENREVIO_TEST_API = "http://api-device-logs.service-dev.example/";
		private static readonly string FAT_SECRET_API = "http://platform.fatsecret.com";
		private static readonly string FACEBOOK_API = "https://graph.facebook.com/2.2/";

		/// <summary>
		/// Compared lower-cased against both the raw response content and the error property of a
		/// parsed response.
		/// </summary>
		private const string UnauthorizedKeyWord = "unauthorized";

		public const string APIDebugLogTag = "ApiDebugLog";
		/// <summary>
		/// Message types used with MessageManager: RenewUserInfoRequest asks for new credentials,
		/// UserInfoRenewed is awaited with the new token as payload, and UnauthorizedRequest is
		/// sent once the retries are used up.
		/// </summary>
		public const string UnauthorizedRequest = "UNAUTHORIZED_REQUEST";
		public const string RenewUserInfoRequest = "RENEW_USER_INFO_REQUEST";
		public const string UserInfoRenewed = "USER_INFO_RENEWED";

		/// <summary>
		/// Preference key that, once set, overrides the default service base URL.
		/// </summary>
		private const string BaseUrlPrefKey = "api:baseUrl";

		/// <summary>
		/// While a class's slot is younger than this many seconds, further executions of that class
		/// are dropped; after that LockExecuting takes the slot over, so a slot that is never
		/// released blocks for at most this long.
		/// </summary>
		private const int FORCE_AFTER_SO_LONG_SECONDS = 15;

		protected string ClientUrl { get; set; }
		/// <summary>
		/// Set in CallbackSuccessLogic from the error property of a failed reply; a later success
		/// doesn't clear it.
		/// </summary>
		protected string ResponseErrorMessage;

		/// <summary>
		/// One RestClient per base URL, shared by every request instance; filled under
		/// constructLock in the constructor and read by GetClient.
		/// </summary>
		private static Dictionary<string, RestClient> clients = new Dictionary<string, RestClient>();
		private static ISerializer serializer = new FenrevioJsonSerializer();

		private static object constructLock = new object();
		/// <summary>
		/// Counts token renewals per request object, so only re-executions of the same instance
		/// count toward the limit of two.
		/// </summary>
		private int retries = 0;
		/// <summary>
		/// Keyed by runtime class name, not by instance, so all instances of one request type share
		/// a single slot.
		/// </summary>
		private static Dictionary<string, DateTime> timesExecutionsStarted = new Dictionary<string, DateTime>();
		private static object multipleExecutionsLock = new object();

		public static bool LogsEnabled { get; set; }

		/// <summary>
		/// Creates the client for clientUrl on first use so that GetClient finds it later;
		/// urlAdditions is the resource path and may hold {name} placeholders that AddUrlSegment
		/// fills.
		/// </summary>
		public BaseRestRequest(string clientUrl, string urlAdditions, RestSharp.Method method)	: base(urlAdditions, method)
		{
			lock(constructLock)
			{
				if(!clients.ContainsKey(clientUrl))
				{
					clients[clientUrl] = new FenrevioRestClient(clientUrl);
				}
			}

			ClientUrl = clientUrl;
			JsonSerializer = serializer;
		}

		/// <summary>
		/// Throws ArgumentException for any URL that was never passed to the constructor, since
		/// clients are only created there.
		/// </summary>
		protected static RestClient GetClient(string clientUrl)
		{
			if(clients.ContainsKey(clientUrl))
			{
				return clients[clientUrl];
			}
			else
			{
				throw new ArgumentException("Client \"" + clientUrl + "\" does not exist. Use the same client that was used in the base class' constructor.");
			}
		}

		/// <summary>
		/// The getter returns the stored preference when one exists, else the built-in URL; the
		/// setter writes the preference, so every later read returns the new value.
		/// </summary>
		public static string DefaultFenrevioUrl{
			get{ 
				if (CrossPrefs.contains (BaseUrlPrefKey))
					return CrossPrefs.getString (BaseUrlPrefKey);
				return FENREVIO_API;
			}
			set{ 
				CrossPrefs.putString (BaseUrlPrefKey, value);
			}
		}

		protected static string DefaultFatSecretUrl()
		{
			return FAT_SECRET_API;
		}

		protected static string DefaultFacebookUrl()
		{
			return FACEBOOK_API;
		}

		/// <summary>
		/// Masks credential parameters before logging: access_token, Authorization and _ are logged
		/// as, for example, access_token=***, and every other parameter uses Parameter.ToString.
		/// </summary>
		private static string DescribeParameter(Parameter parameter)
		{
			if(parameter.Name == "access_token" || parameter.Name == "Authorization" || parameter.Name == "_")
			{
				return parameter.Name + "=***";
			}
			return parameter.ToString();
		}

		/// <summary>
		/// Returns at once; the request runs on a new thread and callback is invoked on that
		/// thread. Without createResponse, RestSharp deserializes the body into T; with it, the raw
		/// stream goes to createResponse through a temporary ResponseWriter.
		/// </summary>
		protected void Execute<T>(Action<T> callback, Func<Stream, T> createResponse = null) where T : class, new()
		{
			// When a throttled class's slot is taken, the call is dropped silently and callback is
			// never invoked.
			if(ShouldOnlyExecuteOneAtATime() && !LockExecuting())
			{
				return;
			}

			Logger.L(APIDebugLogTag, "URL + Resource: " + ClientUrl + this.Resource);
			foreach(Parameter parameter in Parameters)
			{
				Logger.L(APIDebugLogTag, "Parameters Sent: " + DescribeParameter(parameter));
			}

			RestClient client = GetClient(ClientUrl);
			new Thread(delegate()
			{
				IRestResponse<T> response;
                if(createResponse == null) {
					response = client.Execute<T>(this);
				} else {
					// Builds the typed response by hand from the untyped result. Data is kept only
					// on HTTP 200, and Content is not copied.
					response = new RestResponse<T>();
					T responseData = null;
					Action<Stream> writer = delegate(Stream responseStream) {
						responseData = createResponse(responseStream);
					};
					// The writer is attached only for this call and removed right after it, so
					// re-executing the same instance doesn't stack writers.
					this.ResponseWriter += writer;

					IRestResponse temp = client.Execute(this);
					this.ResponseWriter -= writer;
				
					response.Data = (temp.StatusCode == System.Net.HttpStatusCode.OK) ? responseData : null;
					response.ErrorException = temp.ErrorException;
					response.ErrorMessage = temp.ErrorMessage;
					response.Request = temp.Request;
					response.ResponseStatus = temp.ResponseStatus;
					response.ResponseUri = temp.ResponseUri;
					response.Server = temp.Server;
					response.StatusCode = temp.StatusCode;
					response.StatusDescription = temp.StatusDescription;
				}

				// Null and errored responses call back with null; an unauthorized reply starts
				// token renewal instead of calling back.
				if(response == null)
				{
					if(callback != null)
						callback(null);
					return;
				} 
				else if(!ShouldIgnoreExceptions() && response.ErrorException != null)
				{
					Logger.L(APIDebugLogTag, String.Format("Exception encountered while executing {0}: {1}", GetType(), response.ErrorException.Message));
					if(callback != null)
						callback(null);
					return;
				}
				else if(response.Content.ToLower() == UnauthorizedKeyWord)
				{
					GotUnauthorizedError(callback);
					return;
				}

				//no need to log image content
				if(createResponse == null) {
					String logMessage = 
						((response.ContentType != null) && response.ContentType.ToUpper().Contains("IMAGE")) ?
						("image content") :
						(String.Format("Response Content for {0} {1} is: {2}", ClientUrl, Resource, response.Content));
					Logger.L(APIDebugLogTag, logMessage);
				}

				CallbackSuccessLogic(callback, response);
			}).Start();
		}

		/// <summary>
		/// While retries is 0 or 1, registers a one-shot listener for UserInfoRenewed before asking
		/// for renewal, so a renewal answered during SendMessage still reaches it. On the third
		/// unauthorized reply (retries == 2) it sends UnauthorizedRequest, and callback is never
		/// called.
		/// </summary>
		private void GotUnauthorizedError<T>(Action<T> callback) where T : class, new()
		{
			if(retries < 2)
			{					
				Logger.L(APIDebugLogTag, "Unauthorized request. Renewing user info, #retries so far: " + retries);
				MessageManager.AddListener(this, obj =>
					{										
						MessageManager.RemoveListener(this, UserInfoRenewed);
						retries++;

						// The payload of the renewal message is cast to string and used as the new
						// access token.
						string newAccessToken = (string)obj;

						// remove current access tokens.
						Parameters.RemoveAll(x => x.Name == "access_token");
						Parameters.RemoveAll(x => x.Name == "Authorization");

						// add new access token headers.
						AddHeader("Authorization", string.Format("Bearer {0}", newAccessToken));
						AddParameter("access_token", newAccessToken);

						// Clears this class's throttle slot; otherwise LockExecuting would drop
						// the re-execution as a duplicate for up to 15 seconds.
						if(ShouldOnlyExecuteOneAtATime())
						{
							lock(multipleExecutionsLock)
							{
								timesExecutionsStarted.Remove(GetType().Name);
							}
						}
						Execute(callback);
					}
				, UserInfoRenewed);

				MessageManager.SendMessage(RenewUserInfoRequest, null);
			}
			else
			{
				Logger.L(APIDebugLogTag, "Unauthorized request, renewed user info and retried 2 times. Logging user out.");
				MessageManager.SendMessage(UnauthorizedRequest, null);
			}
		}

		/// <summary>
		/// Subclasses return false to pass the parsed data to the callback even when its error
		/// property is set.
		/// </summary>
		protected virtual bool ShouldNullIfError()
		{
			return true;
		}

		/// <summary>
		/// Subclasses return true when an empty 204 No Content reply means success;
		/// CallbackSuccessLogic then fills in a FenrevioResponse with success set.
		/// </summary>
		protected virtual bool RequestWithDatalessResponse() {
			return false;
		}

		/// <summary>
		/// A response whose direct base class is FenrevioResponse and whose error field is
		/// non-empty counts as a failure. Its data is nulled unless ShouldNullIfError is
		/// overridden, and the error is kept in ResponseErrorMessage.
		/// </summary>
		protected virtual void CallbackSuccessLogic<T>(Action<T> callback, IRestResponse<T> response) where T : class, new()
		{
			if(response.Data != null)
			{
				Type baseType = response.Data.GetType().BaseType;
				// Only direct subclasses are inspected. A type that derives two levels down, or
				// FenrevioResponse itself, skips the error check.
				if(baseType == typeof(FenrevioResponse))
				{
					// Looks up error on the base type, so it is found whatever the subclass
					// declares.
					PropertyInfo property = baseType.GetProperties().FirstOrDefault(p => p.Name == "error");
					if(property != null)
					{
						var value = (string) property.GetValue(response.Data);
						if(!string.IsNullOrEmpty(value))
						{
							if (ShouldNullIfError())
							{
								response.Data = null;	
							}

							ResponseErrorMessage = value;

							// An error of "unauthorized" goes to token renewal instead of the
							// callback; by then the data has already been nulled if
							// ShouldNullIfError allows it.
							if(value.ToLower() == UnauthorizedKeyWord) {
								GotUnauthorizedError<T>(callback);
								return;
							}
						}
					}
				}
			}
			else if ( RequestWithDatalessResponse( ) && response.Content.Equals( "" ) && response.ResponseStatus.Equals( RestSharp.ResponseStatus.Completed ) && response.StatusCode.Equals( System.Net.HttpStatusCode.NoContent ) ) {
				// Reached only when Data is null and all four checks pass, for example a 204 with
				// empty content and a Completed status.
				response.Data = (T)Convert.ChangeType( new FenrevioResponse() { success = true }, typeof(T) );
			}

			if(callback != null)
			{
				callback(response.Data);
			}
		}

		/// <summary>
		/// Subclasses return true to carry on with content handling even when RestSharp reports an
		/// exception.
		/// </summary>
		protected virtual bool ShouldIgnoreExceptions()
		{
			return false;
		}

		/// <summary>
		/// Runs on the calling thread and skips the throttle, unauthorized renewal and
		/// CallbackSuccessLogic; the caller inspects the raw response itself.
		/// </summary>
		protected RestSharp.RestResponse<T> ExecuteSynchronously<T>() where T : class, new()
		{
			Logger.L(APIDebugLogTag, "URL + Resource: " + ClientUrl + this.Resource);
			foreach(Parameter parameter in Parameters)
			{
				Logger.L(APIDebugLogTag, "Parameters Sent: " + DescribeParameter(parameter));
			}

			RestClient client = GetClient(ClientUrl);
			return (RestResponse<T>)client.Execute<T>(this);
		}

		protected virtual bool ShouldOnlyExecuteOneAtATime()
		{
			return false;
		}

		/// <summary>
		/// Claims the class's slot if it is free or older than 15 seconds. For example, a slot
		/// taken 10 s ago returns false, while one taken 20 s ago is restamped with now and returns
		/// true.
		/// </summary>
		protected bool LockExecuting()
		{
			bool shouldProcessExecution = false;
			string className = GetType().Name;
			lock(multipleExecutionsLock)
			{
				if(!timesExecutionsStarted.ContainsKey(className))
				{
					timesExecutionsStarted.Add(className, DateTime.Now);
					shouldProcessExecution = true;
				}
				else
				{
					DateTime startTime = timesExecutionsStarted[className];
					if((DateTime.Now - startTime).TotalSeconds < FORCE_AFTER_SO_LONG_SECONDS)
						shouldProcessExecution = false;
					else
					{
						timesExecutionsStarted[className] = DateTime.Now;
						shouldProcessExecution = true;
					}
				}
			}

			return shouldProcessExecution;
		}

		/// <summary>
		/// Releases the slot before sending the message, so a listener that starts the same request
		/// again isn't throttled.
		/// </summary>
		public void ReleaseLockAndSendMessage(string messageType, object messageObj)
		{
			string className = GetType().Name;
			lock(multipleExecutionsLock)
			{
				if(timesExecutionsStarted.ContainsKey(className))
				{
					timesExecutionsStarted.Remove(className);
				}
			}

			MessageManager.SendMessage(messageType, messageObj);
		}
	}
}
