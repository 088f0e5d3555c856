using System;
using System.Threading.Tasks;
using System.Linq;

namespace xamarinvelrenia
{
    /// <summary>
    /// Registers a card with the card processor and returns a reusable subscription ID as the
    /// payment token.
    /// </summary>
    public class CyberSourceHelper
    {
        public static class Decision {
            public static readonly string ACCEPT = "ACCEPT";
            public static readonly string REJECT = "REJECT";
        }

        /// <summary>
        /// Card type codes sent in the card element, mapped from the detected card brand.
        /// </summary>
        public static class CardType {
            public static readonly string VISA = "001";
            public static readonly string DISCOVER = "002";
            public static readonly string MASTERCARD = "003";
            public static readonly string AMEX = "004";
        }

        // AVS Codes that return true for avsSuccessful()
        // cybersource documentation for avs codes: http://apps.cybersource.com/library/documentation/dev_guides/AVS_SCMP_API/AVS_SCMP_API.pdf
        public static readonly string[] AMERICAN_EXPRESS_CODES = new [] { "F", "H", "J", "K", "L", "O", "Q", "T", "V" };
        public static readonly string[] INTERNATIONAL_VISA_CODES = new [] { "B", "C", "D", "G", "I", "M", "P" };
        public static readonly string[] DOMESTIC_VISA_CODES = new [] { "A", "E", "N", "R", "S", "U", "W", "X", "Y", "Z" };
        
        // Will try the CyberSourceRequest grabbing the Subscription ID from CyberSourceResponse multiple times
        // Two purposes:
        // 1. Attempt to fix problems with CyberSourceRequest failing (due to network timeout and stuff)
        // 2. Get past ACH requests to CyberSource (because all ACH first attempts fail)
        private static readonly int NUM_OF_TRIES = 3;

        /// <summary>
        /// Runs on a background task; callback gets the subscription ID, or null if all tries fail
        /// or the reply is rejected.
        /// </summary>
        public static void GetSubscriptionId(string userId, string firstName, string lastName, string postalCode, string email, 
					string cardNumber, string expirationMonth, string expirationYear, string cvNumber, 
					string currency, Action<string> callback) {

			// Without a callback the result could not be delivered, so no request is made.
			if(callback == null)
				return;

			Task task = new Task(() => {
				// Only the name, postal code and email come from the caller; street, city, state
				// and country are always these fixed values.
				CyberSourceMessage.BillTo bill = new CyberSourceMessage.BillTo {
					firstName = firstName,
					lastName = lastName,
					postalCode = postalCode,
					email = email,
					street1 = "100 Main St",
					city = "Springfield",
					state = "UT",
					country = "US"
				};

				CyberSourceMessage.Card card = new CyberSourceMessage.Card {
					accountNumber = cardNumber,
					expirationMonth = expirationMonth,
					expirationYear = expirationYear,
					cvNumber = cvNumber,
					cardType = GetCardType(cardNumber)
				};

				// One envelope is built and reused for every try, so all tries send the same XML.
				CyberSourceEnvelope envelope = CyberSourceEnvelope.CreateEnvelope(
					CyberSourceMessage.CreateMessage(userId, bill, card, currency)
				);

				string subscriptionID = null;

				// Try doing the CyberSource Call as many times as it takes to give correct results from CyberSource
				for(var i = 0; i < NUM_OF_TRIES; i++) {
					try {
						// A null response, as from a network or parse failure, leads to another
						// try; an exception does too.
						CyberSourceResponse response = new CyberSourceRequest(envelope).SendRequest();
						if(response != null) {
							// Once Response is not null, we do not retry
							// All response errors are anticipated errors based on user input
							subscriptionID = ValidateResponse(response) ? response.Body.replyMessage.paySubscriptionCreateReply.subscriptionID : null;
							break;
						}
					} catch {
						// We will try again until hitting the limit numOfTries
					}
				}
            
				if(callback != null)
					callback(subscriptionID);
			});

			// Starts the task without awaiting it, so the callback runs on a thread-pool thread,
			// not the UI thread.
			task.Start();
        }

        /// <summary>
        /// An unrecognized number yields an empty card type rather than an error.
        /// </summary>
        private static string GetCardType(string cardNumber) {
            CreditCardTypeType? typ = CreditCardUtility.GetCardTypeFromNumber (cardNumber);

            if (typ.HasValue) {
                switch (typ) {
                case CreditCardTypeType.Visa:
                    return CardType.VISA;
                case CreditCardTypeType.Discover:
                    return CardType.DISCOVER;
                case CreditCardTypeType.MasterCard:
                    return CardType.MASTERCARD;
                case CreditCardTypeType.Amex:
                    return CardType.AMEX;
                }
            }

            return "";
        }

        /// <summary>
        /// Any missing element along the reply path counts as a failure, so later dereferences
        /// cannot hit null.
        /// </summary>
        private static bool ValidateResponse(CyberSourceResponse response) {
            if (response == null || response.Body == null || response.Body.replyMessage == null
                || response.Body.replyMessage.decision == null || response.Body.replyMessage.ccAuthReply == null
                || response.Body.replyMessage.ccAuthReply.avsCode == null || response.Body.replyMessage.paySubscriptionCreateReply == null
                || response.Body.replyMessage.paySubscriptionCreateReply.subscriptionID == null)
                return false;

            if (!Decision.ACCEPT.Equals(response.Body.replyMessage.decision))
                return false;

            return avsSuccessful (response.Body.replyMessage.ccAuthReply.avsCode);
        }

        /// <summary>
        /// True only when the code is in one of the three lists; null or an unknown code is false.
        /// </summary>
        public static bool avsSuccessful(string avsResponseCode)
        {
            return AMERICAN_EXPRESS_CODES.Contains(avsResponseCode) || 
                INTERNATIONAL_VISA_CODES.Contains (avsResponseCode) || 
                DOMESTIC_VISA_CODES.Contains (avsResponseCode);
        }
    }
}
