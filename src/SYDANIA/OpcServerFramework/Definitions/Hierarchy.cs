/*
 * Levels a leaf can hold, numbered 1 to 3, so no member equals the default 0.
 */
namespace OpcServerFramework
{
	public enum Hierarchy : int
	{
		Group = 1,
		Detector = 2,
		Sensor = 3
	}
}
