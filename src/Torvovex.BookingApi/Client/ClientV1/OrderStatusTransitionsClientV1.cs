/*
 * Reads v1 order status transitions, one by id or all, with two optional flags that add the status
 * and the transition to each result.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Torvovex.BookingApi.Client;

namespace Torvovex.BookingApi.ClientV1
{
    public class OrderStatusTransitionsClientV1 : BookingApiClientBase, IOrderStatusTransitionsClientV1
    {
        public OrderStatusTransitionsClientV1(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient) { }

        /// <summary>
        /// A flag left null is not sent; true adds includeStatus=true, for example
        /// api/v1/orderStatusTransitions/7?includeStatus=true.
        /// </summary>
        public Task<OrderStatusTransitionGetModelResponseModel> GetOrderStatusTransitionAsync(long id, bool? includeStatus = default, bool? includeTransition = default, CancellationToken cancellationToken = default) =>
            SendAsync<OrderStatusTransitionGetModelResponseModel>(HttpMethod.Get, $"api/v1/orderStatusTransitions/{id}", null, cancellationToken,
                ("includeStatus", includeStatus), ("includeTransition", includeTransition));

        /// <summary>
        /// The same two flags as the single read, applied to the whole list.
        /// </summary>
        public Task<OrderStatusTransitionGetModelListResponseModel> GetOrderStatusTransitionsAsync(bool? includeStatus = default, bool? includeTransition = default, CancellationToken cancellationToken = default) =>
            SendAsync<OrderStatusTransitionGetModelListResponseModel>(HttpMethod.Get, "api/v1/orderStatusTransitions", null, cancellationToken,
                ("includeStatus", includeStatus), ("includeTransition", includeTransition));
    }
}
