/*
 * Seller identity on an order: its Guid and its name, bound by property name.
 */
using System;

namespace Client.MasterDelivery.Models.Order
{
    public class Merchant
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
