/*
 * Runs a card purchase as a chain of asynchronous steps, each started from inside the previous
 * step's callback: a local card-number check, card-type mapping, a CyberSource subscription id
 * lookup, a billing-info update, order creation and charging. Each static entry point builds a
 * fresh BillingHelper, copies its arguments into the instance fields and starts the chain, and
 * every later step reads those fields rather than taking parameters. ActivateMembership skips the
 * card and billing steps and starts at order creation. A run reports through the caller's
 * callback, either with a failure that names the stage that failed or with success and the charge
 * response.
 */
namespace xamarinvelrenia
{
    using System;

    public class BillingHelper
    {
        /// <summary>
        /// Per-purchase state that the entry points fill before the chain starts;
        /// ActivateMembership sets only the token, promo code, item id and callback, so the card
        /// fields stay null on that path.
        /// </summary>
        private string accessToken = null;
        private string userId = null;
        private string firstName = null;
        private string lastName = null;
        private string postalCode = null;
        private string email = null;
        private string cardNumber = null;
        private string expirationMonth = null;
        private string expirationYear = null;
        private string cvCode = null;
        private string currency = null;
        private string cardType = null;
        private string itemId = null;
        private string country = null;

        /// <summary>
        /// Sent with the order in CreateOrder; both ActivateMembership and BillItem overwrite this
        /// default with their promoCode argument.
        /// </summary>
        private string promoCode = "";

      /// <summary>
      /// Item ids that CreateOrder places in the order; the membership switches map only MONTHLY
      /// and ONE_YEAR to an id.
      /// </summary>
      public static readonly string MONTHLY_MEMBERSHIP_ID = "509af4a762bad3154b000038";
      public static readonly string ONE_YEAR_MEMBERSHIP_ID = "509af4ba62bad3154b000039";
      /// <summary>
      /// Display prices read only by GetPlanPrice; none of them is sent in any request here.
      /// </summary>
      private static readonly float MONTHLY_PRICE = 9.99f;
      private static readonly int ONE_YEAR_PRICE = 99;
      private static readonly int TWO_YEAR_PRICE = 149;

      /// <summary>
      /// Outcome passed to the caller's callback. A failure sets Success false with Message and
      /// ErrorOccuredAtStage and leaves OrderResponse null. A success sets OrderResponse but leaves
      /// ErrorOccuredAtStage at its default of INVALID_CARD_NUMBER, so check Success first.
      /// </summary>
      public class BillingResult
      {
          /// <summary>
          /// Values follow the order in which the steps run, so a higher stage means the purchase
          /// got further before failing.
          /// </summary>
          public enum ErrorStage
          {
              INVALID_CARD_NUMBER = 0,
              INCOMPATIBLE_CARD_TYPE = 1,
              CYBER_SOURCE = 2,
              BILLING_UPDATE = 3,
              CREATE_ORDER = 4,
              CHARGE_ORDER = 5
          }

          public bool Success {get; set;}
          public string Message {get; set;}
          public ErrorStage ErrorOccuredAtStage {get; set;}
          public NewPostOrderResponse OrderResponse {get; set;}
      }

      /// <summary>
      /// Formats the plan price with the current culture, e.g. the float 9.99 and the integer 99
      /// for ONE_YEAR; ACTIVATION and any other value return an empty string.
      /// </summary>
      public static String GetPlanPrice(MembershipType memType)
      {
          switch (memType)
          {
              case MembershipType.MONTHLY:
                  return MONTHLY_PRICE.ToString();
              case MembershipType.ONE_YEAR:
                  return ONE_YEAR_PRICE.ToString();
              case MembershipType.TWO_YEAR:
                  return TWO_YEAR_PRICE.ToString();
              default:
                  return "";
          }
      }

      /// <summary>
      /// TWO_YEAR has a price in GetPlanPrice but no item id in the membership switches, and
      /// ACTIVATION has neither.
      /// </summary>
      public enum MembershipType {
          MONTHLY,
          ONE_YEAR,
          TWO_YEAR,
          ACTIVATION
      }

      /// <summary>
      /// Lowercase card type strings sent with the billing update; TrySetCardType picks one from
      /// the detected card network.
      /// </summary>
      public static  class CardType {
          public static readonly String VISA = "visa";
          public static readonly String DISCOVER = "discover";
          public static readonly String MASTERCARD = "mastercard";
          public static readonly String AMEX = "amex";
      }

