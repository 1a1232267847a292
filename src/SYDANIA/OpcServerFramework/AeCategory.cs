/*
 * Holds a category's attribute definitions, numbered from 1 with BisState first, and builds events
 * that carry the framework's fire callback.
 */
namespace OpcServerFramework
{
	/// <summary>An AE event category and its attributes, the first of which is BisState.</summary>
	public class AeCategory(int id, string name, Action<AeEvent> fire) : IAeCategory
	{
		private readonly List<AeAttributeDefinition> attributes = [new AeAttributeDefinition(1, nameof(BisState), typeof(BisState))];

		public int Id => id;
		public string Name => name;

		public IAeAttributeDefinition CreateNewAttribute(string name, Type type)
		{
			// Ids follow list position, so Message, the first added, gets 2.
			attributes.Add(new AeAttributeDefinition(attributes.Count + 1, name, type));
			return attributes[^1];
		}

		public IAeAttributeDefinition GetAttribute(string name) => attributes.Find(attribute => attribute.Name == name);

		/// <summary>
		/// The new event holds only the BisState value; SetAttributeValue adds the others.
		/// </summary>
		public IAeEvent PrepareAeEvent(ICombiLeaf eventSource, BisState state) => new AeEvent(this, eventSource, fire) { AttributeValues = { new AeAttributeValue(attributes[0].Id, state) } };
	}
}
