/*
 * Extra delivery attributes as plain strings, each mapped to a snake_case JSON field; ToJson
 * leaves null ones out of outgoing bodies.
 */
using Newtonsoft.Json;

namespace Client.MasterDelivery.Models.Order
{
    public class Attributes
    {
        [JsonProperty(PropertyName = "short_code")]
        public string ShortCode { get; set; }
        [JsonProperty(PropertyName = "pin_code")]
        public string PinCode { get; set; }
        [JsonProperty(PropertyName = "channel")]
        public string Channel { get; set; }
        [JsonProperty(PropertyName = "bank_transaction_id")]
        public string BankTransactionId { get; set; }
    }
}
