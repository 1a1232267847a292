using System;

namespace OpcServerFramework
{
	/// <summary>
	/// Returned by GetDefinitions: separate GUIDs for the AE and DA servers, plus ProgId and
	/// Description.
	/// </summary>
	public interface IOpcServerFrameworkDefinitions
	{

        /// <summary>
        /// AE GUID
        /// </summary>
        Guid AeGuid { get; }

        /// <summary>
        /// DA GUID
        /// </summary>
        Guid DaGuid { get; }

        /// <summary>
        /// ProgId
        /// </summary>
        string ProgId { get; }

        string Description { get; }
	}
}
