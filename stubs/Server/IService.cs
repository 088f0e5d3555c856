// Stand-in for the outside web services (local replacement server): one of the services it answers for.
namespace ReplacementServer
{
	public interface IService
	{
		/// <summary>Answers the request and returns true when the path is one of this service's.</summary>
		bool Handle(Exchange exchange);
	}
}