      /// <summary>
      /// Skips the card checks, CyberSource and the billing update and goes straight to CreateOrder
      /// and then ChargeOrder. A null callback returns before anything is sent. Any type other than
      /// MONTHLY or ONE_YEAR leaves itemId at its null default.
      /// </summary>
      public static void ActivateMembership(string accessToken, string promoCode, MembershipType memType, Action<BillingResult> callback)
	  {
          if (callback == null) { return; }
          var billHelper = new BillingHelper();
          billHelper.accessToken = accessToken;
          billHelper.callback = callback;
          billHelper.promoCode = promoCode;

          switch ( memType )
          {
              case MembershipType.MONTHLY:
                  billHelper.itemId = MONTHLY_MEMBERSHIP_ID;
                  break;
              case MembershipType.ONE_YEAR:
                  billHelper.itemId = ONE_YEAR_MEMBERSHIP_ID;
                  break;
              default:
                  break;
          }

          billHelper.CreateOrder();
	  }


      /// <summary>
      /// Same as the full overload with an empty promo code.
      /// </summary>
      public static void BillMembership(string accessToken, string userId, string firstName, string lastName, string postalCode,
          string email, string cardNumber, string expirationMonth, string expirationYear, string cvCode, string currency, string country, MembershipType memType, Action<BillingResult> callback)
      {
          BillMembership(accessToken, userId, firstName, lastName, postalCode, email, cardNumber, expirationMonth, expirationYear, cvCode,
                         currency, country, "", memType, callback);
      }

      /// <summary>
      /// Maps the membership type to an item id and hands everything to BillItem; a type without an
      /// id passes an empty string.
      /// </summary>
      public static void BillMembership(string accessToken, string userId, string firstName, string lastName, string postalCode,
          string email, string cardNumber, string expirationMonth, string expirationYear, string cvCode, string currency, string country, string promoCode, MembershipType memType, Action<BillingResult> callback)
      {
          String itemID = "";
          switch ( memType )
          {
              case MembershipType.MONTHLY:
                  itemID = MONTHLY_MEMBERSHIP_ID;
                  break;
              case MembershipType.ONE_YEAR:
                  itemID = ONE_YEAR_MEMBERSHIP_ID;
                  break;
              default:
                  break;
          }

          BillItem(accessToken, userId, firstName, lastName, postalCode, email, cardNumber, expirationMonth, expirationYear, cvCode, 
                   currency, itemID, country, promoCode, callback);
      }

      /// <summary>
      /// A null callback returns before anything is sent. The card is checked locally before any
      /// network call: an invalid number or an unsupported network calls back with a failure
      /// synchronously, on the calling thread, and returns. Otherwise it starts
      /// GetCyberSourceSubId, and the rest of the chain runs in request callbacks.
      /// </summary>
      public static void BillItem(string accessToken, string userId, string firstName, string lastName, string postalCode,
          string email, string cardNumber, string expirationMonth, string expirationYear, string cvCode, string currency, String itemID, string country, string promoCode, Action<BillingResult> callback)	
	  {                                                                                                                        
          if ( callback == null ) { return; }
          var billHelper = new BillingHelper();
          billHelper.accessToken = accessToken;
          billHelper.userId = userId;
          billHelper.firstName = firstName;
          billHelper.lastName = lastName;
          billHelper.postalCode = postalCode;
          billHelper.email = email;
          billHelper.cardNumber = cardNumber;
          billHelper.expirationMonth = expirationMonth;
          billHelper.expirationYear = expirationYear;
          billHelper.cvCode = cvCode;
          billHelper.currency = currency;
          billHelper.itemId = itemID;
          billHelper.country = country;
          billHelper.callback = callback;
          billHelper.promoCode = promoCode;

          if ( !billHelper.IsValidCardNumber() )
          {
              billHelper.CallbackWithError("Invalid Card Number", BillingResult.ErrorStage.INVALID_CARD_NUMBER);
              return;
          }

          if ( !billHelper.TrySetCardType() )
          {
              billHelper.CallbackWithError("Incompatible Card Type", BillingResult.ErrorStage.INCOMPATIBLE_CARD_TYPE);
              return;
          }

          billHelper.GetCyberSourceSubId();
      }

      /// <summary>
      /// Set by ActivateMembership and BillItem before the chain starts; CallbackWithError and
      /// ChargeOrder read it to report the result.
      /// </summary>
      private Action<BillingResult> callback = null;

