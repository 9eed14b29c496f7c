using Client.MasterDelivery.Enums;
using Newtonsoft.Json;

namespace Client.MasterDelivery.Models.Order
{
    /// <summary>
    /// Used for PATCH. Null Status, PaymentStatus, CancelCode and strings are omitted, leaving
    /// those fields untouched by this request. Cost, AdditionalCost, ChangeCost and PersonCount are
    /// not nullable and are always sent, as 0 when unset.
    /// </summary>
    public class UpdateOrderEntity
    {
        /// <summary>
        /// Статус заказа
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public StatusOrder? Status { get; set; }
        
        /// <summary>
        /// Статус платежа. ORDER_IS_NOT_PAID | ORDER_IS_PAID
        /// </summary>
        [JsonProperty(PropertyName = "payment_status")]
        public PaymentStatus? PaymentStatus { get; set; }
        
        /// <summary>
        /// Стоимость. «cost» указывается в копейках
        /// </summary>
        [JsonProperty(PropertyName = "cost")]
        public long Cost { get; set; }
        /// <summary>
        /// Стоимость доп. сбора. «cost» указывается в копейках
        /// </summary>
        [JsonProperty(PropertyName = "additional_cost")]
        public long AdditionalCost { get; set; }
        
        /// <summary>
        /// Стоимость который клиент даёт для размена, в копейках.
        /// </summary>
        [JsonProperty(PropertyName = "change_cost")]
        public long ChangeCost { get; set; }
        
        /// <summary>
        /// Имя клиента
        /// </summary>
        [JsonProperty(PropertyName = "customer_name")]
        public string CustomerName { get; set; }
        
        /// <summary>
        /// Телефон клиента. Формат E.164
        /// </summary>
        [JsonProperty(PropertyName = "customer_phone")]
        public string CustomerPhone { get; set; }
        
        /// <summary>
        /// Email клиента
        /// </summary>
        [JsonProperty(PropertyName = "customer_email")]
        public string CustomerEmail { get; set; }
        
        /// <summary>
        /// Требуемое кол-во приборов
        /// </summary>
        [JsonProperty(PropertyName = "person_count")]
        public int PersonCount { get; set; }
        
        /// <summary>
        /// Комментарий, который необходимо отображать курьеру
        /// </summary>
        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }
        
        /// <summary>
        /// Причина отмены
        /// </summary>
        [JsonProperty(PropertyName = "cancel_code")]
        public CancelCode? CancelCode { get; set; }
        
        /// <summary>
        /// Текстовое описание причины отмены
        /// </summary>
        [JsonProperty(PropertyName = "cancel_reason")]
        public string CancelReason { get; set; }
    }
}
