/*
 * Builds the item tree: each new node or leaf gets this node as parent, which yields its dotted
 * qualified name, and is kept in creation order.
 */
namespace OpcServerFramework
{
	/// <summary>A node of the tree: its nodes and leaves in order of creation.</summary>
	public class CombiNode(string name, ICombiItem parent) : CombiItem(name, parent), ICombiNode
	{
		private readonly List<CombiNode> nodes = new();
		private readonly List<CombiLeaf> leaves = new();

		public int NbNodes => nodes.Count;
		public int NbLeaves => leaves.Count;

		public ICombiNode CreateNewNode(string name)
		{
			nodes.Add(new CombiNode(name, this));
			return nodes[^1];
		}

		public ICombiLeaf CreateNewLeaf(IDetectorType detectorType, string name, Hierarchy hierarchy)
		{
			leaves.Add(new CombiLeaf(name, this, detectorType, hierarchy));
			return leaves[^1];
		}

		public ICombiNode GetNode(int index) => nodes[index];
		/// <summary>
		/// Lookups by name return the first match or null; the index overloads throw when out of
		/// range.
		/// </summary>
		public ICombiNode GetNode(string name) => nodes.Find(node => node.Name == name);
		public ICombiLeaf GetLeaf(int index) => leaves[index];
		public ICombiLeaf GetLeaf(string name) => leaves.Find(leaf => leaf.Name == name);
	}
}
