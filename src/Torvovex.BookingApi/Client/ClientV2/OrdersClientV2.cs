/*
 * Wraps the v2 booking order endpoints under a booking: read one, list, read from the supplier,
 * add, update, delete and cancel. Reads share twelve nullable include flags, which Includes turns
 * into name-value pairs in a fixed order and which are passed to SendAsync as query parameters.
 * OrdersSearchClientV2 reuses the same helper. Writes send their model as the body and return the
 * order in a data envelope, except delete, which returns a bare Task.
 */
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Torvovex.BookingApi.Client;

namespace Torvovex.BookingApi.ClientV2
{
    public class OrdersClientV2 : BookingApiClientBase, IOrdersClientV2
    {
        public OrdersClientV2(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient) { }

        /// <summary>
        /// Builds thirteen query pairs: the twelve include flags from Includes in order, then
        /// getSupplierUpdatedData added last with LINQ Append. The result is copied back to an
        /// array because Append yields an IEnumerable. For example, with includeNotes true and
        /// everything else null, the twelfth pair is (includeNotes, true), the thirteenth is
        /// (getSupplierUpdatedData, null), and the rest carry null.
        /// </summary>
        public Task<OrderGetModelResponseModel> GetBookingOrderAsync(long bookingId, long id, bool? includeType = null, bool? includeParticipants = null, bool? includeCancellationPolicies = null, bool? includeHistory = null, bool? includeSegments = null, bool? includeActivities = null, bool? includeFlightTaxes = null, bool? includeExtraOptions = null, bool? includeHotelRooms = null, bool? includeOrderContactInfo = null, bool? includeFlightType = null, bool? includeNotes = null, bool? getSupplierUpdatedData = null, CancellationToken cancellationToken = default) =>
            SendAsync<OrderGetModelResponseModel>(HttpMethod.Get, $"api/v2/bookings/{bookingId}/orders/{id}", null, cancellationToken,
                Includes(includeType, includeParticipants, includeCancellationPolicies, includeHistory, includeSegments, includeActivities, includeFlightTaxes, includeExtraOptions, includeHotelRooms, includeOrderContactInfo, includeFlightType, includeNotes)
                    .Append(("getSupplierUpdatedData", getSupplierUpdatedData)).ToArray());

        /// <summary>
        /// Sends the whole OrderUpdateModel, hotel rooms included. The model attributes leave null
        /// fields out of the JSON.
        /// </summary>
        public Task<OrderGetModelResponseModel> UpdateBookingOrderAsync(long bookingId, long id, OrderUpdateModel body = null, CancellationToken cancellationToken = default) =>
            SendAsync<OrderGetModelResponseModel>(HttpMethod.Put, $"api/v2/bookings/{bookingId}/orders/{id}", body, cancellationToken);

        /// <summary>
        /// Returns a bare Task with no model to read.
        /// </summary>
        public Task DeleteBookingOrderAsync(long bookingId, long id, CancellationToken cancellationToken = default) =>
            SendAsync(HttpMethod.Delete, $"api/v2/bookings/{bookingId}/orders/{id}", null, cancellationToken);

        /// <summary>
        /// Takes the same include flags as GetBookingOrderAsync but targets the supplier sub-path.
        /// It has no getSupplierUpdatedData pair, so only twelve pairs are passed.
        /// </summary>
        public Task<OrderGetModelResponseModel> GetOrderFromSupplierAsync(long bookingId, long id, bool? includeType = null, bool? includeParticipants = null, bool? includeCancellationPolicies = null, bool? includeHistory = null, bool? includeSegments = null, bool? includeActivities = null, bool? includeFlightTaxes = null, bool? includeExtraOptions = null, bool? includeHotelRooms = null, bool? includeOrderContactInfo = null, bool? includeFlightType = null, bool? includeNotes = null, CancellationToken cancellationToken = default) =>
            SendAsync<OrderGetModelResponseModel>(HttpMethod.Get, $"api/v2/bookings/{bookingId}/orders/{id}/supplier", null, cancellationToken,
                Includes(includeType, includeParticipants, includeCancellationPolicies, includeHistory, includeSegments, includeActivities, includeFlightTaxes, includeExtraOptions, includeHotelRooms, includeOrderContactInfo, includeFlightType, includeNotes));

        /// <summary>
        /// Lists the orders of one booking with the same twelve include pairs and no paging
        /// parameters, unlike OrdersSearchClientV2.
        /// </summary>
        public Task<OrderGetModelListResponseModel> GetBookingOrdersAsync(long bookingId, bool? includeType = null, bool? includeParticipants = null, bool? includeCancellationPolicies = null, bool? includeHistory = null, bool? includeSegments = null, bool? includeActivities = null, bool? includeFlightTaxes = null, bool? includeExtraOptions = null, bool? includeHotelRooms = null, bool? includeOrderContactInfo = null, bool? includeFlightType = null, bool? includeNotes = null, CancellationToken cancellationToken = default) =>
            SendAsync<OrderGetModelListResponseModel>(HttpMethod.Get, $"api/v2/bookings/{bookingId}/orders", null, cancellationToken,
                Includes(includeType, includeParticipants, includeCancellationPolicies, includeHistory, includeSegments, includeActivities, includeFlightTaxes, includeExtraOptions, includeHotelRooms, includeOrderContactInfo, includeFlightType, includeNotes));

        public Task<OrderGetModelResponseModel> AddBookingOrderAsync(long bookingId, OrderCreateModel body = null, CancellationToken cancellationToken = default) =>
            SendAsync<OrderGetModelResponseModel>(HttpMethod.Post, $"api/v2/bookings/{bookingId}/orders", body, cancellationToken);

        /// <summary>
        /// Cancel is a POST to a cancel sub-path, not a DELETE, and its body carries only the
        /// cancellation reason id. It returns an order model rather than nothing.
        /// </summary>
        public Task<OrderGetModelResponseModel> CancelBookingOrderAsync(long bookingId, long id, OrderCancelModel body = null, CancellationToken cancellationToken = default) =>
            SendAsync<OrderGetModelResponseModel>(HttpMethod.Post, $"api/v2/bookings/{bookingId}/orders/{id}/cancel", body, cancellationToken);

        /// <summary>The include flags that every order read takes, as query parameters.</summary>
        internal static (string Name, object Value)[] Includes(bool? includeType, bool? includeParticipants, bool? includeCancellationPolicies, bool? includeHistory, bool? includeSegments, bool? includeActivities, bool? includeFlightTaxes, bool? includeExtraOptions, bool? includeHotelRooms, bool? includeOrderContactInfo, bool? includeFlightType, bool? includeNotes) =>
        [
            ("includeType", includeType), ("includeParticipants", includeParticipants), ("includeCancellationPolicies", includeCancellationPolicies),
            ("includeHistory", includeHistory), ("includeSegments", includeSegments), ("includeActivities", includeActivities),
            ("includeFlightTaxes", includeFlightTaxes), ("includeExtraOptions", includeExtraOptions), ("includeHotelRooms", includeHotelRooms),
            ("includeOrderContactInfo", includeOrderContactInfo), ("includeFlightType", includeFlightType), ("includeNotes", includeNotes),
        ];
    }
}
