using System;
using System.Runtime.Serialization;

namespace Alvavik.BusinessHybrid
{

	[Serializable]
    public class LicenseSettings : ISerializable

	{
        public const String ExpirationDateKey = "ExpirationDate";

        public DateTime ExpirationDate;

		public static DateTime NeverExpiresDate
		{
            // Sentinel date meaning no licence limit; it is compared by value, so it must stay
            // identical everywhere.
            get { return new DateTime(2127, 12, 31); }
		}


        public bool LicenseApplies
        {
            get { return ExpirationDate != NeverExpiresDate; }
        }

        public bool LicensePeriodExpired
        {
            // Compares against today's date at midnight, so an expiry date without a time remains
            // valid through that day.
            get { return DateTime.Today > ExpirationDate; }
        }

        public int LicenseDaysRemaining
        {
            get
            {
                // Returns 0 once expired so the count never goes negative.
                if (LicensePeriodExpired)
                    return 0;
                return ExpirationDate.Date.Subtract(DateTime.Today).Days;
            }
        }


        public LicenseSettings()
        {
            ExpirationDate = NeverExpiresDate;
        }


        /// <summary>
        /// The Serializable class must implement the GetObjectData method.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The key written here must match the one read in the deserialising constructor.
            info.AddValue(ExpirationDateKey, ExpirationDate);
        }

        /// <summary>
        ///  The Serializable class must implement the constructor that allows
        ///   the runtime to build a graph of instances of the class. This constructor will
        ///   be called any time an instance of the class is deserialized.
        /// </summary>
        public LicenseSettings(SerializationInfo info, StreamingContext ctxt)
        {
            ExpirationDate = info.GetDateTime(ExpirationDateKey);
        }
    }
}
