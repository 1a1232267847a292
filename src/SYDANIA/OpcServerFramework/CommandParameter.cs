/*
 * Serves both as a parameter's definition and as the value a client sent, the sent value shadowing
 * the default.
 */
using static System.Security.SecurityElement;

namespace OpcServerFramework
{
	/// <summary>A command parameter: its definition and the value a client sent.</summary>
	public class CommandParameter(string name, string displayName, string description, CommandParameterType parameterType) : ICommandParameterDefinition, ICommandParameterValue
	{
		private string defaultValue, sentValue;

		public string Name => name;
		public string DisplayName => displayName;
		public string Description => description;
		public CommandParameterType ParameterType => parameterType;
		public string MinRange { get; set; }
		public string MaxRange { get; set; }
		public string DefaultValue { set => defaultValue = value; }
		/// <summary>
		/// Setting null clears the sent value, so Value falls back to the default, e.g. Delay reads
		/// "0".
		/// </summary>
		public string Value { get => sentValue ?? defaultValue; set => sentValue = value; }
		public BisMacroDefinition? BisMacro { get; set; }

		public void FillXml(ref string xml)
		{
			// Null values are left out, so User writes only bisMacro="BisUser"; the XML shows the
			// default, never the sent value.
			static string Optional(string attribute, Object value) => value == null ? "" : $" {attribute}=\"{Escape(value.ToString())}\"";
			xml += $"<Parameter name=\"{Escape(name)}\" displayName=\"{Escape(displayName)}\" description=\"{Escape(description)}\" type=\"{parameterType}\""
				+ Optional("minRange", MinRange) + Optional("maxRange", MaxRange) + Optional("defaultValue", defaultValue) + Optional("bisMacro", BisMacro) + "/>";
		}
	}
}
