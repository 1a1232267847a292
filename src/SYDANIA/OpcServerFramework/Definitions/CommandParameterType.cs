/*
 * Lists the data types a command parameter can take, each fixed to an explicit integer from 0 to
 * 15 with no gaps.
 */
namespace OpcServerFramework
{
	/// <summary>
	/// CommandParameterType
	/// </summary>
	public enum CommandParameterType
	{
        /// <summary>
        /// Numbers are set explicitly, so reordering members keeps each value, but changing a
        /// number changes what a stored integer means.
        /// </summary>
        parameterType_boolean = 0,
        parameterType_string = 1,
        parameterType_CY = 2,
        parameterType_dateTime = 3,
        parameterType_DECIMAL = 4,
        parameterType_SCODE = 5,
        parameterType_byte = 6,
        parameterType_short = 7,
        parameterType_int = 8,
        parameterType_long = 9,
        parameterType_float = 10,
        parameterType_double = 11,
        parameterType_unsignedByte = 12,
        parameterType_unsignedShort = 13,
        parameterType_unsignedInt = 14,
        parameterType_LZ = 15
    }
}
