/*
 * Base shared by parameter definitions and runtime values: names, type, range bounds held as
 * strings, and XML output.
 */
namespace OpcServerFramework
{
	/// <summary>
	/// Description of ICommandParameter.
	/// </summary>
	public interface ICommandParameter
	{
        string Name { get; }
        string DisplayName { get; }
        string Description { get; }
        string MinRange { get; set; }
        string MaxRange { get; set; }
        CommandParameterType ParameterType { get; }
        /// <summary>
        /// Passed by ref, so an implementation may replace the caller's string.
        /// </summary>
        void FillXml(ref string xml);

	}
}
