namespace Client.MasterDelivery.Enums
{
    public enum CancelCode
    {
        /// <summary>
        /// Клиент передумал до получения.
        /// </summary>
        ClientChangedMindBeforeReceiving = 1,
        /// <summary>
        /// Клиент не отвечал на связь, не выходил на связь или не отвечал на email.
        /// </summary>
        ClientIsNotResponding = 2,
        /// <summary>
        /// Заведение закрыто.
        /// </summary>
        PlaceIsClosed = 3,
        /// <summary>
        /// Товар не был в наличии.
        /// </summary>
        ProductIsUnavailable = 4,
        /// <summary>
        /// Адрес доставки не доступен.
        /// </summary>
        DeliveryAddressIsNotAvailable = 5,
        /// <summary>
        /// Заведение сильно загружено.
        /// </summary>
        PlaceIsTooBusy = 6,
        /// <summary>
        /// Технические неполадки.
        /// </summary>
        TechnicalProblem = 7,
        /// <summary>
        /// Меньше минимальной суммы.
        /// </summary>
        OrderCostTooLow = 8,
        /// <summary>
        /// Курьер недоступен.
        /// </summary>
        CourierIsNotAvailable = 9,
        /// <summary>
        /// У курьера произошела авария.
        /// </summary>
        CourierHasAccident = 10,
        /// <summary>
        /// От курьера испортился до передачи клиенту.
        /// </summary>
        OrderIsSpoiledCourier = 11,
        /// <summary>
        /// Дубликат одного из предыдущих заказов.
        /// </summary>
        DuplicateAnotherOrder = 12,
        /// <summary>
        /// "Пошутили" (тестовые, хулиганские заказы).
        /// </summary>
        Joke = 13,
        /// <summary>
        /// Тестовый заказ.
        /// </summary>
        TestOrder = 14,
        /// <summary>
        /// Другое (опишите комментарий).
        /// </summary>
        Other = 15,
        /// <summary>
        /// Заказ в доставке слишком долгое время.
        /// </summary>
        OrderBeginDeliveredTooLongTime = 16,
        /// <summary>
        /// Курьер долго ехал до получения заказа.
        /// </summary>
        CourierReceivingOrderTooLongTime = 17,
        /// <summary>
        /// Курьер не может найти точку самовывоза.
        /// </summary>
        CourierCanNotFindPickupPlace = 18,
        /// <summary>
        /// Курьеры далеко от точки самовывоза.
        /// </summary>
        NoCourierAreClosePlace = 19,
        /// <summary>
        /// Заказ долго в доставке.
        /// </summary>
        OrderBeginDeliveredTooLongTimeTwo = 20,
        /// <summary>
        /// У курьера закончился рабочий день
        /// </summary>
        CourierOutService = 21,
        /// <summary>
        /// Заведение передало курьеру испорченный заказ
        /// </summary>
        MerchantMessedOrder = 22,
        /// <summary>
        /// Курьер испортил заказ вовремя доставки
        /// </summary>
        CourierMessedOrder = 23,
        /// <summary>
        /// Заказ с недостачей, обе наклейки целы
        /// </summary>
        OrderWithShortageStickerIntact = 24,
        /// <summary>
        /// Заказ с недостачей, наклейки повреждены
        /// </summary>
        OrderWithShortageStickerDamaged = 25,
        /// <summary>
        /// Заказа испорчен, наклейки целы
        /// </summary>
        OrderMessedStickerIntact = 26,
        /// <summary>
        /// Заказ испорчен, наклейки повреждены
        /// </summary>
        OrderMessedStickerDamaged = 27,
        /// <summary>
        /// Клиент передумал после получения
        /// </summary>
        ClientChangedMindAfterReceiving = 28,
        /// <summary>
        /// Превышен срок выполнения
        /// </summary>
        OrderFulfillmentExceeded = 90,
    }
}
