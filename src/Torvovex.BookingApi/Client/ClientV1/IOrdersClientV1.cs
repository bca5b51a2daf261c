namespace Torvovex.BookingApi.ClientV1
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IOrdersClientV1 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Returns a booking order by its ID.
        /// (orders.GetBookingOrder)
        /// </summary>
        /// <param name="id">Unique identifier of a booking</param>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance
        /// (bookingId)</param>
        /// <param name="includeType">When true, order type will be included in the response
        /// (includeType)</param>
        /// <param name="includeParticipants">When true, participants will be included in the
        /// response
        /// (includeParticipants)</param>
        /// <param name="includeCancellationPolicies">When true, combined with includeHistory parameter, order
        /// cancelation policies will be included in the
        /// response
        /// (includeCancellationPolicies)</param>
        /// <param name="includeHistory">When true, order history will be included in the response
        /// (includeHistory)</param>
        /// <param name="includeSegments">When true, order segments will be included in the response
        /// (includeSegments)</param>
        /// <param name="includeActivities">When true, order activities will be included in the response
        /// (includeActivities)</param>
        /// <param name="includeFlightTaxes">When true, flight taxes will be included in the
        /// response
        /// (includeFlightTaxes)</param>
        /// <param name="includeExtraOptions">When true, order extra options will be included in the
        /// response
        /// (includeExtraOptions)</param>
        /// <param name="includeHotelRooms">When true, hotel rooms will be included in the response
        /// (includeHotelRooms)</param>
        /// <param name="includeOrderContactInfo">When true, order contact info will be included in the
        /// response
        /// (includeOrderContactInfo)</param>
        /// <param name="includeFlightType">When true, the flight type(IATA code) will be included in the
        /// response
        /// (includeFlightType)</param>
        /// <param name="includeNotes">When true, order status transition notes will be included in
        /// the response
        /// (includeNotes)</param>
        /// <param name="getSupplierUpdatedData">When true, the supplier information for the order will be updated and
        /// returned. Allowed for Flight and Services orders only
        /// (getSupplierUpdatedData)</param>
        /// <returns>A result object with booking order returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.OrderGetModelResponseModel> GetBookingOrderAsync(long bookingId, long id, bool? includeType = default, bool? includeParticipants = default, bool? includeCancellationPolicies = default, bool? includeHistory = default, bool? includeSegments = default, bool? includeActivities = default, bool? includeFlightTaxes = default, bool? includeExtraOptions = default, bool? includeHotelRooms = default, bool? includeOrderContactInfo = default, bool? includeFlightType = default, bool? includeNotes = default, bool? getSupplierUpdatedData = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Updates a booking order and returns the updated booking order
        /// (orders.UpdateBookingOrder)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <param name="id">Unique identifier of a booking</param>
        /// <returns>A result object with booking order returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.OrderGetModelResponseModel> UpdateBookingOrderAsync(long bookingId, long id, Torvovex.BookingApi.ClientV1.OrderUpdateModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Deletes a booking order by its Id
        /// (orders.DeleteBookingOrder)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <param name="id">Unique identifier of a booking</param>
        /// <returns>No content was returned. Operation completed successfully.</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteBookingOrderAsync(long bookingId, long id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns a booking order by its ID from the supplier. Only available for hotels, services
        /// and packages.
        /// (orders.GetOrderFromSupplier)
        /// </summary>
        /// <param name="id">Unique identifier of a booking</param>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance
        /// (bookingId)</param>
        /// <param name="includeType">When true, order type will be included in the response
        /// (includeType)</param>
        /// <param name="includeParticipants">When true, participants will be included in the
        /// response
        /// (includeParticipants)</param>
        /// <param name="includeCancellationPolicies">When true, combined with includeHistory parameter, order
        /// cancelation policies will be included in the
        /// response
        /// (includeCancellationPolicies)</param>
        /// <param name="includeHistory">When true, order history will be included in the response
        /// (includeHistory)</param>
        /// <param name="includeSegments">When true, order segments will be included in the response
        /// (includeSegments)</param>
        /// <param name="includeActivities">When true, order activities will be included in the response
        /// (includeActivities)</param>
        /// <param name="includeFlightTaxes">When true, flight taxes will be included in the
        /// response
        /// (includeFlightTaxes)</param>
        /// <param name="includeExtraOptions">When true, order extra options will be included in the
        /// response
        /// (includeExtraOptions)</param>
        /// <param name="includeHotelRooms">When true, list hotel rooms will be included in the response</param>
        /// <param name="includeOrderContactInfo">When true, order contact info will be included in the
        /// response
        /// (includeOrderContactInfo)</param>
        /// <param name="includeFlightType">When true, the flight type(IATA code) will be included in the
        /// response
        /// (includeFlightType)</param>
        /// <param name="includeNotes">When true, order status transition notes will be included in
        /// the response
        /// (includeNotes)</param>
        /// <returns>A result object with booking order returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.OrderGetModelResponseModel> GetOrderFromSupplierAsync(long bookingId, long id, bool? includeType = default, bool? includeParticipants = default, bool? includeCancellationPolicies = default, bool? includeHistory = default, bool? includeSegments = default, bool? includeActivities = default, bool? includeFlightTaxes = default, bool? includeExtraOptions = default, bool? includeHotelRooms = default, bool? includeOrderContactInfo = default, bool? includeFlightType = default, bool? includeNotes = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns a list of booking orders by its ID.
        /// (orders.GetBookingOrders)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance
        /// (bookingId)</param>
        /// <param name="includeType">When true, order type will be included in the response
        /// (includeType)</param>
        /// <param name="includeParticipants">When true, participants will be included in the
        /// response
        /// (includeParticipants)</param>
        /// <param name="includeCancellationPolicies">When true, combined with includeHistory parameter, order
        /// cancelation policies will be included in the
        /// response
        /// (includeCancellationPolicies)</param>
        /// <param name="includeHistory">When true, order history will be included in the response
        /// (includeHistory)</param>
        /// <param name="includeSegments">When true, order segments will be included in the response
        /// (includeSegments)</param>
        /// <param name="includeActivities">When true, order activities will be included in the response
        /// (includeActivities)</param>
        /// <param name="includeFlightTaxes">When true, flight taxes will be included in the
        /// response
        /// (includeFlightTaxes)</param>
        /// <param name="includeExtraOptions">When true, order extra options will be included in the
        /// response
        /// (includeExtraOptions)</param>
        /// <param name="includeHotelRooms">When true, hotel rooms will be included in the response
        /// (includeHotelRooms)</param>
        /// <param name="includeOrderContactInfo">When true, order contact info will be included in the
        /// response
        /// (includeOrderContactInfo)</param>
        /// <param name="includeFlightType">When true, the flight type(IATA code) will be included in the
        /// response
        /// (includeFlightType)</param>
        /// <param name="includeNotes">When true, order status transition notes will be included in
        /// the response
        /// (includeNotes)</param>
        /// <returns>A result object with list of orders returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.OrderGetModelListResponseModel> GetBookingOrdersAsync(long bookingId, bool? includeType = default, bool? includeParticipants = default, bool? includeCancellationPolicies = default, bool? includeHistory = default, bool? includeSegments = default, bool? includeActivities = default, bool? includeFlightTaxes = default, bool? includeExtraOptions = default, bool? includeHotelRooms = default, bool? includeOrderContactInfo = default, bool? includeFlightType = default, bool? includeNotes = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Adds a booking order and returns the created booking order
        /// (orders.AddBookingOrder)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <returns>A result object with booking order returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.OrderGetModelResponseModel> AddBookingOrderAsync(long bookingId, Torvovex.BookingApi.ClientV1.OrderCreateModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Cancels a booking order by its ID and returns the order.
        /// (orders.CancelBookingOrder)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <param name="id">Unique identifier of a booking order</param>
        /// <returns>A result object with booking order returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.OrderGetModelResponseModel> CancelBookingOrderAsync(long bookingId, long id, Torvovex.BookingApi.ClientV1.OrderCancelModel body = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
