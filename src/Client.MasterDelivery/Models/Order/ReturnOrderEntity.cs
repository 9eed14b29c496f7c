namespace Client.MasterDelivery.Models.Order
{
    /// <summary>
    /// Вернуть обновленный заказ со стороны Мастер доставки
    /// </summary>
    public class ReturnOrderEntity
    {
    }
}
