using System;

namespace OpcServerFramework
{
	/// <summary>
    /// The definition of an AE-attribute in the category.
    /// </summary>
	public interface IAeAttributeDefinition
	{
        /// <summary>
        /// Read-only to callers; definitions come from IAeCategory.CreateNewAttribute and are
        /// passed to IAeEvent.SetAttributeValue.
        /// </summary>
        int Id { get; }
        string Name { get; }

        /// <summary>
        /// The attribute type
        /// </summary>
        Type DataType { get; }

        /// <summary>
        /// VarType of the attribute
        /// </summary>
        ushort Vartype { get; }

	}
}
