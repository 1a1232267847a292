using System;

namespace OpcServerFramework
{
	/// <summary>
	/// Description of IAeEvent.
	/// </summary>
	public interface IAeEvent
	{
        /// <summary>
        /// Sets an attribute value. An event must always contain the BisState attribute
        /// </summary>
        void SetAttributeValue(IAeAttributeDefinition aeAttributeDefinition, Object value);

        /// <summary>
        /// Gets the current BisState of the event.
        /// </summary>
        BisState BisState { get; }

        /// <summary>
        /// Fires the event
        /// </summary>
        void Fire();

	}
}
