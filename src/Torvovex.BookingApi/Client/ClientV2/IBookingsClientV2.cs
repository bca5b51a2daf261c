namespace Torvovex.BookingApi.ClientV2
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IBookingsClientV2 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Returns a booking by its ID.
        /// (bookings.GetBooking)
        /// </summary>
        /// <param name="id">Unique identifier of a booking</param>
        /// <param name="includePackages">When true, packages will be included in the response
        /// (includePackages)</param>
        /// <param name="includeOrders">When true, orders will be included in the response
        /// (includeOrders)</param>
        /// <param name="includeHistory">When true, booking history will be included in the response
        /// (includeHistory)</param>
        /// <param name="includeBalance">When true, balance information will be included in the
        /// response
        /// (includeBalance)</param>
        /// <param name="includeSegments">When true, activity segments will be included in the response
        /// (includeSegments)</param>
        /// <param name="includeTasks">When true, tasks will be included in the response
        /// (includeTasks)</param>
        /// <param name="includeTotalPrice">When true, total price will be included in the response
        /// (includeTotalPrice)</param>
        /// <param name="includeLabels">When true, booking labels will be included in the response
        /// (includeLabels)</param>
        /// <param name="includeParticipants">When true, all participants from orders will be included in the
        /// response
        /// (includeParticipants) </param>
        /// <param name="includeLeadParticipants">When true, lead participant name will be included in the response
        /// (includeLeadParticipants)</param>
        /// <param name="includeCancellationPolicy">When true, booking cancellation policy will be included in the
        /// response
        /// (includeCancellationPolicy)</param>
        /// <param name="getSupplierUpdatedData">When true, the supplier information for the order will be updated and
        /// returned. Allowed for Flight and Services orders only
        /// (getSupplierUpdatedData)</param>
        /// <param name="includeDuplicates">When true, duplicates bookings will be included in the response
        /// (includeDuplicates)</param>
        /// <param name="includeSchema">When true, product schema is returned
        /// (includeSchema)</param>
        /// <returns>A result object with booking returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.BookingGetModelResponseModel> GetBookingAsync(long id, bool? includePackages = default, bool? includeOrders = default, bool? includeHistory = default, bool? includeBalance = default, bool? includeSegments = default, bool? includeTasks = default, bool? includeTotalPrice = default, bool? includeLabels = default, bool? includeParticipants = default, bool? includeLeadParticipants = default, bool? includeCancellationPolicy = default, bool? getSupplierUpdatedData = default, bool? includeDuplicates = default, bool? includeSchema = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Performs partial update of an existing booking
        /// (bookings.PatchBooking)
        /// </summary>
        /// <param name="id">(id)</param>
        /// <returns>No content was returned. Operation completed successfully.</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PatchBookingAsync(long id, System.Collections.Generic.IEnumerable<Operation> body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Updates a booking and returns the updated booking
        /// (bookings.UpdateBooking)
        /// </summary>
        /// <param name="id">Unique identifier of a booking</param>
        /// <returns>A result object with booking returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.BookingGetModelResponseModel> UpdateBookingAsync(long id, Torvovex.BookingApi.ClientV2.BookingUpdateModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Deletes a booking by its Id
        /// (bookings.DeleteBooking)
        /// </summary>
        /// <param name="id">Unique identifier of a booking</param>
        /// <returns>No content was returned. Operation completed successfully.</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteBookingAsync(long id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Searches for bookings by specified criteria.
        /// (bookings.GetBookings)
        /// </summary>
        /// <param name="useFastPagination">When set to true, returns the most recent booking(s) that fall within
        /// the specified start and end days from the current date. This option takes
        /// precedence and skips all other filtering
        /// (useFastPagination)</param>
        /// <param name="includeOnlyFilteredOrders">When true, only the filtered orders (orderId, orderTypeId, orderStatusId,
        /// orderTransitionId, orderTransitionChangeReasonIds, orderCode, orderOrigin,
        /// orderDestination, segmentCabinClass, orderSupplierCode, airlineCode) will be
        /// loaded
        /// (includeOnlyFilteredOrders)</param>
        /// <param name="includePackages">When true, packages will be included in the response
        /// (includePackages)</param>
        /// <param name="includeOrders">When true, orders will be included in the response
        /// (includeOrders)</param>
        /// <param name="includeSegments">When true, activity segments will be included in the response
        /// (includeSegments)</param>
        /// <param name="includeExtraOptions">When true, order extra options will be included in the
        /// response
        /// (includeExtraOptions)</param>
        /// <param name="includeLabels">When true, booking labels will be included in the response
        /// (includeLabels)</param>
        /// <param name="includeLeadParticipants">When true, lead participant name will be included in the response
        /// (includeLeadParticipants)</param>
        /// <param name="includeParticipants">When true, all participants from orders will be included in the
        /// response
        /// (includeParticipants) </param>
        /// <param name="includeCancellationPolicy">When true, booking cancellation policy will be included in the
        /// response
        /// (includeCancellationPolicy)</param>
        /// <param name="includeTotalPriceAndProfit">When true, total price and profit booking response
        /// (includeTotalPriceAndProfit)</param>
        /// <param name="includeDuplicates">When true, duplicates bookings will be included in the response
        /// (includeDuplicates)</param>
        /// <param name="pageNumber">The page number</param>
        /// <param name="pageSize">The maximum number of results per page</param>
        /// <param name="marketingMediaId">Filter by booking marketing media id</param>
        /// <param name="campaignId">Filter by booking campaign</param>
        /// <param name="orderId">(orderId)</param>
        /// <param name="orderTransitionId">Filter by booking order transition ids</param>
        /// <param name="orderTransitionChangeReasonIds">Filter by booking order transition change reason ids</param>
        /// <param name="orderGdsCode">Filter by booking order gds code</param>
        /// <param name="orderCode">Filter by booking order code</param>
        /// <param name="orderOrigin">Filter by origin code (city origin code or airport origin code)</param>
        /// <param name="orderDestination">Filter by destination code (city destination code or airport destination
        /// code)</param>
        /// <param name="segmentCabinClass">Filter by booking segment cabin class</param>
        /// <param name="orderSupplierCode">Filter by booking order supplier code</param>
        /// <param name="orderStartDateFrom">Filter by booking order start date from &lt;= start date. If startDateRO.From
        /// is not specified it is not applied</param>
        /// <param name="orderStartDateTo">Filter by booking order start date to &gt;= start date. If startDateRO.From is
        /// not specified and startDateRO.To is specified the time filter is taken as
        /// startDateRO.From - end of the day (calculated in current UTC offset)</param>
        /// <param name="orderEndDateFrom">Filter by booking order end date from &lt;= end date. If endDateRO.From is not
        /// specified it is not applied</param>
        /// <param name="orderEndDateTo">Filter by booking order end date to &gt;= end date. If endDateRO.From is not
        /// specified and endDateRO.To is specified the time filter is taken as
        /// endDateRO.From - end of the day (calculated in current UTC offset)</param>
        /// <param name="createDateFrom">Filter by booking create date from &lt;= create date. If createDateFrom is not
        /// specified it is not applied</param>
        /// <param name="createDateTo">Filter by booking create date to &gt;= create date. If createDateFrom is not
        /// specified and createDateTo is specified the time filter is taken as
        /// createDateFrom - end of the day (calculated in current UTC offset)</param>
        /// <param name="orderDeadlineDateFrom">Filter by booking order deadline date from &lt;= booking order deadline
        /// date. If bookingOrderDeadlineDateFrom is not specified it is not applied</param>
        /// <param name="orderDeadlineDateTo">Filter by booking order deadline date to &gt;= booking order deadline
        /// date. If orderDeadlineDateFrom is not specified and orderDeadlineDateTo is specified
        /// the time filter is taken as
        /// orderDeadlineDateFrom - end of the day (calculated in current UTC offset)</param>
        /// <param name="isPackage">Filter by is booking a package</param>
        /// <param name="checkedBaggage">Filter by checked baggage quantity</param>
        /// <param name="includeTasks">When true, tasks will be included in the response
        /// (includeTasks)</param>
        /// <param name="includeHistory">When true, booking history will be included in the response
        /// (includeHistory)</param>
        /// <param name="leadParticipantName">Filter by booking lead participant name</param>
        /// <returns>A result object with list of bookings returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.BookingsListGetModelResponseModel> GetBookingsAsync(bool? useFastPagination = default, bool? includeOnlyFilteredOrders = default, bool? includePackages = default, bool? includeOrders = default, bool? includeSegments = default, bool? includeExtraOptions = default, bool? includeLabels = default, bool? includeLeadParticipants = default, bool? includeParticipants = default, bool? includeCancellationPolicy = default, bool? includeTotalPriceAndProfit = default, bool? includeDuplicates = default, int? pageNumber = default, int? pageSize = default, System.Collections.Generic.IEnumerable<long> brandId = default, System.Collections.Generic.IEnumerable<long?> staffMemberId = default, System.Collections.Generic.IEnumerable<long> ids = default, long? customerId = default, long? agentId = default, System.Collections.Generic.IEnumerable<long> sourceMediaId = default, System.Collections.Generic.IEnumerable<long> marketingMediaId = default, System.Collections.Generic.IEnumerable<long> campaignId = default, long? orderId = default, System.Collections.Generic.IEnumerable<long> orderTypeId = default, System.Collections.Generic.IEnumerable<long> orderStatusId = default, System.Collections.Generic.IEnumerable<long> orderTransitionId = default, System.Collections.Generic.IEnumerable<long> orderTransitionChangeReasonIds = default, System.Collections.Generic.IEnumerable<string> orderGdsCode = default, System.Collections.Generic.IEnumerable<string> labels = default, string orderCode = default, string orderOrigin = default, string orderDestination = default, string segmentCabinClass = default, string orderSupplierCode = default, System.Collections.Generic.IEnumerable<string> airlineCode = default, System.DateTime? orderStartDateFrom = default, System.DateTime? orderStartDateTo = default, System.DateTime? orderEndDateFrom = default, System.DateTime? orderEndDateTo = default, System.DateTime? createDateFrom = default, System.DateTime? createDateTo = default, System.DateTime? orderDeadlineDateFrom = default, System.DateTime? orderDeadlineDateTo = default, bool? isPackage = default, Torvovex.BookingApi.ClientV2.CheckedBaggageFilter? checkedBaggage = default, bool? includeTasks = default, bool? includeHistory = default, string leadParticipantName = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Adds a booking and returns the created booking
        /// (bookings.AddBooking)
        /// </summary>
        /// <returns>A result object with booking returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.BookingGetModelResponseModel> AddBookingAsync(Torvovex.BookingApi.ClientV2.BookingCreateModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Export orders to selected booking
        /// (bookings.ExportBookings)
        /// </summary>
        /// <param name="id">Target booking Id</param>
        /// <returns>A result object with booking returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.BookingGetModelResponseModel> ExportBookingsAsync(long id, Torvovex.BookingApi.ClientV2.BookingExportModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Convert booking to package
        /// (bookings.ConvertBookingToPackage)
        /// </summary>
        /// <param name="id">(id)</param>
        /// <returns>A result object with booking returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.BookingGetModelResponseModel> ConvertBookingToPackageAsync(long id, Torvovex.BookingApi.ClientV2.BookingToPackageConvertModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Cancels a booking by its ID and returns the booking.
        /// (bookings.CancelBooking)
        /// </summary>
        /// <param name="id">Unique identifier of a booking order</param>
        /// <returns>A result object with booking returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.BookingGetModelResponseModel> CancelBookingAsync(long id, Torvovex.BookingApi.ClientV2.BookingCancelModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Imports orders from supplier
        /// (bookings.ImportBookingOrders)
        /// </summary>
        /// <param name="id">Booking Id</param>
        /// <returns>A result object with booking returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.BookingGetModelResponseModel> ImportBookingOrdersAsync(long id, Torvovex.BookingApi.ClientV2.BookingImportModel body = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
