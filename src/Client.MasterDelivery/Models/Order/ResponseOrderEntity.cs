using System;
using System.Collections.Generic;
using Client.MasterDelivery.Enums;
using Newtonsoft.Json;

namespace Client.MasterDelivery.Models.Order
{
    /// <summary>
    /// Получить заказ со стороны Мастер доставки
    /// </summary>
    public class ResponseOrderEntity
    {
        /// <summary>
        /// ID заказа в Мастер доставка
        /// </summary>
        public Guid Id { get; set; }
        
        /// <summary>
        /// ID заказа в System. UUID v4 string
        /// </summary>
        [JsonProperty(PropertyName = "order_id")]
        public Guid OrderId { get; set; }
        
        /// <summary>
        /// ID маршрута, в котором находится заказ. UUID. Может быть null.
        /// </summary>
        [JsonProperty(PropertyName = "route_id")]
        public Guid RouteId { get; set; }
        
        /// <summary>
        /// Продавец
        /// </summary>
        public Merchant Merchant { get; set; }
        
        /// <summary>
        /// ID точки в которой находится заказ. UUID
        /// </summary>
        [JsonProperty(PropertyName = "place_id")]
        public Guid PlaceId { get; set; }
        
        /// <summary>
        /// Статус заказа.Возможные значения:
        /// CREATED | CONFIRMED | PARTIALLY_CONFIRMED | NOT_CONFIRMED | CANCELLED | POSTED | STARTED | ALL_PRODUCT_FIXED | CLOSED | COMPLETED | DELIVERY
        /// </summary>
        public StatusOrder Status { get; set; }
        
        /// <summary>
        /// Статус платежа
        /// ORDER_IS_NOT_PAID | ORDER_IS_PAID
        /// </summary>
        [JsonProperty(PropertyName = "payment_status")]
        public PaymentStatus PaymentStatus { get; set; }
        
        /// <summary>
        /// Стоимость
        /// </summary>
        public Cost Cost { get; set; }
        
        /// <summary>
        /// Данные клиента
        /// </summary>
        public Customer Customer { get; set; }
        
        /// <summary>
        /// Количество человек для приготовления.
        /// </summary>
        [JsonProperty(PropertyName = "person_count")]
        public int PersonCount { get; set; }
        /// <summary>
        /// Properties without JsonProperty here, like Comment, Id, Status and Delivery, bind by
        /// their own names, case-insensitively when read. A missing or null cancel_code leaves
        /// CancelCode at 0, which matches no named member.
        /// </summary>
        public string Comment { get; set; }
        
        /// <summary>
        /// Причина отмены
        /// </summary>
        [JsonProperty(PropertyName = "cancel_code")]
        public CancelCode CancelCode { get; set; }
        
        /// <summary>
        /// Текстовое описание причины отмены
        /// </summary>
        [JsonProperty(PropertyName = "cancel_reason")]
        public string CancelReason { get; set; }
        
        /// <summary>
        /// Флаг стартующий заказ вне рабочего времени или вне зоны доставки
        /// </summary>
        [JsonProperty(PropertyName = "is_force_start")]
        public bool IsForceStart { get; set; }
        
        /// <summary>
        /// Данные для доставки
        /// </summary>
        public Delivery Delivery { get; set; }
        /// <summary>
        /// Each item is built through Product's constructor, so TotalPrice is price × quantity from
        /// this response, not the server's total_price.
        /// </summary>
        public ICollection<Product> Products { get; set; }
        
        /// <summary>
        /// Дата создания заказа
        /// </summary>
        [JsonProperty(PropertyName = "created_at")]
        public DateTime CreatedAt { get; set; }
        
        /// <summary>
        /// Дата последнего обновления заказа
        /// </summary>
        [JsonProperty(PropertyName = "updated_at")]
        public DateTime UpdatedAt { get; set; }
        
        /// <summary>
        /// Список дополнительных сервисов
        /// </summary>
        [JsonProperty(PropertyName = "additional_services")]
        public ICollection<AdditionalService> AdditionalServices { get; set; }
    }
}
