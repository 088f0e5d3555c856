// Stand-in for the Android platform: this file only keeps the project non-empty until its types land.
namespace Android { }
