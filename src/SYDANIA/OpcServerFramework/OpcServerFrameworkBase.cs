/*
 * Provides what each adapter shares: the detector-type container, an item tree below an unnamed
 * root, and numbered AE categories whose events raise AeEventFired; subclasses fill these through
 * the abstract Create methods.
 */
namespace OpcServerFramework
{
	/// <summary>The framework's part of an adapter: its command types, item tree and AE categories.</summary>
	public abstract class OpcServerFrameworkBase : IOpcServerFramework
	{
		private readonly List<AeCategory> categories = new();

		/// <summary>
		/// CmdItem gets this object so that it can later ask the subclass for the error type's
		/// name.
		/// </summary>
		protected OpcServerFrameworkBase() => CmdItem = new CmdItem(this);

		public ICmdItem CmdItem { get; }
		public ICombiNode Root { get; } = new CombiNode("", null);
		public int NbAeCategories => categories.Count;
		public event Action<AeEvent> AeEventFired;

		public ICombiItem FindItem(string qualifiedName)
		{
			ICombiItem item = Root;
			foreach (var name in qualifiedName.Split('.'))
				item = item is ICombiNode node ? (ICombiItem)node.GetNode(name) ?? node.GetLeaf(name) : null;
			return item;
		}

		public IAeCategory CreateNewCategory(string name)
		{
			// With no handler subscribed the event goes nowhere.
			categories.Add(new AeCategory(categories.Count + 1, name, aeEvent => AeEventFired?.Invoke(aeEvent)));
			return categories[^1];
		}

		public IAeCategory GetCategory(string name) => categories.Find(category => category.Name == name);

		public abstract IOpcServerFrameworkDefinitions GetDefinitions();
		public abstract void CreateDetectorTypes();
		public abstract void CreateItems();
		public abstract void CreateEventSpace();
		public abstract string GetErrorDetectorTypeName();
		public abstract void OnStart();
		public abstract void OnStop();
		public abstract void OnCommandReceived(ICombiItem address, ICommand command);
		public abstract void Dispose();
	}
}
