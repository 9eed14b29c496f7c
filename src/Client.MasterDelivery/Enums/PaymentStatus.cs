/*
 * Payment states of an order, used in order response and update models.
 */
namespace Client.MasterDelivery.Enums
{
    public enum PaymentStatus
    {
        OrderIsNotPaid = 1,
        OrderIsPartiallyPaid = 2,
        OrderIsPaid = 3,
        OrderIsPartiallyRefunded = 4,
        OrderIsRefunded = 5
    }
}
