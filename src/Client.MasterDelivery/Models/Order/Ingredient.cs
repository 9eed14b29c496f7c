/*
 * Ingredient attached to a product, mapped to snake_case JSON names. ToJson drops null string
 * fields from outgoing JSON, while Price, a long, is always written, as 0 when unset.
 */
using Newtonsoft.Json;

namespace Client.MasterDelivery.Models.Order
{
    public class Ingredient
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "price")]
        public long Price { get; set; }
        [JsonProperty(PropertyName = "group_name")]
        public string GroupName { get; set; }
        [JsonProperty(PropertyName = "vat_code")]
        public string VatCode { get; set; }
        [JsonProperty(PropertyName = "rkeeper_code")]
        public string RkeeperCode { get; set; }
        [JsonProperty(PropertyName = "external_id")]
        public string ExternalId { get; set; }
    }
}
