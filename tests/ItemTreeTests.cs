/// <summary>
/// Checks FindItem's walk over dotted names: a leaf and a node are found, and a missing node or a
/// path past a leaf gives null.
/// </summary>
public class ItemTreeTests
{
	[Fact]
	public void FindItemWalksTheQualifiedName()
	{
		var adapter = new SampleAdapter();
		adapter.CreateDetectorTypes();
		adapter.CreateItems();
		var leaf = Assert.IsAssignableFrom<ICombiLeaf>(adapter.FindItem("Building.Floor1.Detector2"));
		Assert.Equal(("Building.Floor1.Detector2", "SmokeDetector", Hierarchy.Detector), (leaf.QualifiedName, leaf.DetectorType.Name, leaf.Hierarchy));
		var floor = Assert.IsAssignableFrom<ICombiNode>(adapter.FindItem("Building.Floor1"));
		Assert.Equal((2, "Detector1", leaf), (floor.NbLeaves, floor.GetLeaf(0).Name, floor.GetLeaf("Detector2")));
		Assert.Null(adapter.FindItem("Building.Floor9.Detector1"));
		// Detector1 is a leaf, so the extra Sensor1 segment gives null.
		Assert.Null(adapter.FindItem("Building.Floor1.Detector1.Sensor1"));
	}
}
