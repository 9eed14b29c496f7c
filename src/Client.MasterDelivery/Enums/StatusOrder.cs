namespace Client.MasterDelivery.Enums
{
    public enum StatusOrder
    {
        OrderCreated = 1,
        OrderConfirmed = 2,
        OrderPartiallyConfirmed = 3,
        OrderNotConfirmed = 4,
        OrderCancelled = 5,
        /// <summary>
        /// CheckOrderStatus reports this status as CourierAccepted, while GetCourier still gives
        /// the name OrderPosted.
        /// </summary>
        OrderPosted = 6,
        OrderStarted = 7,
        OrderAllProductFixed = 8,
        OrderClosed = 9,
        OrderCompleted = 10,
        OrderDelivery = 11,
        /// <summary>
        /// Курьер принял заказ (так клиент читает статус POSTED).
        /// </summary>
        CourierAccepted = 12,
        /// <summary>
        /// Статус заказа не удалось получить.
        /// </summary>
        ProblemOrder = 13
    }
}
