/*
 * Signs users in, builds and refreshes their stored account, and records weight for the account
 * held by IfitAccountManager. Login<T> sends an auth request and hands a token to AddAccount.
 * AddAccount fetches the profile and image, creates the account, then reads the weight logs to
 * finish the profile and store the token expiry. A listener registered in the static constructor
 * turns renew requests into RefreshAccessToken, and UpdateAuthData stores the new tokens before
 * broadcasting UserInfoRenewed. LogTagsHolder maps a log filter to a fixed set of tag names.
 */
using System;
using System.Linq;
using xamarinvelrenia;

namespace DrateNex
{
	public static class BusinessLayer
    {
		/// <summary>
		/// Preference key for the absolute expiry time, stored as unix seconds now plus expires_in
		/// by both AddAccount and UpdateAuthData.
		/// </summary>
		public static readonly string AccessTokenExpiration = "access_token_expiration";

        private static readonly string TAG = "BusinessLayer:";

        /// <summary>
        /// Weight used when the logs query returns null; it still passes through ValidateLbsFromKg
        /// like any other weight.
        /// </summary>
        private const double WeightConstKG = 83.91;
        /// <summary>
        /// Substituted only when the kg to lbs conversion comes out as exactly zero.
        /// </summary>
        private const double WeightConstLbs = 185;
        /// <summary>
        /// Floor for stored weight: any result not above it, NaN included, is replaced by this
        /// value.
        /// </summary>
        private const double MinimumWeightLBS = 75;

        /// <summary>
        /// The static constructor runs before the first use of the class, so renew messages sent
        /// before then reach no listener here.
        /// </summary>
        static BusinessLayer()
        {
            // A request that gets an unauthorized reply asks for the user info to be renewed and
            // waits for the new access token (UserInfoRenewed, sent from UpdateAuthData).
            MessageManager.AddListener(typeof(BusinessLayer), obj => RefreshAccessToken<CoreRefreshAccessRequest>(), BaseRestRequest.RenewUserInfoRequest);
        }

        #region api requests

        public static void Login(string username, string password, Action<bool> callback)
        {
            Action<bool> callbackWrapper = new Action<bool>(callback);

			Login<CoreAuthRequest>(username, password, callbackWrapper);

            // The event is logged whether or not the sign-in succeeds, since the outcome only
            // reaches the callback.
            GAUtil.LogEvent("LOGIN", 0);
        }

        public static void ThirdPartyLogin(string username, string password, bool isThirdParty, Action<bool> callback)
        {
            Action<bool> callbackWrapper = new Action<bool>(callback);
            // Follows the same path as Login but passes the third-party flag and logs no event.
            Login<CoreAuthRequest>(username, password, callbackWrapper, isThirdParty);
        }

        public static void RetreiveUserImage()
        {
            // The result only updates ImageUrl; there is no callback, so callers cannot tell when
            // it has arrived.
            NewUserResourceRequest.GetUserResources(IfitAccountManager.AccessToken, IfitAccountManager.UserId,
                response =>
                {
                    // A null reply clears the image URL to an empty string instead of keeping the
                    // previous one.
                    if (response == null)
                    {
                        IfitAccountManager.ImageUrl = "";
                        return;
                    }

                    IfitAccountManager.ImageUrl = response.image_url;
                });
        }

        #endregion

        #region internal requests

        /// <summary>
        /// T must have a public constructor taking (string, string, bool) or Activator throws. The
        /// callback gets false only on a missing response or empty access token here; any other
        /// outcome is decided by AddAccount.
        /// </summary>
        public static void Login<T>(string username, string password, Action<bool> callback, bool isThirdParty = false) where T : NewAuthRequest
        {
			// login
			var request = Activator.CreateInstance(typeof(T), username, password, isThirdParty) as T;
            request.Execute(response =>
            {
                if (response == null || response.Equals(null) || string.IsNullOrEmpty(response.access_token))
                {
                    Logger.L(TAG, string.Format("Failed to login as user \"{0}\"", username));

                    callback(false);
                    return;
                }

				AddAccount(response, callback);            
			});
        }

