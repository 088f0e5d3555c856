/*
 * Tries a monthly membership purchase through BillingHelper and checks where it stops: for rider,
 * a Luhn-valid card fails at the CYBER_SOURCE stage with no order and the account still not
 * premium, while a bad checksum or an unaccepted card type stops at the local card checks.
 */
using xamarinvelrenia;
using Xunit;

namespace Tests.Xamarinvelrenia
{
    public class BillingTests
    {
        /// <summary>
        /// All billing details are fixed; only the token and the card number vary between calls.
        /// </summary>
        static BillingHelper.BillingResult Bill(string token, string card) =>
            Api.Call<BillingHelper.BillingResult>(cb => BillingHelper.BillMembership(token, "5a1c0ffee0000000000000a2", "Ray", "Rider", "85281",
                "rider@example.com", card, "12", "2030", "123", "USD", "US", BillingHelper.MembershipType.MONTHLY, cb));

        [Fact]
        public void APurchaseEndsUnpaidAndTheAccountStaysFree()
        {
            string token = Api.SignIn("rider", "spin-cycle-9");
            var result = Bill(token, "4111 1111 1111 1111");
            Assert.False(result.Success);
            Assert.Equal(BillingHelper.BillingResult.ErrorStage.CYBER_SOURCE, result.ErrorOccuredAtStage);
            Assert.Null(result.OrderResponse);
            Assert.False(Api.Call<NewMeResponse>(cb => new NewMeRequest(token).Execute(cb)).premium);
        }

        [Fact]
        public void CardChecksStopThePurchaseBeforeAnyCall()
        {
            // Changing the last digit of 4111 1111 1111 1111 breaks the Luhn sum. The number
            // 6767000000000000 has 16 digits and the 6767 prefix, which GetCardTypeFromNumber
            // classes as Solo.
            Assert.Equal(BillingHelper.BillingResult.ErrorStage.INVALID_CARD_NUMBER, Bill("unused", "4111 1111 1111 1112").ErrorOccuredAtStage);
            // A valid Luhn number of a type the store does not take.
            Assert.Equal(BillingHelper.BillingResult.ErrorStage.INCOMPATIBLE_CARD_TYPE, Bill("unused", "6767000000000000").ErrorOccuredAtStage);
        }
    }
}
