namespace OpcServerFramework
{
	/// <summary>An item of the tree, named from the first node under the root down to it.</summary>
	public abstract class CombiItem(string name, ICombiItem parent) : ICombiItem
	{
		public string Name => name;
		/// <summary>
		/// The root's name is empty, so its children start the qualified name: "Building", not
		/// ".Building".
		/// </summary>
		public string QualifiedName => string.IsNullOrEmpty(parent?.QualifiedName) ? name : parent.QualifiedName + "." + name;
		public Object Tag { get; set; }
	}
}
