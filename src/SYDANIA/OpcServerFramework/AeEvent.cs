/*
 * Holds an event's attribute values keyed by attribute id and, on Fire, hands itself to the
 * callback its category supplied, which raises the framework's AeEventFired.
 */
namespace OpcServerFramework
{
	/// <summary>An AE event of a category on a leaf, with its attribute values.</summary>
	public class AeEvent(IAeCategory category, ICombiLeaf source, Action<AeEvent> fire) : IAeEvent
	{
		public IAeCategory Category => category;
		public ICombiLeaf Source => source;
		public List<IAeAttributeValue> AttributeValues { get; } = new();
		public BisState BisState => (BisState)AttributeValues.Find(value => value.Identifier == category.GetAttribute(nameof(BisState)).Id).Value;

		public void SetAttributeValue(IAeAttributeDefinition aeAttributeDefinition, Object value)
		{
			// A value with the same id is replaced, not duplicated, so setting BisState again
			// still leaves one value.
			var found = AttributeValues.Find(attributeValue => attributeValue.Identifier == aeAttributeDefinition.Id);
			if (found == null)
				AttributeValues.Add(new AeAttributeValue(aeAttributeDefinition.Id, value));
			else
				found.Value = value;
		}

		public void Fire() => fire(this);
	}
}
