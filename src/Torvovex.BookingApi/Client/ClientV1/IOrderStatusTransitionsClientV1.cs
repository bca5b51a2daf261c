namespace Torvovex.BookingApi.ClientV1
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IOrderStatusTransitionsClientV1 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Returns an order status transition by its ID.
        /// (orderStatusTransitions.GetOrderStatusTransition)
        /// </summary>
        /// <param name="id">Unique identifier of an order status transition</param>
        /// <param name="includeStatus">When true, order status will be included in the
        /// response
        /// (includeStatus)</param>
        /// <param name="includeTransition">When true, order transition will be included in the
        /// response
        /// (includeTransition)</param>
        /// <returns>A result object with order status transition returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.OrderStatusTransitionGetModelResponseModel> GetOrderStatusTransitionAsync(long id, bool? includeStatus = default, bool? includeTransition = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns a list of order status transitions.
        /// (orderStatusTransitions.GetOrderStatusTransitions)
        /// </summary>
        /// <param name="includeStatus">When true, order status will be included in the
        /// response
        /// (includeStatus)</param>
        /// <param name="includeTransition">When true, order transition will be included in the
        /// response
        /// (includeTransition)</param>
        /// <returns>A result object with list of order status transitions returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.OrderStatusTransitionGetModelListResponseModel> GetOrderStatusTransitionsAsync(bool? includeStatus = default, bool? includeTransition = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
