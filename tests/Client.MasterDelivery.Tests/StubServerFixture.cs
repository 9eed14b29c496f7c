using System.Linq;
using System.Threading.Tasks;
using Autofac;
using Client.MasterDelivery.Interfaces;
using Client.MasterDelivery.Models;
using LazyCache;
using MasterDelivery.Stub;
using LazyCache.Providers;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Caching.Memory;
using Serilog;
using Xunit;

namespace Client.MasterDelivery.Tests
{
    /// <summary>
    /// Поднимает заглушку Мастер доставки на свободном порту 127.0.0.1 и собирает клиент так, как это делает вызывающий код
    /// (у каждого клиента свой кэш: CachingService() без параметров делит один кэш на всех).
    /// </summary>
    public class StubServerFixture : IAsyncLifetime
    {
        public const string Token = "secret";
        private WebApplication _server;

        public async Task InitializeAsync()
        {
            // Port 0 lets the OS choose a free port. The Warning log level keeps per-request log
            // lines out of the test output.
            _server = StubServer.Build(new[] { "--urls", "http://127.0.0.1:0", "--token", Token, "--Logging:LogLevel:Default", "Warning" });
            await _server.StartAsync();
        }

        public IMasterDeliveryClient Client(string token = Token)
        {
            var builder = new ContainerBuilder();
            builder.RegisterModule<MasterDeliveryClientModule>();
            // A logger with no sinks, so client log output is discarded.
            builder.RegisterInstance<ILogger>(new LoggerConfiguration().CreateLogger());
            builder.RegisterInstance<IAppCache>(new CachingService(new MemoryCacheProvider(new MemoryCache(new MemoryCacheOptions()))));
            // The server address is only known after InitializeAsync has started the server, so
            // Client must not be called before that.
            builder.RegisterInstance(new MasterDeliveryConfig { Server = _server.Urls.First(), Token = token });
            return builder.Build().Resolve<IMasterDeliveryClient>();
        }

        public Task DisposeAsync() => _server.DisposeAsync().AsTask();
    }
}
