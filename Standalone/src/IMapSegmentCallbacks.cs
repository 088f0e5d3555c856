/*
 * Single-method callback contract asking an implementer to refresh an elevation graph.
 */
namespace Standalone
{
	public interface IMapSegmentCallbacks
	{
		void UpdateElevationGraph ();
	}
}
