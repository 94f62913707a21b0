/*
 * Minimal reply carrying only a "status" field, compared against OK or ERROR.
 */
using Newtonsoft.Json;

namespace AutoMagicTest.JSON
{
    public class StandardResponse
    {
        public const string StatusOK = "OK";
        public const string StatusError = "ERROR";

        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
