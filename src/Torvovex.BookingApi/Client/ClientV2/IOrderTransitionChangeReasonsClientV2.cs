using System.Threading.Tasks;

namespace Torvovex.BookingApi.ClientV2
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Generated http client with interface.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IOrderTransitionChangeReasonsClientV2 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Get booking order transition change reason
        /// </summary>
        /// <param name="id">Booking order transition reason identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<OrderTransitionChangeReasonGetModelResponseModel> GetOrderTransitionChangeReasonAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Delete booking order transition change reason
        /// </summary>
        /// <param name="id">Booking order transition reason identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<BooleanResponseModel> DeleteOrderTransitionChangeReasonAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Get booking order transition reasons
        /// </summary>
        /// <param name="isCancellation">Include only cancellation relate reasons</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<OrderTransitionChangeReasonGetModelListResponseModel> GetOrderTransitionChangeReasonsAsync(bool? isCancellation = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Create booking order transition change reason
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<OrderTransitionChangeReasonGetModelResponseModel> CreateOrderTransitionChangeReasonAsync(OrderTransitionChangeReasonCreateModel body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }
}
