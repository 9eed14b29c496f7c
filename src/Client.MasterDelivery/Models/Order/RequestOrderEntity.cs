using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Client.MasterDelivery.Models.Order
{
    /// <summary>
    /// Создать заказ на стороне Мастер доставки
    /// </summary>
    public class RequestOrderEntity
    {
        /// <summary>
        /// ID кафе в котором находится заказ. UUID из /places/{id}
        /// </summary>
        [JsonRequired]
        [JsonProperty(PropertyName = "place_id")]
        public Guid PlaceId { get; set; }
        
        /// <summary>
        /// Необходимая стоимость заказа. Стоимость будет указана в чеке при оплате по карте и переведена в запрос в адквайринг
        /// </summary>
        [JsonRequired]
        [JsonProperty(PropertyName = "cost")]
        public Cost Cost { get; set; }
        
        /// <summary>
        /// Количество приборов (для корректной упаковки)
        /// </summary>
        [JsonRequired]
        [JsonProperty(PropertyName = "person_count")]
        public int PersonCount { get; set; }
        
        /// <summary>
        /// (Опционально)
        /// Комментарий к заказу. Необходимо отображать курьеру
        /// </summary>
        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        /// <summary>
        /// Продукты заказа
        /// </summary>
        [JsonRequired]
        [JsonProperty(PropertyName = "products")]
        public ICollection<Product> Products { get; set; }
        
        /// <summary>
        /// (Опционально)
        /// Список дополнительных сервисов. курьера ждать. Если заказ не стартанул ключ игнорится
        /// </summary>
        [JsonProperty(PropertyName = "additional_services")]
        public ICollection<AdditionalService> AdditionalServices { get; set; }
        
        /// <summary>
        /// (Опционально)
        /// Флаг стартующий заказ вне рабочего времени или вне зоны доставки
        /// только для авторизованных юзеров role_name = admin
        /// </summary>
        [JsonProperty(PropertyName = "is_force_start")]
        public bool IsForceStart { get; set; }
        
        /// <summary>
        /// Уникальный id заказа в базе флота. Должен быть уникальным на отрезке времени order_expired_period
        /// Maximum: 64
        /// </summary>
        [JsonRequired]
        [JsonProperty(PropertyName = "order_id")]
        public Guid OrderId { get; set; }
        
        /// <summary>
        /// Данные клиента
        /// </summary>
        [JsonRequired]
        [JsonProperty(PropertyName = "customer")]
        public Customer Customer { get; set; }
        /// <summary>
        /// Данные доставки
        /// </summary>
        [JsonRequired]
        [JsonProperty(PropertyName = "delivery")]
        public Delivery Delivery { get; set; }
    }
}
