/*
 * Calls the v1 order-segment endpoints, which sit under a booking and an order: read one or all
 * segments, add, replace or delete one. Reads and writes answer 200 with a segment model or list;
 * delete expects 204.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Torvovex.BookingApi.Client;

namespace Torvovex.BookingApi.ClientV1
{
    public class OrderSegmentsClientV1 : BookingApiClientBase, IOrderSegmentsClientV1
    {
        public OrderSegmentsClientV1(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient) { }

        /// <summary>
        /// Here the booking id is a string and comes after the order id; it is escaped so that a
        /// character like '/' or '?' stays inside its path segment instead of changing the route.
        /// </summary>
        public Task<OrderSegmentGetModelResponseModel> GetOrderSegmentAsync(long bookingOrderId, long id, string bookingId, CancellationToken cancellationToken = default) =>
            SendAsync<OrderSegmentGetModelResponseModel>(HttpMethod.Get, $"api/v1/bookings/{Uri.EscapeDataString(bookingId)}/orders/{bookingOrderId}/segments/{id}", null, cancellationToken);

        /// <summary>
        /// Sends PUT with the update model as JSON; a null body sends no content.
        /// </summary>
        public Task<OrderSegmentGetModelResponseModel> UpdateOrderSegmentAsync(long bookingId, long bookingOrderId, long id, OrderSegmentUpdateModel body = default, CancellationToken cancellationToken = default) =>
            SendAsync<OrderSegmentGetModelResponseModel>(HttpMethod.Put, $"api/v1/bookings/{bookingId}/orders/{bookingOrderId}/segments/{id}", body, cancellationToken);

        public Task DeleteOrderSegmentAsync(long bookingId, long bookingOrderId, long id, CancellationToken cancellationToken = default) =>
            SendAsync(HttpMethod.Delete, $"api/v1/bookings/{bookingId}/orders/{bookingOrderId}/segments/{id}", null, cancellationToken);

        public Task<OrderSegmentGetModelListResponseModel> GetOrderSegmentsAsync(long bookingOrderId, string bookingId, CancellationToken cancellationToken = default) =>
            SendAsync<OrderSegmentGetModelListResponseModel>(HttpMethod.Get, $"api/v1/bookings/{Uri.EscapeDataString(bookingId)}/orders/{bookingOrderId}/segments", null, cancellationToken);

        /// <summary>
        /// Posts to the order's segments collection; the new segment comes back in the response
        /// model.
        /// </summary>
        public Task<OrderSegmentGetModelResponseModel> AddOrderSegmentAsync(long bookingId, long bookingOrderId, OrderSegmentCreateModel body = default, CancellationToken cancellationToken = default) =>
            SendAsync<OrderSegmentGetModelResponseModel>(HttpMethod.Post, $"api/v1/bookings/{bookingId}/orders/{bookingOrderId}/segments", body, cancellationToken);
    }
}
