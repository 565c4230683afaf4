namespace CaltaZo.OBD2
{
	public partial class OBDDataReader
	{
		/// <summary>
		/// Protocol choices offered in the connection settings; the value is the ELM327 protocol
		/// number sent with AT SP (0 = automatic). AutomaticNotWorking is the automatic search
		/// with the adapter's own "AT SP A0" fallback.
		/// </summary>
		public static class ProtocolStatus
		{
			public const int Default = 0;
			public const int SAEJ1850PWM_41_6KBd = 1;
			public const int SAEJ1850VPW_10_4KBd = 2;
			public const int ISO9141_2_5BaudInit_10_4KBd = 3;
			public const int ISO14230_4KWP_5BaudInit_10_4KBd = 4;
			public const int ISO14230_4KWP_FastInit_10_4KBd = 5;
			public const int ISO15765_11bit_ID_11bit_500KB = 6;
			public const int ISO15765_29bit_ID_29bit_500KB = 7;
			public const int ISO15765_11bit_ID_11bit_250KB = 8;
			public const int ISO15765_29bit_ID_29bit_250KB_USA = 9;
			public const int ISO15765_29bit_ID_11bit_250KB_SAE_J1939 = 10;
			public const int ISO15765_11bit_ID_29bit_250KB_USA = 11;
			public const int ISO15765_11bit_ID_29bit_500KB_USA = 12;
			public const int ISO15765_11bit_ID_29bit_250KB_SAE_J1939 = 13;
			public const int ISO15765_11bit_ID_29bit_500KB_SAE_J1939 = 14;
			public const int ISO15765_29bit_ID_11bit_500KB_SAE_J1939 = 15;
			public const int SAEJ1850VariableDataLength_10_4KBd = 16;
			public const int SAEJ1850VariableDataLength_41_6KBd = 17;
			public const int AutomaticNotWorking = 18;

			/// <summary>The ELM327 "AT SP" argument for a setting value (user protocols B/C for the mixed CAN ids).</summary>
			public static string ToELMProtocol(int status)
			{
				switch (status)
				{
					case AutomaticNotWorking: return "A0";
					case SAEJ1850VariableDataLength_10_4KBd: return "2";
					case SAEJ1850VariableDataLength_41_6KBd: return "1";
					case ISO15765_29bit_ID_11bit_500KB_SAE_J1939: return "A";
					case ISO15765_11bit_ID_29bit_250KB_USA:
					case ISO15765_11bit_ID_29bit_250KB_SAE_J1939: return "9";
					case ISO15765_11bit_ID_29bit_500KB_USA:
					case ISO15765_11bit_ID_29bit_500KB_SAE_J1939: return "7";
					default: return status.ToString("X");
				}
			}
		}

		/// <summary>How the protocol is reported to the adapter before the first request.</summary>
		public enum ProtocolReportedToAdapterMode
		{
			Automatic,
			CAN_11_BIT_ID_11bit_500KB,
			CAN_29_BIT_ID_29bit_500KB,
			CAN_11_BIT_ID_11bit_250KB,
			CAN_29_BIT_ID_29bit_250KB
		}

		/// <summary>Protocol forced by the user (a ProtocolStatus value); null lets the adapter search.</summary>
		public int? ProtocolVersionConversion { get; set; }

		public ProtocolReportedToAdapterMode ProtocolVersionReportedToAdapter { get; set; }
	}
}
