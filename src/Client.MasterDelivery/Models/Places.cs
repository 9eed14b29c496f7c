/*
 * Point-of-sale record from the merchant places list. GetPlaceId matches a department id against
 * MerchantPlaceId and returns the place's Id Guid. Location binds by name, and blocking, delay and
 * working-hour data come from snake_case fields.
 */
using System;
using Newtonsoft.Json;

namespace Client.MasterDelivery.Models 
{
    public class Places
    {
        public Location Location { get; set; }
        
        [JsonProperty(PropertyName = "merchant_id")]
        public Guid MerchantId { get; set; }
        
        /// <summary>
        /// Compared with string.Equals in GetPlaceId, so the match is exact and case-sensitive.
        /// </summary>
        [JsonProperty(PropertyName = "merchant_place_id")]
        public string MerchantPlaceId { get; set; }
        public string Address { get; set; }
        public string Name { get; set; }
        
        [JsonProperty(PropertyName = "city_id")]
        public int CityId { get; set; }
        public string Postcode { get; set; }
        public string Email { get; set; }
        
        [JsonProperty(PropertyName = "orders_num_in_group")]
        public int OrdersNumInGroup { get; set; }
        
        [JsonProperty(PropertyName = "type_place")]
        public string TypePlace { get; set; }
        /// <summary>
        /// The Guid that GetPlaceId returns for a matched place.
        /// </summary>
        public Guid Id { get; set; }
        
        [JsonProperty(PropertyName = "is_blocked")]
        public bool IsBlocked { get; set; }
        
        [JsonProperty(PropertyName = "block_info")]
        public string BlockInfo { get; set; }
        
        [JsonProperty(PropertyName = "delay_info")]
        public string DelayInfo { get; set; }
        
        /// <summary>
        /// Holds both the regular and the special working-hour lists.
        /// </summary>
        [JsonProperty(PropertyName = "work_times")]
        public WorkTimes WorkTimes { get; set; }
    }
}
