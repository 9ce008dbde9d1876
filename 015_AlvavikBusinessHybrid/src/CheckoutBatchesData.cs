/*
 * Declares CheckoutBatchesData, adding only a parameterless constructor to its _CheckoutBatches
 * base.
 */
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	#region CheckoutBatchesData class

	public class CheckoutBatchesData : _CheckoutBatches
	{
		#region Constructors

		public CheckoutBatchesData()
		{
		}

		#endregion Constructors
	}

	#endregion CheckoutBatchesData class
}
