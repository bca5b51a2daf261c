namespace Torvovex.BookingApi.ClientV1
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IOrderTransitionChangeReasonsClientV1 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Returns an order transition change reason by its ID.
        /// (orderTransitionChangeReasons.GetOrderTransitionChangeReason)
        /// </summary>
        /// <param name="id">Unique identifier of an order transition change reason</param>
        /// <returns>A result object with order transition change reason returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.OrderTransitionChangeReasonGetModelResponseModel> GetOrderTransitionChangeReasonAsync(long id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Deletes an order transition change reason by its Id
        /// (orderTransitionChangeReasons.DeleteOrderTransitionChangeReason)
        /// </summary>
        /// <param name="id">Unique identifier of a booking</param>
        /// <returns>A result object with Boolean returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.BooleanResponseModel> DeleteOrderTransitionChangeReasonAsync(long id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns a list of order transition change reasons.
        /// (orderTransitionChangeReasons.GetOrderTransitionChangeReasons)
        /// </summary>
        /// <param name="isCancellation">Only return cancelation transitions</param>
        /// <returns>A result object with list of order transition change reasons returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.OrderTransitionChangeReasonGetModelListResponseModel> GetOrderTransitionChangeReasonsAsync(bool? isCancellation = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Adds a order transition change reason and returns the created order transition change
        /// status
        /// (orderTransitionChangeReasons.CreateOrderTransitionChangeReason)
        /// </summary>
        /// <returns>A result object with order transition change reason returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.OrderTransitionChangeReasonGetModelResponseModel> CreateOrderTransitionChangeReasonAsync(Torvovex.BookingApi.ClientV1.OrderTransitionChangeReasonCreateModel body = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
