namespace DrateNex
{
	/// <summary>
	/// A screen or service that AbsConnectionService passes console data to (see AddClient).
	/// </summary>
	public interface IClient
	{
	}
}
