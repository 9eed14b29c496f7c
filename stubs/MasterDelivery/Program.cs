// Заглушка сервера Мастер доставки: не настоящий сервис, только для тестов и примера.
// dotnet run --project stubs/MasterDelivery -- --urls http://127.0.0.1:5080 --token secret
MasterDelivery.Stub.StubServer.Build(args).Run();
