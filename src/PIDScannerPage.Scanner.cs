/*
 * Creates the page's scanner on first use, with replies going to Req_ResponseReceived.
 */
using CaltaZo.PIDScanner;

namespace CaltaZo
{
	public partial class PIDScannerPage
	{
		Scanner _scanner;
		Scanner scanner => _scanner ??= new Scanner(Req_ResponseReceived);
	}
}
