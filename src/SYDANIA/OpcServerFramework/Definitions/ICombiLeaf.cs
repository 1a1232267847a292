namespace OpcServerFramework
{
	/// <summary>
	/// DetectorType has no setter: it is fixed when ICombiNode.CreateNewLeaf creates the leaf,
	/// while hierarchy, description and URL stay changeable.
	/// </summary>
	public interface ICombiLeaf : ICombiItem
	{
        /// <summary>
        /// Gets or sets the leaf hierarchy.
        /// </summary>
        Hierarchy Hierarchy { get; set; }
        
        /// <summary>
        /// Returns the type of the leaf.
        /// </summary>
        IDetectorType DetectorType { get; }

        /// <summary>
        /// Gets or sets the leaf description.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets the Url of the target device.
        /// </summary>
        string UrlTargetDevice { get; set; }

	}
}
