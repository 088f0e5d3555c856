/*
 * Marker interface that declares no members.
 */
namespace xamarinvelrenia
{
	public interface ICrossColor
	{

	}
}
