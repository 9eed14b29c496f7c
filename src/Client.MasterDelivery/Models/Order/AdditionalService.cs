/*
 * One extra service on an order, identified only by its code_name.
 */
using Newtonsoft.Json;

namespace Client.MasterDelivery.Models.Order
{
    public class AdditionalService
    {
        [JsonProperty(PropertyName = "code_name")]
        public string CodeName { get; set; }
    }
}
