/*
 * Declares the synchronous calls a caller makes to the delivery REST API: listing places and
 * finding a place id for a department, then creating, reading, updating and cancelling orders and
 * reading an order's status or courier.
 */
using System;
using System.Collections.Generic;
using Client.MasterDelivery.Enums;
using Client.MasterDelivery.Models;
using Client.MasterDelivery.Models.Courier;
using Client.MasterDelivery.Models.Order;

namespace Client.MasterDelivery.Interfaces
{
    /// <summary>
    /// Клиент REST API Мастер доставки
    /// </summary>
    public interface IMasterDeliveryClient
    {
        Guid? CreateOrder(RequestOrderEntity order);
        ResponseOrderEntity GetOrder(Guid orderId);
        StatusOrder? CheckOrderStatus(Guid orderId);
        Courier GetCourier(Guid orderId);
        List<Places> GetPlaces();
        Guid? GetPlaceId(string DepartmentId);
        bool UpdateOrder(Guid orderId, UpdateOrderEntity order);
        bool CancelOrder(Guid orderId, CancelCode cancelCode, string cancelReason);
    }
}
