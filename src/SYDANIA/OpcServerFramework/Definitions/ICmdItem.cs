namespace OpcServerFramework
{
	/// <summary>
    /// The container in which command types are stored
    /// </summary>
	public interface ICmdItem
	{
        /// <summary>
        /// Creates the initial error command type.
        /// </summary>
        IDetectorType CreateErrorDetectorType();

        /// <summary>
        /// Returns a reference to the error command type.
        /// </summary>
        IDetectorType ErrorDetectorType { get; }

        /// <summary>
        /// Creates a new command type.
        /// </summary>
        IDetectorType CreateNewDetectorType(string name);

        /// <summary>
        /// Returns an existing command type.
        /// </summary>
        IDetectorType GetDetectorType(string name);
    }
}
