/// <summary>
/// Runs Main end to end, capturing console output, and checks both printed events and exit code 1
/// for bad input.
/// </summary>
public class StartTests
{
	[Fact]
	public void CommandFiresEventWithSentAndDefaultValues()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Assert.Equal(0, Program.Main(["Building.Floor1.Detector1", "Reset", "Delay=10", "User=Ann"]));
		// No Delay is sent, so its default 0 appears; this call builds a fresh adapter, so
		// Delay=10 does not carry over.
		Assert.Equal(0, Program.Main(["Building.Floor1.Detector2", "Reset", "User=Bob"]));
		Assert.Contains("event Fire Building.Floor1.Detector1 Normal Reset by Ann after 10 s", output.ToString());
		Assert.Contains("event Fire Building.Floor1.Detector2 Normal Reset by Bob after 0 s", output.ToString());
	}

	[Theory]
	[InlineData("Building.Floor1")]
	[InlineData("Building.Floor1.Detector1", "Stop")]
	[InlineData("Building.Floor1.Detector1", "Reset", "Colour=red")]
	public void UnknownItemCommandOrParameterExits1(params string[] args) => Assert.Equal(1, Program.Main(args));
}
