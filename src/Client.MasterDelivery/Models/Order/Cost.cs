using Newtonsoft.Json;

namespace Client.MasterDelivery.Models.Order
{
    /// <summary>
    /// All amounts are in kopecks, so 1 250,50 rubles is 125050. Unset long fields still serialize
    /// as 0, because only nulls are omitted.
    /// </summary>
    public class Cost
    {
        /// <summary>
        /// Размер заказа. Копейки. Не более 100 000 рублей (10 000 000 копеек)
        /// </summary>
        [JsonProperty(PropertyName = "cost")]
        public long CostValue { get; set; }
        
        /// <summary>
        /// (Опционально)
        /// Размер дополнительного сбора. Копейки. Не более 100 000 рублей (10 000 000 копеек)
        /// </summary>
        [JsonProperty(PropertyName = "additional_cost")]
        public long AdditionalCost { get; set; }
        
        /// <summary>
        /// (Опционально)
        /// Требуемая сдача. Копейки. Не более 100 000 рублей (10 000 000 копеек)
        /// </summary>
        [JsonProperty(PropertyName = "change_cost")]
        public long ChangeCost { get; set; }
    }
}
