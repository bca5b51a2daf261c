/*
 * Covers the v2 bookings endpoints: one read with fourteen optional flags, a filtered and paged
 * list, create, replace, JSON Patch, delete, and four POST actions on one booking (export, convert
 * to package, cancel, import). The patch method builds its own StringContent typed
 * application/json-patch+json; because the base sends HttpContent as given, that media type is
 * kept, while other bodies go as application/json. A null operation list is written as the text
 * null. Patch and delete expect 204, every other call 200 with a booking or booking-list model.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Torvovex.BookingApi.Client;

namespace Torvovex.BookingApi.ClientV2
{
    /// <summary>
    /// Each public method here maps to exactly one HTTP request; none retries or caches.
    /// </summary>
    public class BookingsClientV2 : BookingApiClientBase, IBookingsClientV2
    {
        /// <summary>
        /// All calls go through the base, which stores the normalized base URL and the HttpClient
        /// used for every request.
        /// </summary>
        public BookingsClientV2(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient) { }

        /// <summary>
        /// Each flag that is set is sent as name=true or name=false in the order listed here; the
        /// example program's call with orders, segments and participants for booking 42 gives
        /// api/v2/bookings/42?includeOrders=true&amp;includeSegments=true&amp;includeParticipants=true.
        /// </summary>
        public Task<BookingGetModelResponseModel> GetBookingAsync(long id, bool? includePackages = default, bool? includeOrders = default, bool? includeHistory = default, bool? includeBalance = default, bool? includeSegments = default, bool? includeTasks = default, bool? includeTotalPrice = default, bool? includeLabels = default, bool? includeParticipants = default, bool? includeLeadParticipants = default, bool? includeCancellationPolicy = default, bool? getSupplierUpdatedData = default, bool? includeDuplicates = default, bool? includeSchema = default, CancellationToken cancellationToken = default) =>
            SendAsync<BookingGetModelResponseModel>(HttpMethod.Get, $"api/v2/bookings/{id}", null, cancellationToken,
                ("includePackages", includePackages), ("includeOrders", includeOrders), ("includeHistory", includeHistory), ("includeBalance", includeBalance),
                ("includeSegments", includeSegments), ("includeTasks", includeTasks), ("includeTotalPrice", includeTotalPrice), ("includeLabels", includeLabels),
                ("includeParticipants", includeParticipants), ("includeLeadParticipants", includeLeadParticipants), ("includeCancellationPolicy", includeCancellationPolicy),
                ("getSupplierUpdatedData", getSupplierUpdatedData), ("includeDuplicates", includeDuplicates), ("includeSchema", includeSchema));

        /// <summary>Sends the operations as a JSON Patch document.</summary>
        public Task PatchBookingAsync(long id, IEnumerable<Operation> body = default, CancellationToken cancellationToken = default) =>
            SendAsync(HttpMethod.Patch, $"api/v2/bookings/{id}", new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json-patch+json"), cancellationToken);

        /// <summary>
        /// PUT replaces the booking with the update model and returns the stored booking; a null
        /// body sends no content.
        /// </summary>
        public Task<BookingGetModelResponseModel> UpdateBookingAsync(long id, BookingUpdateModel body = default, CancellationToken cancellationToken = default) =>
            SendAsync<BookingGetModelResponseModel>(HttpMethod.Put, $"api/v2/bookings/{id}", body, cancellationToken);

        /// <summary>
        /// Expects 204; a 200 or a 404 answer alike throws BookingApiException carrying that
        /// status.
        /// </summary>
        public Task DeleteBookingAsync(long id, CancellationToken cancellationToken = default) =>
            SendAsync(HttpMethod.Delete, $"api/v2/bookings/{id}", null, cancellationToken);

        /// <summary>
        /// List filters repeat their name per element, so brandId [1, 2] gives
        /// brandId=1&amp;brandId=2, and null elements inside staffMemberId are skipped, so [4,
        /// null] sends only staffMemberId=4. An empty list adds no pair, so the server sees the
        /// same query as for null. Dates use the round-trip form and other values the invariant
        /// culture.
        /// </summary>
        public Task<BookingsListGetModelResponseModel> GetBookingsAsync(bool? useFastPagination = default, bool? includeOnlyFilteredOrders = default, bool? includePackages = default, bool? includeOrders = default, bool? includeSegments = default, bool? includeExtraOptions = default, bool? includeLabels = default, bool? includeLeadParticipants = default, bool? includeParticipants = default, bool? includeCancellationPolicy = default, bool? includeTotalPriceAndProfit = default, bool? includeDuplicates = default, int? pageNumber = default, int? pageSize = default, IEnumerable<long> brandId = default, IEnumerable<long?> staffMemberId = default, IEnumerable<long> ids = default, long? customerId = default, long? agentId = default, IEnumerable<long> sourceMediaId = default, IEnumerable<long> marketingMediaId = default, IEnumerable<long> campaignId = default, long? orderId = default, IEnumerable<long> orderTypeId = default, IEnumerable<long> orderStatusId = default, IEnumerable<long> orderTransitionId = default, IEnumerable<long> orderTransitionChangeReasonIds = default, IEnumerable<string> orderGdsCode = default, IEnumerable<string> labels = default, string orderCode = default, string orderOrigin = default, string orderDestination = default, string segmentCabinClass = default, string orderSupplierCode = default, IEnumerable<string> airlineCode = default, System.DateTime? orderStartDateFrom = default, System.DateTime? orderStartDateTo = default, System.DateTime? orderEndDateFrom = default, System.DateTime? orderEndDateTo = default, System.DateTime? createDateFrom = default, System.DateTime? createDateTo = default, System.DateTime? orderDeadlineDateFrom = default, System.DateTime? orderDeadlineDateTo = default, bool? isPackage = default, CheckedBaggageFilter? checkedBaggage = default, bool? includeTasks = default, bool? includeHistory = default, string leadParticipantName = default, CancellationToken cancellationToken = default) =>
            SendAsync<BookingsListGetModelResponseModel>(HttpMethod.Get, "api/v2/bookings", null, cancellationToken,
                ("useFastPagination", useFastPagination), ("includeOnlyFilteredOrders", includeOnlyFilteredOrders), ("includePackages", includePackages),
                ("includeOrders", includeOrders), ("includeSegments", includeSegments), ("includeExtraOptions", includeExtraOptions), ("includeLabels", includeLabels),
                ("includeLeadParticipants", includeLeadParticipants), ("includeParticipants", includeParticipants), ("includeCancellationPolicy", includeCancellationPolicy),
                ("includeTotalPriceAndProfit", includeTotalPriceAndProfit), ("includeDuplicates", includeDuplicates), ("pageNumber", pageNumber), ("pageSize", pageSize),
                ("brandId", brandId), ("staffMemberId", staffMemberId), ("ids", ids), ("customerId", customerId), ("agentId", agentId), ("sourceMediaId", sourceMediaId),
                ("marketingMediaId", marketingMediaId), ("campaignId", campaignId), ("orderId", orderId), ("orderTypeId", orderTypeId), ("orderStatusId", orderStatusId),
                ("orderTransitionId", orderTransitionId), ("orderTransitionChangeReasonIds", orderTransitionChangeReasonIds), ("orderGdsCode", orderGdsCode), ("labels", labels),
                ("orderCode", orderCode), ("orderOrigin", orderOrigin), ("orderDestination", orderDestination), ("segmentCabinClass", segmentCabinClass),
                ("orderSupplierCode", orderSupplierCode), ("airlineCode", airlineCode), ("orderStartDateFrom", orderStartDateFrom), ("orderStartDateTo", orderStartDateTo),
                ("orderEndDateFrom", orderEndDateFrom), ("orderEndDateTo", orderEndDateTo), ("createDateFrom", createDateFrom), ("createDateTo", createDateTo),
                ("orderDeadlineDateFrom", orderDeadlineDateFrom), ("orderDeadlineDateTo", orderDeadlineDateTo), ("isPackage", isPackage), ("checkedBaggage", checkedBaggage),
                ("includeTasks", includeTasks), ("includeHistory", includeHistory), ("leadParticipantName", leadParticipantName));

        /// <summary>
        /// Posts the create model; the example program reads the new id from Data.Id of the answer.
        /// </summary>
        public Task<BookingGetModelResponseModel> AddBookingAsync(BookingCreateModel body = default, CancellationToken cancellationToken = default) =>
            SendAsync<BookingGetModelResponseModel>(HttpMethod.Post, "api/v2/bookings", body, cancellationToken);

        /// <summary>
        /// As with the other action posts below, the id goes in the path and the model in the JSON
        /// body, and the booking comes back in a 200 answer.
        /// </summary>
        public Task<BookingGetModelResponseModel> ExportBookingsAsync(long id, BookingExportModel body = default, CancellationToken cancellationToken = default) =>
            SendAsync<BookingGetModelResponseModel>(HttpMethod.Post, $"api/v2/bookings/{id}/export", body, cancellationToken);

        public Task<BookingGetModelResponseModel> ConvertBookingToPackageAsync(long id, BookingToPackageConvertModel body = default, CancellationToken cancellationToken = default) =>
            SendAsync<BookingGetModelResponseModel>(HttpMethod.Post, $"api/v2/bookings/{id}/convertToPackage", body, cancellationToken);

        /// <summary>
        /// Cancelling is a POST to the cancel action, not DELETE, and returns the booking rather
        /// than an empty 204 answer.
        /// </summary>
        public Task<BookingGetModelResponseModel> CancelBookingAsync(long id, BookingCancelModel body = default, CancellationToken cancellationToken = default) =>
            SendAsync<BookingGetModelResponseModel>(HttpMethod.Post, $"api/v2/bookings/{id}/cancel", body, cancellationToken);

        /// <summary>
        /// Import posts the import model to the booking's import action and, as with cancel, waits
        /// for 200 with the booking.
        /// </summary>
        public Task<BookingGetModelResponseModel> ImportBookingOrdersAsync(long id, BookingImportModel body = default, CancellationToken cancellationToken = default) =>
            SendAsync<BookingGetModelResponseModel>(HttpMethod.Post, $"api/v2/bookings/{id}/import", body, cancellationToken);
    }
}
