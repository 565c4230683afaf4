using System;
using CaltaZo.DB;

namespace CaltaZo.OBD2
{
	public partial class OBDRequest
	{
		/// <summary>A request given as its bytes (service byte first).</summary>
		public OBDRequest(byte[] data, bool repeat = false, int expectedLength = 0) : this(BitConverter.ToString(data).Replace("-", ""))
		{
			Repeat = repeat;
			ExpectedLength = expectedLength;
		}

		/// <summary>The request bytes followed by the value of a setting (hex).</summary>
		public OBDRequest(byte[] data, Coding_SettingDesign value) : this(BitConverter.ToString(data).Replace("-", "") + value?.DataElementValue?.Replace(" ", ""))
		{
		}

		/// <summary>Bytes the reply is expected to hold.</summary>
		public int ExpectedLength { get; set; }
	}
}
