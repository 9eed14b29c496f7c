/*
 * Geographic point with longitude and latitude as doubles, used by couriers, deliveries and
 * places.
 */
using Newtonsoft.Json;

namespace Client.MasterDelivery.Models
{
    public class Location
    {
        [JsonProperty(PropertyName = "longitude")]
        public double Longitude { get; set; }
        [JsonProperty(PropertyName = "latitude")]
        public double Latitude { get; set; }
    }
}
