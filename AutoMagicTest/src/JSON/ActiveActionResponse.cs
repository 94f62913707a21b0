/*
 * Reply whose status string is compared against the four constants, carrying a license string;
 * Newtonsoft.Json maps the "status" and "license" fields.
 */
using Newtonsoft.Json;

namespace AutoMagicTest.JSON
{
    public class ActiveActionResponse
    {
        public const string StatusOk = "OK";
        public const string StatusIncorrect = "INCORRECT";
        public const string StatusEmpty = "EMPTY";
        public const string StatusError = "ERROR";

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("license")]
        public string License { get; set; }
    }
}
