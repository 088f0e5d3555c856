/*
 * Looks up one video at "v1/videos/" followed by the id, which is appended as given. The public
 * constructor can be used directly, or through GetVideoWorkout with a callback.
 * GetVideoWorkoutSync instead blocks and returns the result's Data, typed as
 * NewVideoWorkoutResponse.
 */
using System;
using RestSharp;

using RestSharp.Authenticators;

using Newtonsoft.Json;

namespace xamarinvelrenia
{
    public class NewVideoWorkoutRequest : NewGetRequest
    {
        public static NewVideoWorkoutResponse GetVideoWorkoutSync(String accessToken, String videoId)
        {
            return new NewVideoWorkoutRequest(accessToken, videoId).ExecuteSynchronously<NewVideoWorkoutResponse>().Data;
        }

        public static void GetVideoWorkout(String access_token, String videoId, Action<NewVideoWorkoutResponse> callback)
        {
            NewVideoWorkoutRequest request = new NewVideoWorkoutRequest(access_token, videoId);
            request.Execute(callback);
        }

        public NewVideoWorkoutRequest(string access_token, string videoId)
            : base(access_token, "v1/videos/" + videoId)
        {
        }

        public void Execute(Action<NewVideoWorkoutResponse> callback)
        {
            // Guarding the callback here lets callers pass null without a NullReferenceException,
            // and the request is still sent.
            this.Execute<NewVideoWorkoutResponse>((response) =>
            {
                if (callback != null)
                {
                    callback(response);
                }
            });
        }
    }
}
