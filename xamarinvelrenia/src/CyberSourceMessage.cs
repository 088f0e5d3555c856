/*
 * Defines the request message for creating an on-demand payment subscription, plus factory methods
 * that fill it. CreateMessage takes the caller's reference code, billing address, card and
 * currency. It supplies the fixed merchant ID, subscription title, payment method, zero amount,
 * on-demand frequency and run flag. The nested classes map one-to-one onto XML blocks inside
 * requestMessage, and their Order values fix the sequence of elements.
 */
using System;
using System.Xml.Serialization;

namespace xamarinvelrenia
{
    public class CyberSourceMessage
    {
        /**
         * The following class is for the BILL_TO request portion.
         */
        public class BillTo
        {
            /// <summary>
            /// Once any member of a class has an Order, XmlSerializer requires one on every member.
            /// A field added here therefore needs the next number, for example Order = 9 after
            /// email.
            /// </summary>
            [XmlElement(Order = 1)]
            public String firstName {get;set;}

            [XmlElement(Order = 2)]
            public String lastName {get;set;}

            [XmlElement(Order = 3)]
            public String street1 {get;set;}

            [XmlElement(Order = 4)]
            public String city {get;set;}

            [XmlElement(Order = 5)]
            public String state {get;set;}

            [XmlElement(Order = 6)]
            public String postalCode {get;set;}

            [XmlElement(Order = 7)]
            public String country {get;set;}

            [XmlElement(Order = 8)]
            public String email {get;set;}
        }

        /**
         * The following class is for the PURCHASE_TOTALS request portion.
         */
        public class PurchaseTotals {
            /// <summary>
            /// As the sole member it can go without Order, and it serializes as a currency element.
            /// </summary>
            public String currency {get;set;}
        }

        /**
         * The following class is for the CARD request portion.
         */
        public class Card {
            [XmlElement(Order = 1)] public String accountNumber {get;set;}
            [XmlElement(Order = 2)] public String expirationMonth {get;set;}
            [XmlElement(Order = 3)] public String expirationYear {get;set;}
            [XmlElement(Order = 4)] public String cvNumber {get;set;}
            [XmlElement(Order = 5)] public String cardType {get;set;}
        }

        /**
         * The following class is for the SUBSCRIPTION request portion.
         */
        public class Subscription {
            [XmlElement(Order = 1)]
            public String title {get;set;}
            [XmlElement(Order = 2)]
            public String paymentMethod {get;set;}
        }

        /**
         * The following class is for the RECURRING_SUBSCRIPTION_INFO request portion.
         */
        public class RecurringSubscriptionInfo {
            [XmlElement(Order = 1)]
            public String amount {get;set;}
            [XmlElement(Order = 2)]
            public String frequency {get;set;}
        }

        /**
         * The following class is for the PAY_SUBSCRIPTION_CREATE_SERVICE request portion.
         */
        public class PaySubscriptionCreateService {
            /// <summary>
            /// As an attribute, run yields paySubscriptionCreateService run="true" with no child
            /// elements.
            /// </summary>
            [XmlAttribute]
            public string run {get;set;}
        }

        /**
         * The following are the actual xml elements within the request blocks.
         */
        [XmlElement(Order = 1)] // we need to define the order as it appears in an xml request doc
        public string merchantID { get; set; }

        [XmlElement(Order = 2)]
        public string merchantReferenceCode { get; set; }
        
        [XmlElement(Order = 3)]
        public BillTo billTo { get; set; }       

        [XmlElement(Order = 4)]
        public PurchaseTotals purchaseTotals { get; set; }

        [XmlElement(Order = 5)]
        public Card card { get; set; }

        [XmlElement(Order = 6)]
        public Subscription subscription { get; set; }

        [XmlElement(Order = 7)]
        public RecurringSubscriptionInfo recurringSubscriptionInfo { get; set; }

        [XmlElement(Order = 8)]
        public PaySubscriptionCreateService paySubscriptionCreateService { get; set; }

        /**
         * Will create a generic cybersource message with the specified userId/order_number, address, card, and currency.
         */
        public static CyberSourceMessage CreateMessage(string userId, BillTo bill, Card c, string currency) {
            // userId becomes merchantReferenceCode, and every other top-level value apart from
            // bill, card and currency is fixed here. The amount is the string "0" because all
            // fields are text. bill and c are referenced, not copied, so later changes to them
            // show up in the message.
            return new CyberSourceMessage{
                merchantID = "YOUR_MERCHANT_ID",
                merchantReferenceCode = userId,

                billTo = bill,

                purchaseTotals = new CyberSourceMessage.PurchaseTotals { currency = currency },

                card = c,

                subscription = new CyberSourceMessage.Subscription {
                    title = "On-Demand Profile",
                    paymentMethod = "credit card"
                },

                recurringSubscriptionInfo = new CyberSourceMessage.RecurringSubscriptionInfo {
                    amount = "0",
                    frequency = "on-demand"
                },

                paySubscriptionCreateService = new CyberSourceMessage.PaySubscriptionCreateService { run = "true"}
            };
        }

        public static CyberSourceMessage CreateTestMessage() {
            // Chains the three test helpers into a full message with a fixed reference code and
            // USD as the currency.
            return CreateMessage("12890e80980932", GetTestBillTo(), GetTestCard(), "USD");
        }

        /// <summary>
        /// Fills every BillTo element. A caller-built BillTo may leave some of them null, and
        /// XmlSerializer leaves null properties out of the XML.
        /// </summary>
        public static CyberSourceMessage.BillTo GetTestBillTo() {
            return new CyberSourceMessage.BillTo{
                firstName = "Sample",
                lastName = "User",
                street1 = "100 Main St",
                city = "Springfield",
                state = "UT",
                postalCode = "34566",
                country = "US",
                email = "sample.user@mail.example"
            };
        }

        public static CyberSourceMessage.Card GetTestCard() {
            // All card fields are strings, so month, year and cvNumber keep any leading zeros; for
            // example, month "05" stays "05".
            return new CyberSourceMessage.Card{
                accountNumber = "4111 1111 1111 1111",
                expirationMonth = "11",
                expirationYear = "2015",
                cvNumber = "123",
                cardType = "001"
            };
        }
    }
}
