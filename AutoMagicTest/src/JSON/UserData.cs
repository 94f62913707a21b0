/*
 * User profile mapped from JSON fields for email, names, company name and position, and a
 * marketing-consent flag; CheckActionResponse carries it as User.
 */
using Newtonsoft.Json;

namespace AutoMagicTest.JSON
{
    public class UserData
    {
        public const string StatusOK = "OK";
        
        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }

        [JsonProperty("companyName")]
        public string CompanyName { get; set; }

        [JsonProperty("companyPosition")]
        public string CompanyPosition { get; set; }

        [JsonProperty("acceptForMarketing")]
        public bool AcceptForMarketing { get; set; }
    }
}
