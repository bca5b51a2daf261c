using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Torvovex.BookingApi.ClientV2
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Generated http client with interface.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IOrdersSearchClientV2 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Get bookings orders
        /// </summary>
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
        /// <param name="pageNumber">Record page number</param>
        /// <param name="pageSize">Record page size</param>
        /// <param name="ids">Search by orders ids</param>
        /// <param name="bookingIds">Search by bookings ids</param>
        /// <param name="typeIds">Search by type ids</param>
        /// <param name="statusIds">Search by status ids</param>
        /// <param name="transitionIds">Search by transition ids</param>
        /// <param name="gdsCodes">Search by orders gds codes</param>
        /// <param name="code">Search by orders codes</param>
        /// <param name="origin">Search by flight segments origin</param>
        /// <param name="destination">Search by flight segments destination</param>
        /// <param name="supplierCode">Search by suppliers codes</param>
        /// <param name="startDateFrom">Search by booking start date from</param>
        /// <param name="startDateTo">Search by booking start date to</param>
        /// <param name="endDateFrom">Search by booking end date from</param>
        /// <param name="endDateTo">Search by booking end date to</param>
        /// <param name="createDateFrom">Search by booking create date from</param>
        /// <param name="createDateTo">Search by booking create date to</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<OrdersListGetModelResponseModel> GetOrdersAsync(bool? includeType = null, bool? includeParticipants = null, bool? includeCancellationPolicies = null, bool? includeHistory = null, bool? includeSegments = null, bool? includeActivities = null, bool? includeFlightTaxes = null, bool? includeExtraOptions = null, bool? includeHotelRooms = null, bool? includeOrderContactInfo = null, bool? includeFlightType = null, bool? includeNotes = null, int? pageNumber = null, int? pageSize = null, System.Collections.Generic.IEnumerable<long> ids = null, System.Collections.Generic.IEnumerable<long> bookingIds = null, System.Collections.Generic.IEnumerable<long> typeIds = null, System.Collections.Generic.IEnumerable<long> statusIds = null, System.Collections.Generic.IEnumerable<long> transitionIds = null, System.Collections.Generic.IEnumerable<string> gdsCodes = null, string code = null, string origin = null, string destination = null, string supplierCode = null, System.DateTime? startDateFrom = null, System.DateTime? startDateTo = null, System.DateTime? endDateFrom = null, System.DateTime? endDateTo = null, System.DateTime? createDateFrom = null, System.DateTime? createDateTo = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }
}
