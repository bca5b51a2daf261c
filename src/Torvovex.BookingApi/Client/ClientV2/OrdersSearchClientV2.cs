/*
 * Searches orders across bookings through one GET on the v2 orders path. The call builds thirty
 * query pairs: the twelve include flags from OrdersClientV2.Includes, then eighteen paging and
 * filter pairs. The two sets are joined with Concat and copied to an array for SendAsync, and the
 * result is an OrdersListGetModel page with a total count.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Torvovex.BookingApi.Client;

namespace Torvovex.BookingApi.ClientV2
{
    public class OrdersSearchClientV2 : BookingApiClientBase, IOrdersSearchClientV2
    {
        public OrdersSearchClientV2(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient) { }

        /// <summary>
        /// Filters mix scalars, From and To date bounds for start, end and creation dates, and
        /// IEnumerable lists of ids or codes. All are boxed into object values, so turning them
        /// into query text is left to the base class. The tuple names here differ from the Name and
        /// Value names that Includes uses, but tuples convert by position, so Concat accepts them.
        /// </summary>
        public Task<OrdersListGetModelResponseModel> GetOrdersAsync(bool? includeType = null, bool? includeParticipants = null, bool? includeCancellationPolicies = null, bool? includeHistory = null, bool? includeSegments = null, bool? includeActivities = null, bool? includeFlightTaxes = null, bool? includeExtraOptions = null, bool? includeHotelRooms = null, bool? includeOrderContactInfo = null, bool? includeFlightType = null, bool? includeNotes = null, int? pageNumber = null, int? pageSize = null, IEnumerable<long> ids = null, IEnumerable<long> bookingIds = null, IEnumerable<long> typeIds = null, IEnumerable<long> statusIds = null, IEnumerable<long> transitionIds = null, IEnumerable<string> gdsCodes = null, string code = null, string origin = null, string destination = null, string supplierCode = null, System.DateTime? startDateFrom = null, System.DateTime? startDateTo = null, System.DateTime? endDateFrom = null, System.DateTime? endDateTo = null, System.DateTime? createDateFrom = null, System.DateTime? createDateTo = null, CancellationToken cancellationToken = default) =>
            SendAsync<OrdersListGetModelResponseModel>(HttpMethod.Get, "api/v2/orders", null, cancellationToken,
                OrdersClientV2.Includes(includeType, includeParticipants, includeCancellationPolicies, includeHistory, includeSegments, includeActivities, includeFlightTaxes, includeExtraOptions, includeHotelRooms, includeOrderContactInfo, includeFlightType, includeNotes)
                    .Concat(new (string, object)[]
                    {
                        ("pageNumber", pageNumber), ("pageSize", pageSize), ("ids", ids), ("bookingIds", bookingIds), ("typeIds", typeIds),
                        ("statusIds", statusIds), ("transitionIds", transitionIds), ("gdsCodes", gdsCodes), ("code", code), ("origin", origin),
                        ("destination", destination), ("supplierCode", supplierCode), ("startDateFrom", startDateFrom), ("startDateTo", startDateTo),
                        ("endDateFrom", endDateFrom), ("endDateTo", endDateTo), ("createDateFrom", createDateFrom), ("createDateTo", createDateTo),
                    }).ToArray());
    }
}
