/*
 * Keeps detector types by name and numbers each from 1 in creation order; the error type takes its
 * name from the framework.
 */
namespace OpcServerFramework
{
	/// <summary>The container of the detector types, by name.</summary>
	public class CmdItem(IOpcServerFramework framework) : ICmdItem
	{
		private readonly Dictionary<string, DetectorType> detectorTypes = new();

		public IDetectorType ErrorDetectorType { get; private set; }

		public IDetectorType CreateErrorDetectorType() => ErrorDetectorType = CreateNewDetectorType(framework.GetErrorDetectorTypeName());

		public IDetectorType CreateNewDetectorType(string name) => detectorTypes[name] = new DetectorType(detectorTypes.Count + 1, name);

		/// <summary>
		/// An unknown name gives null rather than throwing.
		/// </summary>
		public IDetectorType GetDetectorType(string name) => detectorTypes.GetValueOrDefault(name);
	}
}
