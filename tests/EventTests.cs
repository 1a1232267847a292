/*
 * Checks the Fire category's attribute VARTYPEs and that a prepared event, after its BisState is
 * replaced, reaches AeEventFired unchanged.
 */
using System.Runtime.InteropServices;

public class EventTests
{
	[Fact]
	public void FiredEventReachesTheServerWithItsBisState()
	{
		var adapter = new SampleAdapter();
		adapter.CreateDetectorTypes();
		adapter.CreateItems();
		adapter.CreateEventSpace();
		var fire = adapter.GetCategory("Fire");
		// BisState maps through its Int32 underlying type.
		Assert.Equal((ushort)VarEnum.VT_I4, fire.GetAttribute("BisState").Vartype);
		Assert.Equal((ushort)VarEnum.VT_BSTR, fire.GetAttribute("Message").Vartype);
		AeEvent fired = null;
		adapter.AeEventFired += aeEvent => fired = aeEvent;
		var prepared = fire.PrepareAeEvent((ICombiLeaf)adapter.FindItem("Building.Floor1.Detector1"), BisState.Alarm);
		Assert.Equal(BisState.Alarm, prepared.BisState);
		// Replaces the BisState value in place, so the event still holds a single value.
		prepared.SetAttributeValue(fire.GetAttribute("BisState"), BisState.Fault);
		prepared.Fire();
		Assert.Same(prepared, fired);
		Assert.Equal(BisState.Fault, Assert.Single(fired.AttributeValues).Value);
	}
}
