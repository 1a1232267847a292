using System;

namespace OpcServerFramework
{
	/// <summary>
	/// Common base of ICombiNode and ICombiLeaf; QualifiedName is what IOpcServerFramework.FindItem
	/// looks items up by.
	/// </summary>
	public interface ICombiItem
	{
        /// <summary>
        /// Returns the name of the item.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Returns the qualified name of the item.
        /// </summary>
        string QualifiedName { get; }


        /// <summary>
        /// Tag - a usefull relation to another information source
        /// </summary>
        Object Tag { get; set; }

	}
}
