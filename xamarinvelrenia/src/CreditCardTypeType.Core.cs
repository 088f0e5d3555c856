/*
 * Six credit card kinds, valued zero to five in declaration order.
 */
namespace xamarinvelrenia
{
	public enum CreditCardTypeType
	{
		Visa,
		MasterCard,
		Discover,
		Amex,
		Switch,
		Solo
	}
}
