using Client.MasterDelivery.Enums;
using Newtonsoft.Json;

namespace Client.MasterDelivery.Models.Order
{
    /// <summary>
    /// Sent as the DELETE body. CancelCode goes out as its number, with no string converter; for
    /// example, Other is sent as 15.
    /// </summary>
    public class CancelOrderEntity
    {
        /// <summary>
        /// Причина отмены. Может быть строкой или числом (sku отменивших товаров для статуса "Confirmed" или "PartialyConfirmed". str)
        /// </summary>
        [JsonProperty(PropertyName = "cancel_code")]
        public CancelCode CancelCode { get; set; }
        
        /// <summary>
        /// Текстовое описание причины отмены.
        /// </summary>
        [JsonProperty(PropertyName = "cancel_reason")]
        public string CancelReason { get; set; }
    }
}
