namespace OpcServerFramework
{
	/// <summary>The value of one attribute in an event.</summary>
	public class AeAttributeValue(int identifier, Object value) : IAeAttributeValue
	{
		public int Identifier => identifier;
		/// <summary>
		/// Settable so that SetAttributeValue can overwrite it in place. The identifier stays
		/// fixed.
		/// </summary>
		public Object Value { get; set; } = value;
	}
}
