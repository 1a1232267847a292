/*
 * Holds a detector type's commands and renders them all as one Commands element that clients read
 * through XmlValue.
 */
using static System.Security.SecurityElement;

namespace OpcServerFramework
{
	/// <summary>A detector type and its commands.</summary>
	public class DetectorType(int identifier, string name) : IDetectorType
	{
		private readonly List<Command> commands = new();

		public int Identifier => identifier;
		public string Name => name;
		public int NbCommands => commands.Count;

		public string XmlValue
		{
			get
			{
				// Each command appends to the same string through ref, so commands and parameters
				// nest in creation order.
				var xml = $"<Commands detectorType=\"{Escape(name)}\">";
				foreach (var command in commands)
					command.FillXml(ref xml);
				return xml + "</Commands>";
			}
		}

		public ICommand CreateNewCommand(string name, string displayname, string description)
		{
			commands.Add(new Command(name, displayname, description));
			return commands[^1];
		}

		public Command GetCommand(string name) => commands.Find(command => command.Name == name);
	}
}
