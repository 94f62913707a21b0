/*
 * Reply mapped from the JSON fields "status", "index", "name" and "link"; StatusOK is the value
 * Status is compared against.
 */
using Newtonsoft.Json;

namespace AutoMagicTest.JSON
{
    public class BannerResponse
    {
        public const string StatusOK = "OK";

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("index")]
        public int Index { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("link")]
        public string Link { get; set; }
    }
}
