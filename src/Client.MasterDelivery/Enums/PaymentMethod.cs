/*
 * Payment method codes that Delivery sends as its payment_method value.
 */
namespace Client.MasterDelivery.Enums
{
    public enum PaymentMethod
    {
        Cash = 1,
        Card = 2,
        Empty = 3,
        Online = 4
    }
}
