namespace OpcServerFramework
{
	/// <summary>
	/// Macro definitions. These are the substitutions
	/// that can be made in a service like an email.
	/// </summary>
	public enum BisMacroDefinition
	{
		/// <summary>
		/// Values are implicit, counting from 0 in declaration order, so inserting or reordering
		/// members renumbers them.
		/// </summary>
		DetectorType,
		DetectorDescription,
		LineStateNumber,
		LZ,
		LocationPath,
		Address,
		LineStateText,
		PointText,
		AlarmTime,
		AlarmDate,
		AlarmTimeGMT,
		Location,
		Device,
		Zone,
		Point,
		Sensor,
		IpAddress,
		BisUser,
		SelectedDeviceName,
		SelectedGroupName,
		SelectedDetectorName,
		SelectedSensorName,
	}
}
