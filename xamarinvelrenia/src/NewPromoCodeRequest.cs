/*
 * Looks up one promo code at v1/promo_codes/{code} with the user's token and passes the parsed
 * NewPromoCodeResponse to the callback; a null callback drops the result.
 */
namespace xamarinvelrenia
{
    using System;

    public class NewPromoCodeRequest : NewGetRequest
    {
        public NewPromoCodeRequest(string access_token, string promo_code)
            : base(access_token, "v1/promo_codes/{code}")
        {
            AddUrlSegment("code", promo_code);
        }

        public void Execute(Action<NewPromoCodeResponse> callback)
        {
            Execute<NewPromoCodeResponse>(
                (response) =>
                {
                    if (callback != null)
                        callback(response);
                },
                null);
        }

    }
}
