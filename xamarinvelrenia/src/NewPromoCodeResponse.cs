namespace xamarinvelrenia
{
	/// <summary>
	/// The promo code details from v1/promo_codes/{code}: the same payload as the legacy redeem
	/// reply.
	/// </summary>
	public class NewPromoCodeResponse : RedeemPromoCodeResponse
	{
	}
}
