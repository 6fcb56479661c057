namespace BaseX;

/// <summary>
/// Bit access on plain values; bit 0 is the lowest.
/// </summary>
public static partial class DataTypeExtensions
{
	public static bool GetBit(this byte value, int bit) => (value & (1 << bit)) != 0;

	public static void SetBit(this ref byte value, int bit, bool state)
	{
		if (state)
			value |= (byte)(1 << bit);
		else
			value &= (byte)~(1 << bit);
	}
}
