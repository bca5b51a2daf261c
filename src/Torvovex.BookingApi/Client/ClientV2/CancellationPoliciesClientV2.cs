/*
 * Manages cancellation policies that belong to one booking: every path starts with
 * api/v2/bookings/{bookingId}/cancellationPolicies, so each call needs the booking id. Delete
 * expects 204, the other calls 200 with a policy model or list.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Torvovex.BookingApi.Client;

namespace Torvovex.BookingApi.ClientV2
{
    public class CancellationPoliciesClientV2 : BookingApiClientBase, ICancellationPoliciesClientV2
    {
        public CancellationPoliciesClientV2(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient) { }

        public Task<CancellationPolicyGetModelResponseModel> GetCancellationPolicyAsync(long bookingId, long id, CancellationToken cancellationToken = default) =>
            SendAsync<CancellationPolicyGetModelResponseModel>(HttpMethod.Get, $"api/v2/bookings/{bookingId}/cancellationPolicies/{id}", null, cancellationToken);

        /// <summary>
        /// Any answer other than 200, such as one for an unknown id, throws BookingApiException
        /// with the status and body.
        /// </summary>
        public Task<CancellationPolicyGetModelResponseModel> UpdateCancellationPolicyAsync(long bookingId, long id, CancellationPolicyUpdateModel body = default, CancellationToken cancellationToken = default) =>
            SendAsync<CancellationPolicyGetModelResponseModel>(HttpMethod.Put, $"api/v2/bookings/{bookingId}/cancellationPolicies/{id}", body, cancellationToken);

        public Task DeleteCancellationPolicyAsync(long bookingId, long id, CancellationToken cancellationToken = default) =>
            SendAsync(HttpMethod.Delete, $"api/v2/bookings/{bookingId}/cancellationPolicies/{id}", null, cancellationToken);

        /// <summary>
        /// packageId and bookingOrderId narrow the list within the booking; for booking 42 and
        /// order 7 the address is api/v2/bookings/42/cancellationPolicies?bookingOrderId=7, with
        /// packageId left out when null.
        /// </summary>
        public Task<CancellationPolicyGetModelListResponseModel> GetCancellationPoliciesAsync(long bookingId, long? packageId = default, long? bookingOrderId = default, CancellationToken cancellationToken = default) =>
            SendAsync<CancellationPolicyGetModelListResponseModel>(HttpMethod.Get, $"api/v2/bookings/{bookingId}/cancellationPolicies", null, cancellationToken,
                ("packageId", packageId), ("bookingOrderId", bookingOrderId));

        /// <summary>
        /// The booking id comes from the path argument, the rest of the policy from the JSON body.
        /// </summary>
        public Task<CancellationPolicyGetModelResponseModel> AddCancellationPolicyAsync(long bookingId, CancellationPolicyCreateModel body = default, CancellationToken cancellationToken = default) =>
            SendAsync<CancellationPolicyGetModelResponseModel>(HttpMethod.Post, $"api/v2/bookings/{bookingId}/cancellationPolicies", body, cancellationToken);
    }
}
