using System;

namespace OpcServerFramework
{
	/// <summary>
	/// Description of IAeCategory. 
	/// </summary>
	public interface IAeCategory
	{
        /// <summary>
        /// Obtained from IOpcServerFramework.CreateNewCategory or GetCategory; attribute
        /// definitions and prepared events are created through the category.
        /// </summary>
        int Id { get; }

		/// <summary>
		/// The name of the category.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Creates a new attribute in the category.
		/// </summary>
		IAeAttributeDefinition CreateNewAttribute(string name, Type type);

		/// <summary>
		/// Returns an attribute definition in the category.
		/// </summary>
		IAeAttributeDefinition GetAttribute(string name);

		/// <summary>
		/// Prepares a new alarm and condition event.
		/// </summary>
		IAeEvent PrepareAeEvent(ICombiLeaf eventSource, BisState state);
	}
}