      /// <summary>
      /// Builds a failed BillingResult with the message and stage. The null check only matters
      /// while the field is still at its null start, because the entry points return early on a
      /// null callback.
      /// </summary>
      private void CallbackWithError(string msg, BillingResult.ErrorStage stage)
      {
          if (callback != null)
              callback(new BillingResult() { Success = false, ErrorOccuredAtStage = stage, Message = msg });
      }

      private bool IsValidCardNumber()
      {
          return CreditCardUtility.IsValidNumber(cardNumber);
      }
      /// <summary>
      /// Maps the detected network to a CardType string and stores it for UpdateBillingInfo. It
      /// returns false when no type is detected or for any network other than Visa, Discover,
      /// MasterCard and Amex, and BillItem reports that as INCOMPATIBLE_CARD_TYPE.
      /// </summary>
      private bool TrySetCardType()
      {
          var cardType = CreditCardUtility.GetCardTypeFromNumber(cardNumber);
          if (cardType.HasValue)
              switch(cardType.Value)
              {
                  case CreditCardTypeType.Visa:
                      this.cardType = BillingHelper.CardType.VISA;
                      return true;
                  case CreditCardTypeType.Discover:
                      this.cardType = BillingHelper.CardType.DISCOVER;
                      return true;
                  case CreditCardTypeType.MasterCard:
                      this.cardType = BillingHelper.CardType.MASTERCARD;
                      return true;
                  case CreditCardTypeType.Amex:
                      this.cardType = BillingHelper.CardType.AMEX;
                      return true;
              }
          return false;
      }

      /// <summary>
      /// Sends the card details to CyberSourceHelper. A null or empty subscription id fails at the
      /// CYBER_SOURCE stage; otherwise the id goes on to UpdateBillingInfo, which passes this id
      /// rather than the card number to the billing update.
      /// </summary>
      private void GetCyberSourceSubId()
	  {
          CyberSourceHelper.GetSubscriptionId(userId, firstName, lastName, postalCode, email, cardNumber, expirationMonth, expirationYear, cvCode, currency, delegate(string subId)
          {
              if (string.IsNullOrEmpty(subId))
              {
                  CallbackWithError("CyberSource Failed", BillingResult.ErrorStage.CYBER_SOURCE);
                  return;
              }
              UpdateBillingInfo(subId);
          });
      }

      /// <summary>
      /// Sends the subscription id, card type, expiry, postal code and country for userId with the
      /// literal processor name "cybersource". A null response fails at BILLING_UPDATE, and any
      /// non-null response moves on to CreateOrder.
      /// </summary>
      private void UpdateBillingInfo(string subId)
      {
          new NewBillingRequest(accessToken, userId, cardType,
                                subId, expirationMonth, expirationYear , postalCode, country, "cybersource"
                                ).Execute
              (delegate(NewBillingResponse response)
               {
                   if (response == null)
                   {
                       CallbackWithError("Failed To Update Billing Info", BillingResult.ErrorStage.BILLING_UPDATE);
                       return;
                   }

                   CreateOrder();
               }
              );
      }

      /// <summary>
      /// Orders one unit of itemId with the promo code. The response needs a non-empty id for the
      /// order to be charged; otherwise the run fails at CREATE_ORDER.
      /// </summary>
      private void CreateOrder()
      {
          var itemsAndQuantity = new System.Collections.Generic.List<NewPostOrderRequest.OrderItem>()
          {
              new NewPostOrderRequest.OrderItem()
              {
                  id = itemId,
                  quantity = 1
              }
          };

          new NewPostOrderRequest(accessToken, itemsAndQuantity, promoCode).Execute(delegate(NewPostOrderResponse response)
          {
              if (response == null || string.IsNullOrEmpty(response.id))
              {
                  CallbackWithError("Failed To Create Order", BillingResult.ErrorStage.CREATE_ORDER);
                  return;
              }

              ChargeOrder(response.id);
          });
      }

      /// <summary>
      /// Charges the created order. A null response or order_charged false fails at CHARGE_ORDER,
      /// and only a charged order yields a successful result carrying the response.
      /// </summary>
      private void ChargeOrder(string orderId)
      {
          new NewChargeRequest(accessToken, orderId).Execute(
              delegate(NewPostOrderResponse response)
              {
                  if (response == null || response.order_charged == false)
                  {
                      CallbackWithError("Failed To Charge Order", BillingResult.ErrorStage.CHARGE_ORDER);
                      return;
                  }

                  if (callback != null)
                      callback(new BillingResult() { Success = true, Message = "Order Sucessfully Charged", OrderResponse = response });
              }
             );
      }
    }

}
