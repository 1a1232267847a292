namespace OpcServerFramework
{
	/// <summary>
	/// Description of ICommand.
	/// </summary>
	public interface ICommand
	{
        /// <summary>
        /// Getter-only; these take the three strings given to IDetectorType.CreateNewCommand.
        /// </summary>
        string Name { get; }
        string DisplayName { get; }
        string Description { get; }

        int NbParameters { get; }

        /// <summary>
        /// Creates a new command parameter.
        /// </summary>
        ICommandParameterDefinition CreateNewParameter(string name, string displayName, string description, CommandParameterType parameterType, BisMacroDefinition bisMacro);

        /// <summary>
        /// Creates a new command parameter.
        /// </summary>
        ICommandParameterDefinition CreateNewParameter(string name, string displayName, string description, CommandParameterType parameterType);

        /// <summary>
        /// Identifies the command as a client command.
        /// </summary>
        bool IsClientCommand { get; set; }

        /// <summary>
        /// Retrieves the value of a parameter at runtime.
        /// </summary>
        ICommandParameterValue GetParameterValue(string name);

        /// <summary>
        /// xml is passed by ref, so the command may replace the caller's string, and C# requires it
        /// to be assigned before the call.
        /// </summary>
        void FillXml(ref string xml);
	}
}
