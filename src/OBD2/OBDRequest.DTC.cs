namespace CaltaZo.OBD2
{
	public partial class OBDRequest
	{
		/// <summary>Takes bytes that are not the reply's (e.g. the echoed command) off the received count.</summary>
		public void DecreaseBytesReceived(int count) => BytesReceived -= count;
	}
}
