using System;
using Client.MasterDelivery.Enums;
using Newtonsoft.Json;

namespace Client.MasterDelivery.Models.Order
{
    /// <summary>
    /// ExpectedTime is written as ISO 8601, and its offset follows DateTime.Kind. A Utc value gets
    /// "Z", a Local value gets its offset, and Unspecified gets none. PaymentMethod goes out as its
    /// number, for example Card as 2. A null Location, Attributes or any null string is omitted
    /// from the request rather than sent as null.
    /// </summary>
    public class Delivery
    {
        /// <summary>
        /// Дата и время к которому заказ должен быть доставлен. ISO 8601
        /// </summary>
        [JsonProperty(PropertyName = "expected_time")]
        public DateTime ExpectedTime { get; set; }

        /// <summary>
        /// Метод оплаты.  1 – Cash, 2 – Card.3 – Empty (доставляется отдельно)
        /// </summary>
        [JsonProperty(PropertyName = "payment_method")]
        public PaymentMethod PaymentMethod { get; set; }
        
        /// <summary>
        /// Описание способа проверки курьером доставляемого заказа
        /// (передать нужен ли код подтверждения, штриход, количество и тд)
        /// </summary>
        [JsonProperty(PropertyName = "consumer_data")]
        public string ConsumerData { get; set; }
        
        /// <summary>
        /// Город
        /// Maxlength: 64
        /// </summary>
        [JsonProperty(PropertyName = "region")]
        public string Region { get; set; }
        
        /// <summary>
        /// Улица
        /// Maxlength: 256
        /// </summary>
        [JsonProperty(PropertyName = "street")]
        public string Street { get; set; }
        
        /// <summary>
        /// Номер дома
        /// Maxlength: 10
        /// </summary>
        [JsonProperty(PropertyName = "house_number")]
        public string HouseNumber { get; set; }
        
        /// <summary>
        /// Номер квартиры
        /// Maxlength: 10
        /// </summary>
        [JsonProperty(PropertyName = "flat_number")]
        public string FlatNumber { get; set; }
        
        /// <summary>
        /// Подъезд
        /// </summary>
        [JsonProperty(PropertyName = "entrance")]
        public string Entrance { get; set; }
        
        /// <summary>
        /// Код домофона
        /// </summary>
        [JsonProperty(PropertyName = "intercom")]
        public string Intercom { get; set; }
        
        /// <summary>
        /// Этаж
        /// </summary>
        [JsonProperty(PropertyName = "floor")]
        public string Floor { get; set; }
        
        /// <summary>
        /// Географические координаты для доставки
        /// </summary>
        [JsonProperty(PropertyName = "location")]
        public Location Location { get; set; }
        
        /// <summary>
        /// Текстовый комментарий для курьера
        /// Maxlength: 256
        /// </summary>
        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }
        
        /// <summary>
        /// Additional attributes, for example pin-code, channel, short_code, etc.
        /// </summary>
        [JsonProperty(PropertyName = "attributes")]
        public Attributes Attributes { get; set; }
    }
}
