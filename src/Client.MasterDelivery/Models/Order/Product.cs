/*
 * Order line item whose name, quantity and unit price are fixed by the constructor, which also
 * derives the line total; the codes and ingredients stay settable.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Client.MasterDelivery.Models.Order
{
    public class Product
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; }
        [JsonProperty(PropertyName = "quantity")]
        public int Quantity { get; }
        [JsonProperty(PropertyName = "price")]
        public long Price { get; }
        [JsonProperty(PropertyName = "total_price")]
        public long TotalPrice { get; }
        [JsonProperty(PropertyName = "vat_code")]
        public string VatCode { get; set; }
        [JsonProperty(PropertyName = "rkeeper_code")]
        public string RkeeperCode { get; set; }
        [JsonProperty(PropertyName = "external_id")]
        public string ExternalId { get; set; }
        [JsonProperty(PropertyName = "ingredients")]
        public ICollection<Ingredient> Ingredients { get; set; }

        /// <summary>
        /// TotalPrice is Price * Quantity computed as a long, for example price 15000 and quantity
        /// 3 give 45000; a zero quantity gives 0.
        /// </summary>
        public Product(string name, int quantity, long price)
        {
            Name = name;
            Quantity = quantity;
            Price = price;
            TotalPrice = Price * Quantity;
        }
    }
}
