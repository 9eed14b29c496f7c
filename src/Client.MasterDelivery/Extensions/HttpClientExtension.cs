/*
 * Sends JSON requests and reads JSON replies for the delivery client, logging both sides through
 * an optional Serilog logger. Execute serializes the body with ToJson, sends it, has
 * LogResponseMessage log the reply, then returns the deserialized body or throws. GetClient builds
 * the authenticated HttpClient that Execute runs on.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using Client.MasterDelivery.Models;

namespace Client.MasterDelivery.Extensions
{
    public static class HttpClientExtension
    {
        /// <summary>
        /// Serilog message templates; the names in braces bind in order to the arguments passed to
        /// Information or Error.
        /// </summary>
        private static readonly string _templateRequestString = "Request: {RestAction} called {RequestUri}.\r\nBody: {Content}";
        private static readonly string _templateResponseString = "Response: {RestAction} called {RequestUri}. HttpStatus: {StatusCode}.\r\nBody: {Content}";

        /// <summary>
        /// Выполняет запрос на указанный URL HttpMethod.Get, HttpMethod.Post, HttpMethod.Delete, HttpMethod.Put
        /// </summary>
        public static async Task<T> Execute<T>(this HttpClient client, string path, HttpMethod method, 
            object content = null, ILogger logger = null)
        {
            // Serialized before the null check, so a call without content logs its body as the
            // text null.
            var jsonContent = content.ToJson(Formatting.Indented);
            
            // The path is appended to the base address as text, so a base address with a path part
            // needs a trailing slash to keep the segments apart.
            var message = new HttpRequestMessage
            {
                RequestUri = new Uri($"{client.BaseAddress}{path}"),
                Method = method
            };
            
            if (content != null)
                message.Content = new StringContent(jsonContent, Encoding.UTF8, "application/json");

            try
            {
                logger?.Information(_templateRequestString, message.Method, message.RequestUri.AbsoluteUri, jsonContent);
                var response = await client.SendAsync(message);
                
                LogResponseMessage(response, message, logger);
                    
                // The body is read a second time after logging; SendAsync buffers the whole
                // response by default, so both reads see the same text.
                var result = await response.Content.ReadAsStringAsync();
                    
                if (response.IsSuccessStatusCode)
                {
                    // A 204 has no body, so true is converted to T, which works when T is bool or
                    // object; other 2xx bodies are deserialized.
                    return response.StatusCode == HttpStatusCode.NoContent 
                        ? (T) Convert.ChangeType(true, typeof(T)) 
                        : JsonConvert.DeserializeObject<T>(result, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore});
                }

                // A non-success status throws with the response body as the message, which the
                // catch below logs and rethrows.
                throw new HttpRequestException(result);
            }
            catch (HttpRequestException e)
            {
                logger?.Error(e, "При выполнении запроса произошел сбой: " + e.Message);
                throw; 
            }
            catch (Exception e)
            {
                logger?.Error(e, "При выполнении запроса произошел не предвиденный сбой: " + e.Message);
                throw;
            }
        }

        public static HttpClient GetClient(this MasterDeliveryConfig config, TimeSpan timeout)
        {
            var httpClient = new HttpClient
            {
                Timeout = timeout,
                BaseAddress = new Uri(config.Server),
                DefaultRequestHeaders = { Authorization = new AuthenticationHeaderValue("Bearer", config.Token) } 
            };
            
            return httpClient;
        }
        
        private static void LogResponseMessage(HttpResponseMessage responseMessage, HttpRequestMessage requestMessage = null, ILogger logger = null)
        {
            if (responseMessage.IsSuccessStatusCode)
            {
                // ToJson on the body string writes it as a quoted JSON string with escapes, not as
                // parsed JSON.
                logger?.Information(_templateResponseString, requestMessage.Method.Method, requestMessage.RequestUri.AbsoluteUri, responseMessage.StatusCode, responseMessage.Content.ReadAsStringAsync().Result.ToJson(Formatting.Indented));
            }
            else
            {
                logger?.Error(_templateResponseString, requestMessage.Method.Method, requestMessage.RequestUri.AbsoluteUri, responseMessage.StatusCode, responseMessage.Content.ReadAsStringAsync().Result.ToJson(Formatting.Indented));
            }
        }
        
        private static string CombineAddress(this HttpClient client, Uri uri)
        {
            if (uri.IsAbsoluteUri)
            {
                return uri.AbsoluteUri;
            }

            if (client == null || client.BaseAddress == null)
            {
                return uri.AbsoluteUri;
            }

            return $"{client.BaseAddress.AbsoluteUri}{uri}";
        }
    }
}
