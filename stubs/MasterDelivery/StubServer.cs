// Заглушка сервера Мастер доставки: не настоящий сервис, только для тестов и примера.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Client.MasterDelivery.Enums;
using Client.MasterDelivery.Models;
using Client.MasterDelivery.Models.Courier;
using Client.MasterDelivery.Models.Order;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;

namespace MasterDelivery.Stub
{
    /// <summary>
    /// Заглушка REST API Мастер доставки: точки из places.json, курьеры из couriers.json, заказы в памяти.
    /// </summary>
    public static class StubServer
    {
        public static WebApplication Build(string[] args)
        {
            var app = WebApplication.Create(args);
            var token = app.Configuration["token"] ?? throw new ArgumentException("--token is required");
            var places = Load<List<Places>>("places.json");
            var couriers = Load<List<Courier>>("couriers.json");
            var orders = new ConcurrentDictionary<Guid, ResponseOrderEntity>();
            var orderCouriers = new ConcurrentDictionary<Guid, Courier>();
            var nextCourier = -1;

            app.Use(async (context, next) =>
            {
                if (context.Request.Headers.Authorization != $"Bearer {token}")
                    context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                else
                    await next();
            });

            app.MapGet("public/v1/merchant/places", () => Json(places));

            app.MapPost("public/v1/orders", async (HttpRequest request) =>
            {
                var order = await Read<RequestOrderEntity>(request);
                if (places.All(x => x.Id != order.PlaceId))
                {
                    var error = new Error { loc = new[] { "body", "place_id" }, msg = "Unknown place", type = "value_error" };
                    return Json(new ErrorResponse { Errors = new List<object> { error } }, StatusCodes.Status422UnprocessableEntity);
                }

                var now = DateTime.UtcNow;
                var stored = new ResponseOrderEntity
                {
                    Id = Guid.NewGuid(),
                    OrderId = order.OrderId,
                    PlaceId = order.PlaceId,
                    Status = StatusOrder.OrderCreated,
                    PaymentStatus = PaymentStatus.OrderIsNotPaid,
                    Cost = order.Cost,
                    Customer = order.Customer,
                    PersonCount = order.PersonCount,
                    Comment = order.Comment,
                    IsForceStart = order.IsForceStart,
                    Delivery = order.Delivery,
                    Products = order.Products,
                    AdditionalServices = order.AdditionalServices,
                    CreatedAt = now,
                    UpdatedAt = now
                };
                orderCouriers[stored.Id] = couriers[Interlocked.Increment(ref nextCourier) % couriers.Count];
                orders[stored.Id] = stored;
                return Json(stored);
            });

            app.MapGet("public/v1/orders/{id:guid}", (Guid id) =>
                orders.TryGetValue(id, out var order) ? Json(order) : Results.NotFound());

            app.MapGet("public/v1/orders/{id:guid}/courier", (Guid id) =>
            {
                if (!orders.TryGetValue(id, out var order)) return Results.NotFound();

                var courier = orderCouriers[id];
                return Json(new Courier
                {
                    OrderId = id,
                    CourierId = courier.CourierId,
                    OrderStatus = order.Status.ToString(),
                    CourierName = courier.CourierName,
                    PhoneNumber = courier.PhoneNumber,
                    Location = courier.Location,
                    Passport = courier.Passport,
                    Vehicle = courier.Vehicle
                });
            });

            app.MapPatch("public/v1/orders/{id:guid}", async (Guid id, HttpRequest request) =>
            {
                if (!orders.TryGetValue(id, out var order)) return Results.NotFound();

                var update = await Read<UpdateOrderEntity>(request);
                order.Status = update.Status ?? order.Status;
                order.PaymentStatus = update.PaymentStatus ?? order.PaymentStatus;
                order.Cost = new Cost { CostValue = update.Cost, AdditionalCost = update.AdditionalCost, ChangeCost = update.ChangeCost };
                order.Customer = new Customer
                {
                    Name = update.CustomerName ?? order.Customer?.Name,
                    Phone = update.CustomerPhone ?? order.Customer?.Phone,
                    Email = update.CustomerEmail ?? order.Customer?.Email
                };
                order.PersonCount = update.PersonCount;
                order.Comment = update.Comment ?? order.Comment;
                order.CancelCode = update.CancelCode ?? order.CancelCode;
                order.CancelReason = update.CancelReason ?? order.CancelReason;
                order.UpdatedAt = DateTime.UtcNow;
                return Json(order);
            });

            app.MapDelete("public/v1/orders/{id:guid}", async (Guid id, HttpRequest request) =>
            {
                if (!orders.TryGetValue(id, out var order)) return Results.NotFound();

                var cancel = await Read<CancelOrderEntity>(request);
                order.Status = StatusOrder.OrderCancelled;
                order.CancelCode = cancel.CancelCode;
                order.CancelReason = cancel.CancelReason;
                order.UpdatedAt = DateTime.UtcNow;
                return Results.NoContent();
            });

            return app;
        }

        private static T Load<T>(string file) =>
            JsonConvert.DeserializeObject<T>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, file)));

        private static async Task<T> Read<T>(HttpRequest request) =>
            JsonConvert.DeserializeObject<T>(await new StreamReader(request.Body).ReadToEndAsync());

        private static IResult Json(object value, int statusCode = StatusCodes.Status200OK) =>
            Results.Content(JsonConvert.SerializeObject(value), "application/json", null, statusCode);
    }
}
