/*
 * Defines one command of a detector type with its parameters in creation order, and writes itself
 * into the detector type's XML, escaping text with SecurityElement.Escape.
 */
using static System.Security.SecurityElement;

namespace OpcServerFramework
{
	/// <summary>A command of a detector type and its parameters.</summary>
	public class Command(string name, string displayName, string description) : ICommand
	{
		private readonly List<CommandParameter> parameters = new();

		public string Name => name;
		public string DisplayName => displayName;
		public string Description => description;
		public int NbParameters => parameters.Count;
		public bool IsClientCommand { get; set; }

		public ICommandParameterDefinition CreateNewParameter(string name, string displayName, string description, CommandParameterType parameterType, BisMacroDefinition bisMacro)
		{
			// The overload without a macro does the creation; the cast reaches the BisMacro setter
			// of the concrete parameter.
			var parameter = (CommandParameter)CreateNewParameter(name, displayName, description, parameterType);
			parameter.BisMacro = bisMacro;
			return parameter;
		}

		public ICommandParameterDefinition CreateNewParameter(string name, string displayName, string description, CommandParameterType parameterType)
		{
			parameters.Add(new CommandParameter(name, displayName, description, parameterType));
			return parameters[^1];
		}

		/// <summary>
		/// Returns the first parameter of that name, or null.
		/// </summary>
		public ICommandParameterValue GetParameterValue(string name) => parameters.Find(parameter => parameter.Name == name);

		public void FillXml(ref string xml)
		{
			// Escape turns & into &amp;, as in the Reset description; IsClientCommand prints as
			// True or False.
			xml += $"<Command name=\"{Escape(name)}\" displayName=\"{Escape(displayName)}\" description=\"{Escape(description)}\" clientCommand=\"{IsClientCommand}\">";
			foreach (var parameter in parameters)
				parameter.FillXml(ref xml);
			xml += "</Command>";
		}
	}
}
