namespace OpcServerFramework
{
	/// <summary>
    /// Definition of ICommandParameter.
    /// </summary>
    public interface ICommandParameterDefinition : ICommandParameter
    {
        /// <summary>
        /// Write-only here; the value in use at runtime is read through
        /// ICommandParameterValue.Value.
        /// </summary>
        string DefaultValue { set; }
	}
}
