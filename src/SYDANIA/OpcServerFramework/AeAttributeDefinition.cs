/*
 * Describes one event attribute by id, name and .NET type, and derives the COM VARTYPE a client
 * sees from that type's TypeCode.
 */
using System.Runtime.InteropServices;

namespace OpcServerFramework
{
	/// <summary>An attribute of a category: its .NET type and COM VARTYPE.</summary>
	public class AeAttributeDefinition(int id, string name, Type dataType) : IAeAttributeDefinition
	{
		public int Id => id;
		public string Name => name;
		public Type DataType => dataType;

		/// <summary>
		/// Enums map through their underlying type, so BisState (Int32) gives VT_I4; types not
		/// listed, such as UInt64 or Object, give VT_VARIANT.
		/// </summary>
		public ushort Vartype => (ushort)(Type.GetTypeCode(dataType) switch
		{
			TypeCode.Boolean => VarEnum.VT_BOOL,
			TypeCode.String => VarEnum.VT_BSTR,
			TypeCode.DateTime => VarEnum.VT_DATE,
			TypeCode.Decimal => VarEnum.VT_DECIMAL,
			TypeCode.Byte => VarEnum.VT_UI1,
			TypeCode.Int16 => VarEnum.VT_I2,
			TypeCode.Int32 => VarEnum.VT_I4,
			TypeCode.Int64 => VarEnum.VT_I8,
			TypeCode.UInt16 => VarEnum.VT_UI2,
			TypeCode.UInt32 => VarEnum.VT_UI4,
			TypeCode.Single => VarEnum.VT_R4,
			TypeCode.Double => VarEnum.VT_R8,
			_ => VarEnum.VT_VARIANT
		});
	}
}
