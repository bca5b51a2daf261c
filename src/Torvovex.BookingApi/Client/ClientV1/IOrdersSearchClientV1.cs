namespace Torvovex.BookingApi.ClientV1
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IOrdersSearchClientV1 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Searches for booking order by specified criteria
        /// (ordersSearch.GetOrders)
        /// </summary>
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
        /// <param name="includeHotelRooms">When true, order hotel rooms will be included in the
        /// response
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
        /// <param name="pageNumber">The page number</param>
        /// <param name="pageSize">The maximum number of results per page</param>
        /// <param name="ids">(ids)</param>
        /// <param name="code">Filter by order code
        /// (code)</param>
        /// <param name="origin">Filter by origin code (city origin code or airport origin code)
        /// (origin)</param>
        /// <param name="destination">Filter by destination code (city destination code or airport
        /// destination code)
        /// (destination)</param>
        /// <param name="supplierCode">Filter by supplier code
        /// (supplierCode)</param>
        /// <param name="startDateFrom">Filter by order start date from &lt;= start date. If startDateRO is
        /// not specified it is not applied
        /// (startDateRO.From)</param>
        /// <param name="startDateTo">Filter by order start date to &gt;= start date. If
        /// startDateRO.From is not specified and startDateRO.To is specified the time filter is
        /// taken as
        /// startDateRO.From - end of the day (calculated in current UTC offset)
        /// (startDateRO.To)</param>
        /// <param name="endDateFrom">Filter by order end date from &lt;= end date. If endDateRO is not
        /// specified it is not applied
        /// (endDateRO.From)</param>
        /// <param name="endDateTo">Filter by order end date to &gt;= end date. If endDateRO.From is
        /// not specified and endDateRO.To is specified the time filter is taken as
        /// endDateRO.From - end of the day (calculated in current UTC offset)
        /// (endDateRO.To)</param>
        /// <param name="createDateFrom">Filter by order create date from &lt;= create date. If createDateFrom is
        /// not specified it is not applied
        /// (createDateRO.From)</param>
        /// <param name="createDateTo">Filter by order create date to &gt;= create date. If createDateFrom
        /// is not specified and createDateTo is specified the time filter is taken as
        /// createDateFrom - end of the day (calculated in current UTC offset)
        /// (createDateRO.To)</param>
        /// <returns>A result object with list of booking orders returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.OrdersListGetModelResponseModel> GetOrdersAsync(bool? includeType = default, bool? includeParticipants = default, bool? includeCancellationPolicies = default, bool? includeHistory = default, bool? includeSegments = default, bool? includeActivities = default, bool? includeFlightTaxes = default, bool? includeExtraOptions = default, bool? includeHotelRooms = default, bool? includeOrderContactInfo = default, bool? includeFlightType = default, bool? includeNotes = default, int? pageNumber = default, int? pageSize = default, System.Collections.Generic.IEnumerable<long> ids = default, System.Collections.Generic.IEnumerable<long> bookingIds = default, System.Collections.Generic.IEnumerable<long> typeIds = default, System.Collections.Generic.IEnumerable<long> statusIds = default, System.Collections.Generic.IEnumerable<long> transitionIds = default, System.Collections.Generic.IEnumerable<string> gdsCodes = default, string code = default, string origin = default, string destination = default, string supplierCode = default, System.DateTime? startDateFrom = default, System.DateTime? startDateTo = default, System.DateTime? endDateFrom = default, System.DateTime? endDateTo = default, System.DateTime? createDateFrom = default, System.DateTime? createDateTo = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
