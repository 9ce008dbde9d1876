using System.Collections;

using NetSpell.SpellChecker.Dictionary;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Controls what functions and capabilities specific for different customers are available.
	/// </summary>
	/// <remarks>
	/// 	<para>Uses a singleton pattern.</para>
	/// </remarks>
	public class Customization
	{

		#region Fields and Constructors

		private static bool initialized = false;

		private static Customization instance = null;
		public static Customization Instance {
			get { return instance; }
		}

		/// <summary>
		/// Creates the single instance once; later calls keep the first one, even if SystemOptions
		/// was not ready the first time.
		/// </summary>
		public static void Initialize()
		{
			// Only create the Customization instance if it doesn't already exist
			if (instance == null) {
				instance = new Customization();
			}
		}

		private Hashtable features = new Hashtable();

		private CustomizationType customizationType;
		public CustomizationType CustomizationType {
			get { return customizationType; }
		}

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Sets values for all customization options.
		/// </summary>
		private Customization()
		{
			// Don't initialize the Customization class if SystemOptions hasn't been initialized
			if (SystemOptions.Instance != null) {
				customizationType = SystemOptions.Instance.CustomizationType;
				SetFeatures();
			}
			initialized = true;
		}

		#endregion Constructors

		#region Methods

		public static bool Initialized
		{
			get { return initialized; }
		}

		/// <summary>
		/// Any customization type other than QUABEVIK, including TelmeNo, gets the default feature
		/// set.
		/// </summary>
		private void SetFeatures()
		{
			switch (customizationType) {
				case CustomizationType.QUABEVIK:
					features[CustomizationFeature.QUABEVIKCatNbrPromptFormat] = true;
					features[CustomizationFeature.QUABEVIKChooseClass1InModifyAll] = true;
					features[CustomizationFeature.LoansInOrOut_UpdateUser5IfEndDateChanged] = true;
					features[CustomizationFeature.QUABEVIKFiscalYear] = true;
					features[CustomizationFeature.MustBeSpecialToSeeCustomDirectory] = true;
					break;
				case CustomizationType.TelmeNo:
				default:
					features[CustomizationFeature.CoreofDiscovery] = true;
					features[CustomizationFeature.LoansInOrOut_UpdateUser5IfEndDateChanged] = true;
					features[CustomizationFeature.TwoScreenConservation] = true;
					break;
			}
		}

		/// <summary>
		/// A feature missing from the table reads as false. Instance must exist first, or this
		/// throws a NullReferenceException.
		/// </summary>
		public static bool IsFeatureEnabled(CustomizationFeature feature)
		{
			return ((Instance.features[feature] is bool) && (bool) Instance.features[feature]);
		}

		#endregion Methods

	}
}
