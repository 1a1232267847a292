namespace OpcServerFramework
{
	/// <summary>
	/// Definition of ICommandParameter. (value)
	/// </summary>
	public interface ICommandParameterValue : ICommandParameter 
	{
		/// <summary>
		/// Value
		/// </summary>
		string Value { get;}  
	}
}
