/*
 * Synchronous client for the service's public v1 order, courier and place endpoints. Each method
 * builds a relative path and calls Execute on the single HttpClient made in the constructor. It
 * then blocks with GetAwaiter().GetResult(), so HTTP failures reach the caller as exceptions,
 * except in GetPlaces. The place list is cached for two hours under one key, and GetPlaceId
 * searches it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Client.MasterDelivery.Enums;
using Client.MasterDelivery.Extensions;
using Client.MasterDelivery.Interfaces;
using Client.MasterDelivery.Models;
using Client.MasterDelivery.Models.Courier;
using Client.MasterDelivery.Models.Order;
using LazyCache;
using Serilog;

namespace Client.MasterDelivery.Services
{
    public class MasterDeliveryClient : IMasterDeliveryClient
    {
        private readonly HttpClient _client;
        private readonly ILogger _logger;
        private readonly IAppCache _cache;
        
        public MasterDeliveryClient(ILogger logger, IAppCache cache, MasterDeliveryConfig configuration)
        {
            _logger = logger;
            _cache = cache;
            // Every call from this instance shares this HttpClient with its 60-second timeout; a
            // slower call fails with an exception that Execute rethrows.
            _client = configuration.GetClient(TimeSpan.FromSeconds(60));
        }

        /// <summary>
        /// Returns the Id the service assigned, not the caller's OrderId; a null reply body gives
        /// null.
        /// </summary>
        public Guid? CreateOrder(RequestOrderEntity order)
        {
            return _client.Execute<ResponseOrderEntity>
                    ("public/v1/orders", HttpMethod.Post, order, _logger)
                .GetAwaiter()
                .GetResult()?
                .Id;
        }

        public ResponseOrderEntity GetOrder(Guid orderId)
        {
            return _client.Execute<ResponseOrderEntity>
                    ($"public/v1/orders/{orderId}", HttpMethod.Get, logger:_logger)
                .GetAwaiter()
                .GetResult();
        }
        
        /// <summary>
        /// A missing reply body maps to ProblemOrder, and OrderPosted is reported as
        /// CourierAccepted; other statuses pass through unchanged.
        /// </summary>
        public StatusOrder? CheckOrderStatus(Guid orderId)
        {
            var status          = _client.Execute<ResponseOrderEntity>
                    ($"public/v1/orders/{orderId}", HttpMethod.Get, logger:_logger)
                .GetAwaiter()
                .GetResult()?
                .Status ?? StatusOrder.ProblemOrder;
            
            if (status == StatusOrder.OrderPosted) status = StatusOrder.CourierAccepted;
            
            return status;
        }

        public Courier GetCourier(Guid orderId)
        {
            return _client.Execute<Courier>
                    ($"public/v1/orders/{orderId}/courier", HttpMethod.Get, logger:_logger)
                .GetAwaiter()
                .GetResult();
        }

        public List<Places> GetPlaces()
        {
            try
            {
                // The fetch runs only when the Places key is absent or expired; the expiry is set
                // two hours from the fill that stores the list.
                return _cache.GetOrAdd(nameof(Places), () =>
                    {
                        return _client.Execute<List<Places>>
                                ("public/v1/merchant/places", HttpMethod.Get, logger: _logger)
                            .GetAwaiter()
                            .GetResult();
                    },
                    new LazyCacheEntryOptions
                    {
                        AbsoluteExpiration = DateTimeOffset.Now.AddHours(2)
                    });
            }
            catch (Exception e)
            {
                // Any failure, including an HTTP error status, is logged and becomes null, which
                // GetPlaceId treats as no match.
                _logger?.Error(e, e.Message);
                return null;
            }
        }

        public Guid? GetPlaceId(string DepartmentId)
        {
            var places = GetPlaces();
            
            if (places is null) return null;
            
            // Picks the first place whose MerchantPlaceId equals DepartmentId exactly; no match
            // gives null.
            var res = places.FirstOrDefault(x => x.MerchantPlaceId.Equals(DepartmentId));
            
            return res?.Id;
        }

        /// <summary>
        /// Обновить заказ. Обязательно нужно обновлять, если активные курьеры останутся без работы, потому что ПРЕДЗАКАЗ
        /// Необходимо обновлять статус заказа и данные, которые в него входят
        /// </summary>
        public bool UpdateOrder(Guid orderId, UpdateOrderEntity order)
        {
            // The PATCH body is the update entity with nulls dropped. The result is true when the
            // reply yields a non-null value, a 204 included as a boxed true, while error statuses
            // throw.
            return _client.Execute<dynamic>
                       ($"public/v1/orders/{orderId}", new HttpMethod("PATCH"), order, _logger)
                   .GetAwaiter()
                   .GetResult() != null;
        }
        
        /// <summary>
        /// Отменить заказ.
        /// </summary>
        public bool CancelOrder(Guid orderId, CancelCode cancelCode, string cancelReason)
        {
            // DELETE sends the cancel code and reason as a JSON body; a 204 reply becomes true,
            // and any other success body is deserialized as bool.
            return _client.Execute<bool>
                ($"public/v1/orders/{orderId}", HttpMethod.Delete, new CancelOrderEntity()
                {
                    CancelCode = cancelCode,
                    CancelReason = cancelReason
                }, _logger).GetAwaiter().GetResult();
        }
    }
}
