namespace OpcServerFramework
{
	/// <summary>The state an event reports.</summary>
	public enum BisState
	{
		/// <summary>
		/// Normal is 0, the default. The enum is Int32-backed, so its attribute maps to VT_I4.
		/// </summary>
		Normal,
		Alarm,
		Fault
	}
}
