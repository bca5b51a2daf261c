/*
 * Reads v2 order status transitions, one by id or all; apart from v2 in the path it sends the same
 * requests as the v1 client, with the same two optional include flags.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Torvovex.BookingApi.Client;

namespace Torvovex.BookingApi.ClientV2
{
    public class OrderStatusTransitionsClientV2 : BookingApiClientBase, IOrderStatusTransitionsClientV2
    {
        public OrderStatusTransitionsClientV2(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient) { }

        /// <summary>
        /// Flags left null are left out; includeTransition: false still sends
        /// includeTransition=false.
        /// </summary>
        public Task<OrderStatusTransitionGetModelResponseModel> GetOrderStatusTransitionAsync(long id, bool? includeStatus = default, bool? includeTransition = default, CancellationToken cancellationToken = default) =>
            SendAsync<OrderStatusTransitionGetModelResponseModel>(HttpMethod.Get, $"api/v2/orderStatusTransitions/{id}", null, cancellationToken,
                ("includeStatus", includeStatus), ("includeTransition", includeTransition));

        /// <summary>
        /// Expects 200 with the list model; any other status throws BookingApiException.
        /// </summary>
        public Task<OrderStatusTransitionGetModelListResponseModel> GetOrderStatusTransitionsAsync(bool? includeStatus = default, bool? includeTransition = default, CancellationToken cancellationToken = default) =>
            SendAsync<OrderStatusTransitionGetModelListResponseModel>(HttpMethod.Get, "api/v2/orderStatusTransitions", null, cancellationToken,
                ("includeStatus", includeStatus), ("includeTransition", includeTransition));
    }
}
