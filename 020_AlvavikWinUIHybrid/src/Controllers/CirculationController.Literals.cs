using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controllers
{
	// Piece of CirculationController: the checkout status codes its pieces compare and store,
	// named as they use them; the codes are the ones CheckoutData defines.
	public partial class CirculationController
	{
		private static class Literals
		{
			public const string StatusCheckedOut = CheckoutData.Status_CheckedOut;
			public const string StatusReserved = CheckoutData.Status_Reserved;
			public const string StatusReturned = CheckoutData.Status_Returned;
			public const string StatusAvailable = CheckoutData.Status_ReservedAvailable;
		}
	}
}
