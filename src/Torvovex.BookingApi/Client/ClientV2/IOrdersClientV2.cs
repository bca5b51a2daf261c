using System.Linq;
using System.Threading.Tasks;

namespace Torvovex.BookingApi.ClientV2
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Generated http client with interface.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IOrdersClientV2 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Get booking order
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="id">Order identifier</param>
        /// <param name="includeType">Include order type in response</param>
        /// <param name="includeParticipants">Include participants in response</param>
        /// <param name="includeCancellationPolicies">Include cancellation policies in response</param>
        /// <param name="includeHistory">Include order history in response</param>
        /// <param name="includeSegments">Include flight segments in response</param>
        /// <param name="includeActivities">Include order activities in response</param>
        /// <param name="includeFlightTaxes">Include flight taxes in response</param>
        /// <param name="includeExtraOptions">Include order extra options in response</param>
        /// <param name="includeHotelRooms">Include hotel rooms in response</param>
        /// <param name="includeOrderContactInfo">Include order contact info in response</param>
        /// <param name="includeFlightType">Include flight type in response</param>
        /// <param name="includeNotes">Include order notes in response</param>
        /// <param name="getSupplierUpdatedData">Request order data from supplier if available</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<OrderGetModelResponseModel> GetBookingOrderAsync(long bookingId, long id, bool? includeType = null, bool? includeParticipants = null, bool? includeCancellationPolicies = null, bool? includeHistory = null, bool? includeSegments = null, bool? includeActivities = null, bool? includeFlightTaxes = null, bool? includeExtraOptions = null, bool? includeHotelRooms = null, bool? includeOrderContactInfo = null, bool? includeFlightType = null, bool? includeNotes = null, bool? getSupplierUpdatedData = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Update booking order
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="id">Order identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<OrderGetModelResponseModel> UpdateBookingOrderAsync(long bookingId, long id, OrderUpdateModel body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Delete booking order
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="id">Order identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task DeleteBookingOrderAsync(long bookingId, long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Get booking order from supplier
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="id">Order identifier</param>
        /// <param name="includeType">Include order type in response</param>
        /// <param name="includeParticipants">Include participants in response</param>
        /// <param name="includeCancellationPolicies">Include cancellation policies in response</param>
        /// <param name="includeHistory">Include order history in response</param>
        /// <param name="includeSegments">Include flight segments in response</param>
        /// <param name="includeActivities">Include order activities in response</param>
        /// <param name="includeFlightTaxes">Include flight taxes in response</param>
        /// <param name="includeExtraOptions">Include order extra options in response</param>
        /// <param name="includeHotelRooms">Include hotel rooms in response</param>
        /// <param name="includeOrderContactInfo">Include order contact info in response</param>
        /// <param name="includeFlightType">Include flight type in response</param>
        /// <param name="includeNotes">Include order notes in response</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<OrderGetModelResponseModel> GetOrderFromSupplierAsync(long bookingId, long id, bool? includeType = null, bool? includeParticipants = null, bool? includeCancellationPolicies = null, bool? includeHistory = null, bool? includeSegments = null, bool? includeActivities = null, bool? includeFlightTaxes = null, bool? includeExtraOptions = null, bool? includeHotelRooms = null, bool? includeOrderContactInfo = null, bool? includeFlightType = null, bool? includeNotes = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Get booking orders
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="includeType">Include order type in response</param>
        /// <param name="includeParticipants">Include participants in response</param>
        /// <param name="includeCancellationPolicies">Include cancellation policies in response</param>
        /// <param name="includeHistory">Include order history in response</param>
        /// <param name="includeSegments">Include flight segments in response</param>
        /// <param name="includeActivities">Include order activities in response</param>
        /// <param name="includeFlightTaxes">Include flight taxes in response</param>
        /// <param name="includeExtraOptions">Include order extra options in response</param>
        /// <param name="includeHotelRooms">Include hotel rooms in response</param>
        /// <param name="includeOrderContactInfo">Include order contact info in response</param>
        /// <param name="includeFlightType">Include flight type in response</param>
        /// <param name="includeNotes">Include order notes in response</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<OrderGetModelListResponseModel> GetBookingOrdersAsync(long bookingId, bool? includeType = null, bool? includeParticipants = null, bool? includeCancellationPolicies = null, bool? includeHistory = null, bool? includeSegments = null, bool? includeActivities = null, bool? includeFlightTaxes = null, bool? includeExtraOptions = null, bool? includeHotelRooms = null, bool? includeOrderContactInfo = null, bool? includeFlightType = null, bool? includeNotes = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Add booking order
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<OrderGetModelResponseModel> AddBookingOrderAsync(long bookingId, OrderCreateModel body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Cancel booking order
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="id">Order identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<OrderGetModelResponseModel> CancelBookingOrderAsync(long bookingId, long id, OrderCancelModel body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }
}
