// Stands in for the OPC DA/AE server, a Windows COM server that cannot run here: it loads a sample adapter, shows a detector and passes a client's command on.
using OpcServerFramework;

/// <summary>A sample adapter: smoke detectors with a Reset command and a Fire event category.</summary>
public class SampleAdapter : OpcServerFrameworkBase, IOpcServerFrameworkDefinitions
{
	public Guid AeGuid { get; } = new Guid("6f1c2a40-5b7e-4d1a-9c3e-0a1b2c3d4e01");
	public Guid DaGuid { get; } = new Guid("6f1c2a40-5b7e-4d1a-9c3e-0a1b2c3d4e02");
	public string ProgId => "Sample.OpcServer";
	public string Description => "Sample OPC server for BIS";

	public override IOpcServerFrameworkDefinitions GetDefinitions() => this;
	public override string GetErrorDetectorTypeName() => "Error";

	public override void CreateDetectorTypes()
	{
		// The error type must come first: CmdItem numbers types in creation order, so Error gets
		// identifier 1 and SmokeDetector 2, as the tests check.
		CmdItem.CreateErrorDetectorType();
		var reset = CmdItem.CreateNewDetectorType("SmokeDetector").CreateNewCommand("Reset", "Reset", "Resets the detector & its alarm");
		reset.IsClientCommand = true;
		var delay = reset.CreateNewParameter("Delay", "Delay", "Seconds before the reset", CommandParameterType.parameterType_int);
		// Ranges and default are strings that only appear in the XML; the default becomes the
		// parameter's Value when no value is sent, so Delay reads "0" if only User is given.
		delay.MinRange = "0";
		delay.MaxRange = "60";
		delay.DefaultValue = "0";
		reset.CreateNewParameter("User", "User", "Who resets", CommandParameterType.parameterType_string, BisMacroDefinition.BisUser);
	}

	public override void CreateItems()
	{
		// Root has an empty name, so these items are named from Building down, e.g.
		// Building.Floor1.Detector1, the form FindItem expects.
		var floor = Root.CreateNewNode("Building").CreateNewNode("Floor1");
		var smokeDetector = CmdItem.GetDetectorType("SmokeDetector");
		floor.CreateNewLeaf(smokeDetector, "Detector1", Hierarchy.Detector).Description = "Smoke detector, room 101";
		floor.CreateNewLeaf(smokeDetector, "Detector2", Hierarchy.Detector).Description = "Smoke detector, room 102";
	}

	/// <summary>
	/// Fire gets category id 1, with BisState as attribute 1 and Message as 2, so events list the
	/// state before the message.
	/// </summary>
	public override void CreateEventSpace() => CreateNewCategory("Fire").CreateNewAttribute("Message", typeof(string));
	public override void OnStart() => Console.WriteLine("sample adapter started");
	public override void OnStop() => Console.WriteLine("sample adapter stopped");

	public override void OnCommandReceived(ICombiItem address, ICommand command)
	{
		var fire = GetCategory("Fire");
		var aeEvent = fire.PrepareAeEvent((ICombiLeaf)address, BisState.Normal);
		// Value gives the sent value or else the default: User=Bob and no Delay yields "Reset by
		// Bob after 0 s".
		aeEvent.SetAttributeValue(fire.GetAttribute("Message"), $"Reset by {command.GetParameterValue("User").Value} after {command.GetParameterValue("Delay").Value} s");
		aeEvent.Fire();
	}

	public override void Dispose()
	{
	}
}

/// <summary>Does the OPC server's part: loads the adapter, shows ITEM and passes COMMAND to it.</summary>
public static class Program
{
	public static int Main(string[] args)
	{
		if (args.Length == 0)
		{
			Console.Error.WriteLine("usage: ITEM [COMMAND [NAME=VALUE]...]");
			return 1;
		}
		var adapter = new SampleAdapter();
		// Subscribed first so events from OnCommandReceived are printed, e.g. "event Fire
		// Building.Floor1.Detector1 Normal Reset by Ann after 10 s".
		adapter.AeEventFired += aeEvent => Console.WriteLine($"event {aeEvent.Category.Name} {aeEvent.Source.QualifiedName} {string.Join(" ", aeEvent.AttributeValues.Select(value => value.Value))}");
		var definitions = adapter.GetDefinitions();
		Console.WriteLine($"{definitions.ProgId}: {definitions.Description}, AE {definitions.AeGuid}, DA {definitions.DaGuid}");
		// The order matters: CreateItems looks up detector types by name, and OnCommandReceived
		// looks up the Fire category made by CreateEventSpace.
		adapter.CreateDetectorTypes();
		adapter.CreateItems();
		adapter.CreateEventSpace();
		adapter.OnStart();
		try
		{
			// A node such as Building.Floor1 and an unknown name both fail here, and the finally
			// block still runs.
			if (adapter.FindItem(args[0]) is not ICombiLeaf leaf)
				return Fail("no detector " + args[0]);
			Console.WriteLine($"{leaf.QualifiedName}: {leaf.Description}");
			Console.WriteLine(leaf.DetectorType.XmlValue);
			if (args.Length == 1)
				return 0;
			if (((DetectorType)leaf.DetectorType).GetCommand(args[1]) is not Command command)
				return Fail("no command " + args[1]);
			// Each argument splits at its first = only, so User=a=b sends "a=b"; an argument
			// without = gives one element, ElementAtOrDefault gives null, and the parameter falls
			// back to its default.
			foreach (var pair in args.Skip(2).Select(arg => arg.Split('=', 2)))
			{
				if (command.GetParameterValue(pair[0]) is not CommandParameter parameter)
					return Fail("no parameter " + pair[0]);
				parameter.Value = pair.ElementAtOrDefault(1);
			}
			adapter.OnCommandReceived(leaf, command);
			return 0;
		}
		finally
		{
			adapter.OnStop();
			adapter.Dispose();
		}
	}

	private static int Fail(string message)
	{
		Console.Error.WriteLine(message);
		return 1;
	}
}
