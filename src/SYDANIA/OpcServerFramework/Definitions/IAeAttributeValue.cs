using System;

namespace OpcServerFramework
{
	/// <summary>
    /// The value of an AE-attribute.
    /// </summary>
	public interface IAeAttributeValue
	{
        /// <summary>
        /// The attribute id
        /// </summary>
        int Identifier { get; }

        /// <summary>
        /// The attribute value
        /// </summary>
        Object Value { get; set; }
	}
}
