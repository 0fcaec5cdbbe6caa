// A plain stand-in for the Excel interop assembly (Microsoft.Office.Interop.Excel): Excel is a host
// program that these machines lack.
namespace Microsoft.Office.Interop.Excel
{
	public class Application
	{
	}
}
