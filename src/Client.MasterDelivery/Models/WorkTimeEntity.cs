/*
 * Working hours for one week day: start and end as DateTime values and an IsWork flag, bound from
 * snake_case JSON fields.
 */
using System;
using Newtonsoft.Json;

namespace Client.MasterDelivery.Models
{
    public class WorkTimeEntity
    {
        [JsonProperty(PropertyName = "week_day")]
        public int WeekDay { get; set; }
        
        [JsonProperty(PropertyName = "time_start")]
        public DateTime TimeStart { get; set; }
        
        [JsonProperty(PropertyName = "time_end")]
        public DateTime TimeEnd { get; set; }
        
        [JsonProperty(PropertyName = "is_work")]
        public bool IsWork { get; set; }
    }
}
