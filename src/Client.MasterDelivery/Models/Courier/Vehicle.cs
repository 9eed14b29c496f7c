/*
 * Courier vehicle details, read from the license_plate and model fields of a courier reply.
 */
using Newtonsoft.Json;

namespace Client.MasterDelivery.Models.Courier
{
    public class Vehicle
    {
        [JsonProperty(PropertyName = "license_plate")]
        public string LicensePlate { get; set; }
        [JsonProperty(PropertyName = "model")]
        public string Model { get; set; }
    }
}
