namespace OpcServerFramework
{
	/// <summary>
	/// Made by ICmdItem; commands are added with CreateNewCommand and counted by NbCommands, and
	/// XmlValue exposes the command list as XML.
	/// </summary>
	public interface IDetectorType
	{
        /// <summary>
        /// Returns a unique identifier for the detector type.
        /// </summary>
        int Identifier { get; }

        /// <summary>
        /// Returns the name of the detector type.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The xml command list.
        /// </summary>
        string XmlValue { get; }

        /// <summary>
        /// The number of detector commands.
        /// </summary>
        int NbCommands { get; }

        /// <summary>
        /// Create a new command for the type.
        /// </summary>
        ICommand CreateNewCommand(string name, string displayname, string description);
	}
}
