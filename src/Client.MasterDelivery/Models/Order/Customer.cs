using Newtonsoft.Json;

namespace Client.MasterDelivery.Models.Order
{
    /// <summary>
    /// The phone must be E.164: a plus sign, the country code, then digits with no spaces. Null
    /// members are left out of the request JSON.
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// ФИО клиента
        /// Maxlength: 256
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        
        /// <summary>
        /// Телефон. Формат E.164
        /// </summary>
        [JsonProperty(PropertyName = "phone")]
        public string Phone { get; set; }
        
        /// <summary>
        /// email
        /// </summary>
        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }
    }
}
