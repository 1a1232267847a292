namespace OpcServerFramework
{
	/// <summary>A leaf of the tree: a group, detector or sensor of a detector type.</summary>
	public class CombiLeaf(string name, ICombiItem parent, IDetectorType detectorType, Hierarchy hierarchy) : CombiItem(name, parent), ICombiLeaf
	{
		/// <summary>
		/// Fixed at creation, while Hierarchy can change. Description and UrlTargetDevice start
		/// null.
		/// </summary>
		public IDetectorType DetectorType => detectorType;
		public Hierarchy Hierarchy { get; set; } = hierarchy;
		public string Description { get; set; }
		public string UrlTargetDevice { get; set; }
	}
}
