/*
 * Integration tests that run each client operation over HTTP against the in-process stub server,
 * which StubServerFixture starts once and shares across the class. xUnit creates a new class
 * instance per test, so each test resolves a fresh client with its own cache, while all of them
 * share the stub's in-memory order store. Each test creates its own order with a new OrderId, so
 * results don't depend on other tests. The last two tests build their own clients to check a
 * rejected token and a request that gets no reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Client.MasterDelivery.Enums;
using Client.MasterDelivery.Extensions;
using Client.MasterDelivery.Interfaces;
using Client.MasterDelivery.Models;
using Client.MasterDelivery.Models.Order;
using Xunit;

namespace Client.MasterDelivery.Tests
{
    public class MasterDeliveryClientTests : IClassFixture<StubServerFixture>
    {
        /// <summary>
        /// The stub answers 422 to any order whose PlaceId is not among its places.json ids, so
        /// this value has to be one of them.
        /// </summary>
        private static readonly Guid PlaceId = Guid.Parse("0f8d6c1e-3a52-4c3b-9a11-5d2b7e4a9c01");
        private readonly StubServerFixture _stub;
        private readonly IMasterDeliveryClient _client;

        public MasterDeliveryClientTests(StubServerFixture stub)
        {
            _stub = stub;
            // A client per test instance keeps the GetPlaces cache from carrying over between
            // tests.
            _client = stub.Client();
        }

        /// <summary>
        /// Products use the unit price, and the first test expects TotalPrice to be quantity times
        /// that price: 2 × 50000 = 100000.
        /// </summary>
        private static RequestOrderEntity NewOrder() => new RequestOrderEntity
        {
            PlaceId = PlaceId,
            OrderId = Guid.NewGuid(),
            Cost = new Cost { CostValue = 130000 },
            PersonCount = 2,
            Products = new List<Product> { new Product("Пицца", 2, 50000), new Product("Морс", 1, 30000) },
            Customer = new Customer { Name = "Иван Петров", Phone = "+79990000000" },
            Delivery = new Delivery { ExpectedTime = DateTime.UtcNow.AddHours(1), PaymentMethod = PaymentMethod.Card, Street = "Тверская" }
        };

        [Fact]
        public void CreateOrder_ThenGetOrder_ReturnsWhatWasSent()
        {
            var request = NewOrder();

            var id = _client.CreateOrder(request);
            var order = _client.GetOrder(id.Value);

            Assert.Equal(id, order.Id);
            Assert.Equal(request.OrderId, order.OrderId);
            Assert.Equal(PlaceId, order.PlaceId);
            Assert.Equal(StatusOrder.OrderCreated, order.Status);
            Assert.Equal(130000, order.Cost.CostValue);
            Assert.Equal("Иван Петров", order.Customer.Name);
            Assert.Equal("Тверская", order.Delivery.Street);
            // TotalPrice is compared as long, hence the L suffixes in the expected tuples.
            Assert.Equal(new[] { ("Пицца", 2, 100000L), ("Морс", 1, 30000L) },
                order.Products.Select(x => (x.Name, x.Quantity, x.TotalPrice)));
        }

        [Fact]
        public void CheckOrderStatus_ReadsPostedOrderAsCourierAccepted()
        {
            var id = _client.CreateOrder(NewOrder()).Value;
            Assert.Equal(StatusOrder.OrderCreated, _client.CheckOrderStatus(id));

            // The stub stores OrderPosted unchanged (the courier test sees that raw name), so the
            // expected CourierAccepted comes from how the client reads the status.
            _client.UpdateOrder(id, new UpdateOrderEntity { Status = StatusOrder.OrderPosted });

            Assert.Equal(StatusOrder.CourierAccepted, _client.CheckOrderStatus(id));
        }

        [Fact]
        public void GetCourier_ReturnsEachOrdersOwnCourier()
        {
            var first = _client.CreateOrder(NewOrder()).Value;
            // The stub hands out couriers round-robin from one counter, and tests of a class run
            // one at a time, so these consecutive orders get neighbouring couriers and distinct
            // CourierIds.
            var second = _client.CreateOrder(NewOrder()).Value;
            _client.UpdateOrder(second, new UpdateOrderEntity { Status = StatusOrder.OrderPosted });

            var firstCourier = _client.GetCourier(first);
            var secondCourier = _client.GetCourier(second);

            Assert.NotEqual(firstCourier.CourierId, secondCourier.CourierId);
            // The stub fills OrderStatus with the enum name of the order's status, so nameof gives
            // the expected string.
            Assert.Equal((first, nameof(StatusOrder.OrderCreated)), (firstCourier.OrderId, firstCourier.OrderStatus));
            Assert.Equal((second, nameof(StatusOrder.OrderPosted)), (secondCourier.OrderId, secondCourier.OrderStatus));
            Assert.NotNull(firstCourier.CourierName);
            Assert.NotNull(firstCourier.Passport.Number);
            Assert.NotNull(firstCourier.Vehicle.LicensePlate);
        }

        [Fact]
        public void UpdateOrder_ChangesTheOrder()
        {
            var id = _client.CreateOrder(NewOrder()).Value;

            // No customer fields are sent; the stub keeps the stored values where an update field
            // is null, so the customer name must still read "Иван Петров" afterwards.
            var updated = _client.UpdateOrder(id, new UpdateOrderEntity
            {
                Status = StatusOrder.OrderConfirmed,
                PaymentStatus = PaymentStatus.OrderIsPaid,
                Cost = 150000,
                Comment = "Позвонить заранее"
            });

            var order = _client.GetOrder(id);
            Assert.True(updated);
            Assert.Equal(StatusOrder.OrderConfirmed, order.Status);
            Assert.Equal(PaymentStatus.OrderIsPaid, order.PaymentStatus);
            Assert.Equal(150000, order.Cost.CostValue);
            Assert.Equal("Позвонить заранее", order.Comment);
            Assert.Equal("Иван Петров", order.Customer.Name);
        }

        [Fact]
        public void CancelOrder_CancelsWithCodeAndReason()
        {
            var id = _client.CreateOrder(NewOrder()).Value;

            // The stub answers the DELETE with 204 No Content, which the test expects the client
            // to report as true.
            var cancelled = _client.CancelOrder(id, CancelCode.PlaceIsClosed, "Закрыто на ремонт");

            var order = _client.GetOrder(id);
            Assert.True(cancelled);
            Assert.Equal(StatusOrder.OrderCancelled, order.Status);
            Assert.Equal(CancelCode.PlaceIsClosed, order.CancelCode);
            Assert.Equal("Закрыто на ремонт", order.CancelReason);
        }

        [Fact]
        public void GetPlaces_ReturnsPlacesAndCachesThem()
        {
            var places = _client.GetPlaces();

            Assert.Equal(new[] { "101", "102" }, places.Select(x => x.MerchantPlaceId));
            // Assert.Same checks reference equality: the second call must give back the very same
            // list instance, which shows it came from the cache.
            Assert.Same(places, _client.GetPlaces());
        }

        [Fact]
        public void GetPlaceId_FindsPlaceByDepartment()
        {
            // "102" is one of the MerchantPlaceIds the places test expects; "999" matches none and
            // must give null.
            Assert.Equal(Guid.Parse("5a9e3b7c-2d41-4e8f-b6a0-1c3d5e7f9a02"), _client.GetPlaceId("102"));
            Assert.Null(_client.GetPlaceId("999"));
        }

        [Fact]
        public void WrongToken_FailsTheCall()
        {
            // The stub's middleware answers 401 to every path with a different token, and the two
            // calls pin down different failure handling: GetOrder throws, while GetPlaces returns
            // null.
            var client = _stub.Client("wrong");

            Assert.Throws<HttpRequestException>(() => client.GetOrder(Guid.NewGuid()));
            Assert.Null(client.GetPlaces());
        }

        [Fact]
        public async Task TimedOutCall_ThrowsInsteadOfReturningNothing()
        {
            // Port 0 makes the OS choose a free port. The listener never accepts or replies, so
            // the request can only end by the client's timeout.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                var client = new MasterDeliveryConfig { Server = $"http://127.0.0.1:{((IPEndPoint)silent.LocalEndpoint).Port}/" }
                    .GetClient(TimeSpan.FromMilliseconds(500));

                // ThrowsAnyAsync also accepts derived types such as TaskCanceledException, not
                // only OperationCanceledException itself.
                await Assert.ThrowsAnyAsync<OperationCanceledException>(() =>
                    client.Execute<ResponseOrderEntity>($"public/v1/orders/{Guid.NewGuid()}", HttpMethod.Get));
            }
            finally
            {
                // Stopping in finally frees the port even when the assertion fails.
                silent.Stop();
            }
        }
    }
}
