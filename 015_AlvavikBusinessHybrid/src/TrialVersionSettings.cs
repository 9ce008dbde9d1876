/*
 * Holds trial state as an install date and a trial length in days, and serializes both under fixed
 * keys through ISerializable. An install date of DateTime.MaxValue marks a copy that is not a
 * trial. The expiry and remaining-days properties take the date part of the install date, add the
 * trial length and compare the result with today's date.
 */
using System;
using System.Runtime.Serialization;

namespace Alvavik.BusinessHybrid
{
    [Serializable()]
    public class TrialVersionSettings : ISerializable
    {
        public const string InstallDateKey   = "InstallDate";
        public const string TotalTrialDaysKey = "TotalTrialDays";

        public bool IsTrialVersion
        {
            get
            {
                return (InstallDate != DateTime.MaxValue);
            }
        }

        public bool TrialPeriodExpired
        {
            get
            {
                // Expiry begins on the day the trial ends: installed on day D with 30 days, the
                // period counts as expired from D+30 onward.
                return (IsTrialVersion) ? DateTime.Today >= InstallDate.Date.AddDays(TotalTrialDays) : false;
            }
        }

        public int TrialDaysRemaining
        {
            get
            {
                if (!IsTrialVersion)
                {
                    // A copy that is not a trial reports int.MaxValue, so it never appears to be
                    // near expiry.
                    return (int.MaxValue);
                }
                
                if (TrialPeriodExpired)
                {
                    return (0);
                }

                DateTime expireDate = InstallDate.Date;
                expireDate = expireDate.AddDays(TotalTrialDays);
                // This line is reached only before expiry, so the result is at least 1; installing
                // today with 30 days gives 30.
                return (expireDate.Subtract(DateTime.Today).Days);
            }
        }

        /// <summary>
        /// With this default, a newly constructed instance counts as not a trial until a date is
        /// set.
        /// </summary>
        public DateTime InstallDate     = DateTime.MaxValue;
        public int      TotalTrialDays;

        public TrialVersionSettings()
        {
        }

        /// <summary>
        /// The deserialization constructor reads the same two keys that GetObjectData writes.
        /// </summary>
        public TrialVersionSettings(SerializationInfo info, StreamingContext ctxt)
        {
            InstallDate    = (DateTime) info.GetDateTime(InstallDateKey);
            TotalTrialDays = (int)      info.GetInt32(TotalTrialDaysKey);
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue(InstallDateKey, InstallDate);
            info.AddValue(TotalTrialDaysKey, TotalTrialDays);
        }
    }
}
