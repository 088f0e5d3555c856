// Stand-in for the Sockets.Plugin library: this file only keeps the project non-empty until its types land.
namespace Sockets.Plugin { }
