/*
 * License details mapped from JSON, with whole days, hours and minutes derived from
 * RemainingSeconds. Helper.SetLicense copies RemainingSeconds into its timer, and Helper.TimeIsEnd
 * reads Infinite.
 */
using System;
using Newtonsoft.Json;

namespace AutoMagicTest.JSON
{
    public class LicenseData
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("seconds")]
        public double RemainingSeconds { get; set; }
        
        [JsonProperty("date")]
        public string EndDate { get; set; }

        [JsonProperty("salt")]
        public string Salt { get; set; }

        /// <summary>
        /// Each unit is floored from the total and is not a component: 90000 seconds give 1 day, 25
        /// hours and 1500 minutes.
        /// </summary>
        public int RemainingDays
        {
            get
            {
                return (int)Math.Floor(RemainingSeconds / 86400);
            }
        }

        public int RemainingHours
        {
            get
            {
                return (int)Math.Floor(RemainingSeconds / 3600);
            }
        }

        public int RemainingMinutes
        {
            get
            {
                return (int)Math.Floor(RemainingSeconds / 60);
            }
        }

        public bool Exists
        {
            get
            {
                // True for any non-empty code.
                return Code.Length > 0;
            }
        }

        public bool Infinite
        {
            get
            {
                // A code with exactly -1 seconds marks a license with no time limit.
                return Exists && RemainingSeconds == -1;
            }
        }
    }
}
