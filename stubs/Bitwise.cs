// Stand-in for Basic4ppc's Bitwise library: the conversions between hexadecimal text and numbers.
namespace Bitwise
{
	using System;

	public class Bitwise
	{
		public int HexToDec(string hex) {
			return Convert.ToInt32(hex, 16);
		}

		public string DecToHex(int value) {
			return Convert.ToString(value, 16);
		}
	}
}