        /// <summary>
        /// Only a null profile reply yields false; a missing image becomes an empty URL and missing
        /// logs fall back to a fixed weight. The null-logs branch returns before the expiry is
        /// written, so AccessTokenExpiration is only stored when the logs query answers.
        /// </summary>
        public static void AddAccount(NewAuthResponse response, Action<bool> callback)
        {
            // retrieve user metadata
            NewMeRequest meRequest = new NewMeRequest(response.access_token);
            meRequest.Execute(newMeResponse =>
            {
                if (newMeResponse == null)
                {
                    Logger.L(TAG, "Ah Oh, MeResponse is null!!!");
                    callback(false);
                }
                else
                {
                    // A blocking request made inside the profile callback, so the account is
                    // created with the image URL already known.
                    NewUserResourceResponse resourceResponse = NewUserResourceRequest.GetUserResourcesSync(response.access_token, newMeResponse.id);

                    string userImageUri = string.Empty;
                    if (resourceResponse != null)
                    {
                        userImageUri = resourceResponse.image_url;
                    }

                    // Must run before UpdateAccountWithMeResponse, which reads and edits
                    // IfitAccountManager.UserProfile; the weight set here is overwritten once the
                    // logs arrive.
                    CreateAccount(userImageUri, response, newMeResponse);

                    // retrieve weight metadata
                    UserLogsQueryRequest.GetUserLogs(response.access_token, logsResponse =>
                    {
                        if (logsResponse == null)
                        {
                            newMeResponse.weight = WeightConstKG;
                            UpdateAccountWithMeResponse(newMeResponse);
                            callback(true);
                            return;
                        }

                        // The first entry of type "weight" in the order the server returned is
                        // used; with none, the weight from the profile reply stays.
                        NewUserLogResponse latestWeightLog = logsResponse.FirstOrDefault(x => x.type.Equals("weight"));
                        if (latestWeightLog != null && latestWeightLog.value != null)
                        {
                            // Invariant culture makes "82.5" parse the same on any device locale;
                            // a value that is not a number throws inside this callback.
                            newMeResponse.weight = double.Parse(latestWeightLog.value, System.Globalization.CultureInfo.InvariantCulture);
                        }

                        UpdateAccountWithMeResponse(newMeResponse);

                        // store expires_in time
                        int expires = DateTimeUtils.UnixTimeNow() + (int)response.expires_in;
                        PrefHelper.GetPrefs().PutInt(AccessTokenExpiration, expires);

                        callback(true);
                    });
                }
            });
        }

        #endregion

		#region user accounts

        /// <summary>
        /// ExpiresIn is stored as a string, which GetAuthResponseData later turns back into a
        /// number with Convert.ToInt64.
        /// </summary>
        private static void CreateAccount(string userImageUri, NewAuthResponse authResponse, NewMeResponse meResponse)
        {
            User user = new User()
            {
                AccessToken = authResponse.access_token,
                RefreshToken = authResponse.refresh_token,
				ExpiresIn = Convert.ToString(authResponse.expires_in),
                UserId = meResponse.id,
                UserName = meResponse.username,
                FirstName = meResponse.firstname,
				LastName = meResponse.lastname,
				Email = meResponse.email,
                Gender = meResponse.gender,
                Bio = meResponse.bio,
                Country = meResponse.country,
                Location = meResponse.location,
                Height = meResponse.heightParsed.ToString(),
                ImageUrl = userImageUri,
                Locale = meResponse.locale,
                Timezone = meResponse.timezone,
                Premium = meResponse.premium,
                Birthdate = meResponse.birthday,
                Weight = ValidateLbsFromKg(meResponse.weight)
            };

            IfitAccountManager.CreateAccount(user);
        }

        /// <summary>
        /// Edits the current profile in place and assigns it back; tokens and ImageUrl are left as
        /// they were, and MembershipExpiration is set here but not by CreateAccount.
        /// </summary>
        public static void UpdateAccountWithMeResponse(NewMeResponse newMeResponse)
        {
			User updatedUser = IfitAccountManager.UserProfile;
            updatedUser.UserId = newMeResponse.id;
			updatedUser.UserName = newMeResponse.username;
			updatedUser.FirstName = newMeResponse.firstname;
			updatedUser.LastName = newMeResponse.lastname;
			updatedUser.Email = newMeResponse.email;
			updatedUser.Gender = newMeResponse.gender;
			updatedUser.Bio = newMeResponse.bio;
			updatedUser.Country = newMeResponse.country;
			updatedUser.Location = newMeResponse.location;
			updatedUser.Height = newMeResponse.heightParsed.ToString();
            updatedUser.MembershipExpiration = newMeResponse.expiration;
			updatedUser.Locale = newMeResponse.locale;
			updatedUser.Timezone = newMeResponse.timezone;
			updatedUser.Premium = newMeResponse.premium;
			updatedUser.Birthdate = newMeResponse.birthday;
			updatedUser.Weight = ValidateLbsFromKg(newMeResponse.weight);

			IfitAccountManager.UserProfile = updatedUser;
        }
        #endregion

        #region weight changes

        public static void SetWeight(double weightInKg)
        {
			// Logs the weight stamped with the current unix time; the stored value comes from the
			// server's echo when there is one.
			NewUserLogRequest newUserLogRequest = new NewUserLogRequest(IfitAccountManager.AccessToken, NewUserLogRequest.Type.Weight,
			                                                            (ulong)DateTimeUtils.UnixTimeNow(), weightInKg);
            newUserLogRequest.Execute(response =>
            {
				if (response != null)
				{
                    // A reply of any other type leaves WeightLbs unchanged.
                    if (response.type.Equals("weight"))
                    {
                        IfitAccountManager.WeightLbs = ValidateLbsFromKg(Convert.ToDouble(response.value, System.Globalization.CultureInfo.InvariantCulture));
                    }
				}
				else
				{
					// On a null reply the locally entered weight is stored, so the app shows it
					// even though logging failed.
					IfitAccountManager.WeightLbs = ValidateLbsFromKg(weightInKg);
				}
			});
        }

