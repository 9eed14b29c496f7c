/*
 * Courier data returned for an order, mapped from snake_case JSON names. Location, Passport and
 * Vehicle have no JsonProperty and bind by property name, which Newtonsoft matches without regard
 * to case.
 */
using System;
using Newtonsoft.Json;

namespace Client.MasterDelivery.Models.Courier
{
    public class Courier
    {
        [JsonProperty(PropertyName = "order_id")]
        public Guid OrderId { get; set; }
        [JsonProperty(PropertyName = "courier_id")]
        public Guid CourierId { get; set; }
        [JsonProperty(PropertyName = "order_status")]
        public string OrderStatus { get; set; }
        [JsonProperty(PropertyName = "courier_name")]
        public string CourierName { get; set; }
        [JsonProperty(PropertyName = "phone_number")]
        public string PhoneNumber { get; set; }
        public Location Location { get; set; }
        public Passport Passport { get; set; }
        public Vehicle Vehicle { get; set; }
    }
}
