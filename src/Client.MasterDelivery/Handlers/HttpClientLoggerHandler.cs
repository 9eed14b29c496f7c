/*
 * Message handler that passes each request unchanged to the inner handler; it adds no logging or
 * other behavior itself.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Client.MasterDelivery.Handlers
{
    public class HttpClientLoggerHandler : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
            CancellationToken cancellationToken)
        {
            return base.SendAsync(request, cancellationToken);
        }
    }
}