		/// <summary>
		/// Example: a conversion of 0 becomes 185 and is returned; 70 becomes 75; 160 is returned
		/// unchanged.
		/// </summary>
		static double ValidateLbsFromKg(double kg)
        {
            double lbs = UnitUtil.EnsureLbs(WeightUnit.KG, Convert.ToDouble(kg));
            if (lbs == 0)
			{
                lbs = WeightConstLbs;
			}

			if (!(lbs > MinimumWeightLBS))
			{
                return MinimumWeightLBS;
			}
            return lbs;
        }

        #endregion

        #region refreshing

        /// <summary>
        /// Does nothing when no user is signed in. T must have a public constructor taking one
        /// string, the stored refresh token.
        /// </summary>
        public static void RefreshAccessToken<T>() where T : NewRefreshAccessRequest
		{
			if (!IfitAccountManager.IsAuthenticated())
			{
				return;
			}

			// Only refresh_token from this rebuilt response is used for the request.
			NewAuthResponse authResponse = GetAuthResponseData();
			var request = Activator.CreateInstance(typeof(T), authResponse.refresh_token) as T;
			request.Execute(UpdateAuthData);
		}

		static NewAuthResponse GetAuthResponseData()
		{
			return new NewAuthResponse
			{
                access_token = IfitAccountManager.AccessToken,
                expires_in = Convert.ToInt64(IfitAccountManager.ExpiresIn),
                refresh_token = IfitAccountManager.RefreshToken
			};
		}

		/// <summary>
		/// On a null reply nothing is stored and UserInfoRenewed is not sent, so requests waiting
		/// for a renewed token get no message.
		/// </summary>
		static void UpdateAuthData(NewAuthResponse response)
        {
            if (response == null)
            {
                Logger.L(TAG, "Ah Oh, refresh response is null!!!");
                return;
            }

            IfitAccountManager.AccessToken = response.access_token;
            IfitAccountManager.RefreshToken = response.refresh_token;
            IfitAccountManager.ExpiresIn = response.expires_in.ToString();

            // store expires_in time
            int expires = DateTimeUtils.UnixTimeNow() + (int)response.expires_in;
            PrefHelper.GetPrefs().PutInt(AccessTokenExpiration, expires);
            // Sent last, so listeners reading IfitAccountManager already see the new tokens.
            MessageManager.SendMessage(BaseRestRequest.UserInfoRenewed, response.access_token);
		}

		#endregion

		/// <summary>
		/// Unlike AddAccount it takes no callback, skips the image, and stores no expiry. A null
		/// profile reply removes every stored account.
		/// </summary>
		public static void UpdateAccount(string accessToken)
		{
			if (string.IsNullOrEmpty(accessToken))
			{
				return;
			}
			
			// update user metadata
			NewMeRequest meRequest = new NewMeRequest(accessToken);
			meRequest.Execute(newMeResponse =>
			{
				if (newMeResponse == null)
				{
					Logger.L(TAG, "Ah Oh, UpdateAccount() MeResponse is null!!!");
					IfitAccountManager.RemoveAllAccounts();
                    return;
				}

                // retrieve weight metadata
                UserLogsQueryRequest.GetUserLogs(accessToken, logsResponse =>
                {
                    if (logsResponse == null)
                    {
                        newMeResponse.weight = WeightConstKG;
                        UpdateAccountWithMeResponse(newMeResponse);
                        return;
                    }

                    NewUserLogResponse latestWeightLog = logsResponse.FirstOrDefault(x => x.type.Equals("weight"));
                    if (latestWeightLog != null && latestWeightLog.value != null)
                    {
                        newMeResponse.weight = double.Parse(latestWeightLog.value, System.Globalization.CultureInfo.InvariantCulture);
                    }

                    UpdateAccountWithMeResponse(newMeResponse);
                });
			});
		}
    }

    /// <summary>
    /// Each call returns the same shared array instance, so a caller that changes an element
    /// changes it for later callers too.
    /// </summary>
    public static class LogTagsHolder
    {
        private static readonly string[] BASIC = {"Error"};
        private static readonly string[] WORKOUT =
        {
            "Workout", "WorkoutService", "Machine", "Error",
            "FrickBle"
        };

        private static readonly string[] ALL =
        {
            "Competitions", "Detail", "ChatHead", "Audio", "Workout",
            "Bluetooth", "Machine", "WorkoutService", "Persistence", "Error", "Graphing",
            "FrickBle", "Firmware", "IfitFile"
        };

        public static string[] GetLogTags(LogTagsFilter type)
        {
            switch (type)
            {
                case LogTagsFilter.Basic: return BASIC;
                case LogTagsFilter.Workout: return WORKOUT;
                case LogTagsFilter.All: return ALL;
            }
            // Reached for any filter value outside the three cases, such as an integer cast to
            // LogTagsFilter.
            throw new ArgumentOutOfRangeException();
        }
    }
}
