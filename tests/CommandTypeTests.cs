/// <summary>
/// Checks that CreateDetectorTypes alone registers the error type and SmokeDetector, and that
/// SmokeDetector's XML escapes &amp; and leaves out unset attributes.
/// </summary>
public class CommandTypeTests
{
	[Fact]
	public void AdapterCreatesItsDetectorTypesAndTheirXml()
	{
		var adapter = new SampleAdapter();
		adapter.CreateDetectorTypes();
		Assert.Equal("Error", adapter.CmdItem.ErrorDetectorType.Name);
		var smokeDetector = adapter.CmdItem.GetDetectorType("SmokeDetector");
		// Error was created first with 1, so SmokeDetector gets 2.
		Assert.Equal(2, smokeDetector.Identifier);
		Assert.Equal("<Commands detectorType=\"SmokeDetector\"><Command name=\"Reset\" displayName=\"Reset\" description=\"Resets the detector &amp; its alarm\" clientCommand=\"True\">"
			+ "<Parameter name=\"Delay\" displayName=\"Delay\" description=\"Seconds before the reset\" type=\"parameterType_int\" minRange=\"0\" maxRange=\"60\" defaultValue=\"0\"/>"
			+ "<Parameter name=\"User\" displayName=\"User\" description=\"Who resets\" type=\"parameterType_string\" bisMacro=\"BisUser\"/></Command></Commands>", smokeDetector.XmlValue);
		// An unknown type name gives null.
		Assert.Null(adapter.CmdItem.GetDetectorType("Heater"));
	}
}
