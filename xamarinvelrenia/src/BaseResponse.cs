namespace xamarinvelrenia
{
	/// <summary>
	/// Serves as the abstract base for response models such as ActivityLogsResponse; its protected
	/// constructor lets only subclasses create instances.
	/// </summary>
	public abstract class BaseResponse
	{
		protected BaseResponse ()
		{
		}
	}
}
