/*
 * Client settings: Server becomes the HttpClient base address and Token the bearer header.
 */
using System.Collections.Generic;

namespace Client.MasterDelivery.Models
{
    public class MasterDeliveryConfig
    {
        public string Server { get; set; }
        public string Token { get; set; }
        public List<string> DeliverySources { get; set; }
    }
}
