// Пример вызывающего кода: собирает клиент в Autofac и выполняет все задачи по порядку.
// dotnet run --project examples/Client.MasterDelivery.Example -- <server> <token> <department>
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Client.MasterDelivery;
using Client.MasterDelivery.Enums;
using Client.MasterDelivery.Extensions;
using Client.MasterDelivery.Interfaces;
using Client.MasterDelivery.Models;
using Client.MasterDelivery.Models.Order;
using LazyCache;
using Newtonsoft.Json;
using Serilog;

// The program needs three positional arguments: the server base address, the bearer token, and a
// department id that is later looked up to find the place for the order.
if (args.Length < 3)
{
    Console.WriteLine("Usage: Client.MasterDelivery.Example <server> <token> <department>");
    return 1;
}

var builder = new ContainerBuilder();
builder.RegisterModule<MasterDeliveryClientModule>();
builder.RegisterInstance<ILogger>(new LoggerConfiguration().WriteTo.Console().CreateLogger());
builder.RegisterInstance<IAppCache>(new CachingService());
// Only Server and Token come from the arguments; the department is used later, in the place
// lookup.
builder.RegisterInstance(new MasterDeliveryConfig { Server = args[0], Token = args[1] });
var client = builder.Build().Resolve<IMasterDeliveryClient>();

// GetPlaces can return null (the wrong-token test expects null on a failed call), so an empty list
// stands in and the line just prints "Places: ".
var places = client.GetPlaces() ?? new List<Places>();
Console.WriteLine($"Places: {string.Join("; ", places.Select(x => $"{x.MerchantPlaceId} {x.Name} ({x.Id})"))}");

var placeId = client.GetPlaceId(args[2]);
// Without a place id no order can be created, so the program exits with code 1 here.
if (placeId is null)
{
    Console.WriteLine($"No place for department {args[2]}");
    return 1;
}
Console.WriteLine($"Place id of department {args[2]}: {placeId}");

// Cost 130000 equals the product lines: 2 × 50000 + 1 × 30000. Calling Value throws
// InvalidOperationException if CreateOrder gives null.
var orderId = client.CreateOrder(new RequestOrderEntity
{
    PlaceId = placeId.Value,
    OrderId = Guid.NewGuid(),
    Cost = new Cost { CostValue = 130000 },
    PersonCount = 2,
    Products = new List<Product> { new Product("Пицца Маргарита", 2, 50000), new Product("Морс", 1, 30000) },
    Customer = new Customer { Name = "Иван Петров", Phone = "+79990000000" },
    Delivery = new Delivery { ExpectedTime = DateTime.UtcNow.AddHours(1), PaymentMethod = PaymentMethod.Card, Region = "Москва", Street = "Тверская", HouseNumber = "7" }
}).Value;
Console.WriteLine($"Created order: {orderId}");
Console.WriteLine($"Order: {client.GetOrder(orderId).ToJson(Formatting.Indented)}");
Console.WriteLine($"Status: {client.CheckOrderStatus(orderId)}");
Console.WriteLine($"Courier: {client.GetCourier(orderId).ToJson(Formatting.Indented)}");

// The tests expect the next CheckOrderStatus to report CourierAccepted rather than OrderPosted.
var updated = client.UpdateOrder(orderId, new UpdateOrderEntity { Status = StatusOrder.OrderPosted, Cost = 130000, PersonCount = 2 });
Console.WriteLine($"Updated: {updated}, status: {client.CheckOrderStatus(orderId)}");

var cancelled = client.CancelOrder(orderId, CancelCode.ClientChangedMindBeforeReceiving, "Клиент передумал");
Console.WriteLine($"Cancelled: {cancelled}, status: {client.CheckOrderStatus(orderId)}");
return 0;
