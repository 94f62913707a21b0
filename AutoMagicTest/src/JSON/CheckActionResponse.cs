/*
 * Reply mapped from JSON carrying a status, compared against the four constants, plus a license
 * string, a current-version flag and nested user details.
 */
using Newtonsoft.Json;

namespace AutoMagicTest.JSON
{
    public class CheckActionResponse
    {
        public const string StatusOk = "OK";
        public const string StatusError = "ERROR";
        public const string StatusRequiredAuthorization = "REQUIRED_AUTHORIZATION";
        public const string StatusAccessDenied = "ACCESS_DENIED";

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("license")]
        public string License { get; set; }

        /// <summary>
        /// Read from the JSON boolean "currentVersion".
        /// </summary>
        [JsonProperty("currentVersion")]
        public bool IsCurrentVersion { get; set; }

        [JsonProperty("user")]
        public UserData User { get; set; }
    }
}
