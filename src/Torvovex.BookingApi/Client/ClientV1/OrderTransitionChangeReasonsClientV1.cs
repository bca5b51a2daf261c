/*
 * Reads, creates and deletes v1 change reasons for order transitions; every call here, the delete
 * too, expects 200 with a JSON model.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Torvovex.BookingApi.Client;

namespace Torvovex.BookingApi.ClientV1
{
    public class OrderTransitionChangeReasonsClientV1 : BookingApiClientBase, IOrderTransitionChangeReasonsClientV1
    {
        public OrderTransitionChangeReasonsClientV1(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient) { }

        public Task<OrderTransitionChangeReasonGetModelResponseModel> GetOrderTransitionChangeReasonAsync(long id, CancellationToken cancellationToken = default) =>
            SendAsync<OrderTransitionChangeReasonGetModelResponseModel>(HttpMethod.Get, $"api/v1/orderTransitionChangeReasons/{id}", null, cancellationToken);

        /// <summary>
        /// Unlike the 204 deletes of the v2 clients, this delete waits for a 200 answer carrying a
        /// boolean model, and any other status throws.
        /// </summary>
        public Task<BooleanResponseModel> DeleteOrderTransitionChangeReasonAsync(long id, CancellationToken cancellationToken = default) =>
            SendAsync<BooleanResponseModel>(HttpMethod.Delete, $"api/v1/orderTransitionChangeReasons/{id}", null, cancellationToken);

        /// <summary>
        /// isCancellation narrows the list: true or false sends isCancellation=true or
        /// isCancellation=false, and null sends no filter.
        /// </summary>
        public Task<OrderTransitionChangeReasonGetModelListResponseModel> GetOrderTransitionChangeReasonsAsync(bool? isCancellation = null, CancellationToken cancellationToken = default) =>
            SendAsync<OrderTransitionChangeReasonGetModelListResponseModel>(HttpMethod.Get, "api/v1/orderTransitionChangeReasons", null, cancellationToken,
                ("isCancellation", isCancellation));

        /// <summary>
        /// A null body sends the POST with no content.
        /// </summary>
        public Task<OrderTransitionChangeReasonGetModelResponseModel> CreateOrderTransitionChangeReasonAsync(OrderTransitionChangeReasonCreateModel body = null, CancellationToken cancellationToken = default) =>
            SendAsync<OrderTransitionChangeReasonGetModelResponseModel>(HttpMethod.Post, "api/v1/orderTransitionChangeReasons", body, cancellationToken);
    }
}
