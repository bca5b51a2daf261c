/*
 * Calls the v2 order transition change reason endpoints to read one by id, list them, create one
 * and delete one. Each call passes the method, path, body and token to the base SendAsync.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Torvovex.BookingApi.Client;

namespace Torvovex.BookingApi.ClientV2
{
    public class OrderTransitionChangeReasonsClientV2 : BookingApiClientBase, IOrderTransitionChangeReasonsClientV2
    {
        public OrderTransitionChangeReasonsClientV2(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient) { }

        public Task<OrderTransitionChangeReasonGetModelResponseModel> GetOrderTransitionChangeReasonAsync(long id, CancellationToken cancellationToken = default) =>
            SendAsync<OrderTransitionChangeReasonGetModelResponseModel>(HttpMethod.Get, $"api/v2/orderTransitionChangeReasons/{id}", null, cancellationToken);

        /// <summary>
        /// Unlike the delete calls in the other v2 clients, this one returns a typed result whose
        /// data flag is read from the response body.
        /// </summary>
        public Task<BooleanResponseModel> DeleteOrderTransitionChangeReasonAsync(long id, CancellationToken cancellationToken = default) =>
            SendAsync<BooleanResponseModel>(HttpMethod.Delete, $"api/v2/orderTransitionChangeReasons/{id}", null, cancellationToken);

        /// <summary>
        /// The isCancellation filter is handed to SendAsync as a named query pair, and its value is
        /// null unless the caller sets it.
        /// </summary>
        public Task<OrderTransitionChangeReasonGetModelListResponseModel> GetOrderTransitionChangeReasonsAsync(bool? isCancellation = null, CancellationToken cancellationToken = default) =>
            SendAsync<OrderTransitionChangeReasonGetModelListResponseModel>(HttpMethod.Get, "api/v2/orderTransitionChangeReasons", null, cancellationToken,
                ("isCancellation", isCancellation));

        public Task<OrderTransitionChangeReasonGetModelResponseModel> CreateOrderTransitionChangeReasonAsync(OrderTransitionChangeReasonCreateModel body = null, CancellationToken cancellationToken = default) =>
            SendAsync<OrderTransitionChangeReasonGetModelResponseModel>(HttpMethod.Post, "api/v2/orderTransitionChangeReasons", body, cancellationToken);
    }
}
