using System;

namespace OpcServerFramework
{
	/// <summary>
	/// Disposable, so the owner must dispose it when done. Setup goes through CreateDetectorTypes,
	/// CreateItems and CreateEventSpace. Detector types must exist before leaves that use them,
	/// because CreateNewLeaf takes an IDetectorType. The server calls OnStart, OnStop and
	/// OnCommandReceived.
	/// </summary>
	public interface IOpcServerFramework: IDisposable  
	{
        /// <summary>
        /// The container of command types
        /// </summary>
        ICmdItem CmdItem { get; }

        /// <summary>
        /// The number of AE categories in the AE server
        /// </summary>
        int NbAeCategories { get; }

		/// <summary>
		/// Returns server definitions
		/// </summary>
		IOpcServerFrameworkDefinitions GetDefinitions();

        /// <summary>
        /// Creates the command types used in the container.
        /// </summary>
        void CreateDetectorTypes();

        /// <summary>
		/// Creates the structure of items in the container.
		/// </summary>
		void CreateItems();

        /// <summary>
		/// Retrieves an item from the container using the qualified name.
		/// </summary>
		ICombiItem FindItem(string qualifiedName);

		/// <summary>
        /// Creates the categories.
		/// </summary>
		void CreateEventSpace();

		/// <summary>
		/// Creates a new category.
		/// </summary>
		IAeCategory CreateNewCategory(string name);

		/// <summary>
		/// Return an existing category.
		/// </summary>
		IAeCategory GetCategory(string name);

        /// <summary>
        /// Returns the name of the error detector type. 
        /// </summary>
        string GetErrorDetectorTypeName();

        /// <summary>
        /// Called by the server when it starts.
        /// </summary>
        void OnStart();

		/// <summary>
		/// Called by the server when it stops.
		/// </summary>
		void OnStop();

        /// <summary>
        /// Called by the server when  a command is recived from the client
        /// </summary>
        void OnCommandReceived(ICombiItem address, ICommand command);
	}
}
