namespace OpcServerFramework
{
	/// <summary>
	/// A node holds child nodes and leaves in separate collections. Each can be reached by name or
	/// by index, and the index overloads pair with NbLeaves and NbNodes respectively.
	/// </summary>
	public interface ICombiNode : ICombiItem
	{
        /// <summary>
        /// Create a new leaf. 
        /// </summary>
        ICombiLeaf CreateNewLeaf(IDetectorType detectorType, string name, Hierarchy hierarchy);

        /// <summary>
        /// Returns a leaf.
        /// </summary>
        ICombiLeaf GetLeaf(int index);

        /// <summary>
        /// Return a leaf. 
        /// </summary>
        ICombiLeaf GetLeaf(string name);

        /// <summary>
        /// Returns a node.
        /// </summary>
        ICombiNode GetNode(string name);

        /// <summary>
        /// Returns the number of leaves under the node.
        /// </summary>
        int NbLeaves { get; }

        /// <summary>
        /// Creates a new node.
        /// </summary>
        ICombiNode CreateNewNode(string name);

        /// <summary>
        /// Returns a node.
        /// </summary>
        ICombiNode GetNode(int index);

        /// <summary>
        /// Returns the number of nodes under the node.
        /// </summary>
        int NbNodes { get; }
	}
}
