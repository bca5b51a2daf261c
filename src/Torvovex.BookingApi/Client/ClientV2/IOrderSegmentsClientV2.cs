namespace Torvovex.BookingApi.ClientV2
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IOrderSegmentsClientV2 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Returns an order segment by its ID.
        /// (orderSegments.GetOrderSegment)
        /// </summary>
        /// <param name="id">Unique identifier of a segment</param>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance
        /// (bookingId)</param>
        /// <returns>A result object with booking order segment returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.Client.OrderSegmentGetModelResponseModel> GetOrderSegmentAsync(long bookingOrderId, long id, string bookingId, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Updates order and returns the updated order
        /// (orderSegments.UpdateOrderSegment)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <param name="id">Unique identifier of a segment</param>
        /// <returns>A result object with booking order segment returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.Client.OrderSegmentGetModelResponseModel> UpdateOrderSegmentAsync(long bookingId, long bookingOrderId, long id, Torvovex.BookingApi.ClientV2.OrderSegmentUpdateModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Deletes a booking order segment by its Id
        /// (orderSegments.DeleteOrderSegment)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <param name="id">Unique identifier of a segment</param>
        /// <returns>No content was returned. Operation completed successfully.</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteOrderSegmentAsync(long bookingId, long bookingOrderId, long id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns a list of booking order segments by its ID.
        /// (orderSegments.GetOrderSegments)
        /// </summary>
        /// <param name="bookingOrderId">Unique identifier of a booking order</param>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <returns>A result object with booking order segments returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.Client.OrderSegmentGetModelListResponseModel> GetOrderSegmentsAsync(long bookingOrderId, string bookingId, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Adds an order segment and returns the created order segment
        /// (orderSegments.AddOrderSegment)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <returns>A result object with booking order segment returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.Client.OrderSegmentGetModelResponseModel> AddOrderSegmentAsync(long bookingId, long bookingOrderId, Torvovex.BookingApi.ClientV2.OrderSegmentCreateModel body = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
