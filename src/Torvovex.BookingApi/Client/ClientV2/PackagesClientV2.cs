/*
 * Calls the v2 package endpoints nested under a booking: read one, list, add, update, delete and
 * cancel, each as one call to the base SendAsync. Reads pass three nullable include flags directly
 * as name-value pairs, and writes send their model as the body.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Torvovex.BookingApi.Client;

namespace Torvovex.BookingApi.ClientV2
{
    public class PackagesClientV2 : BookingApiClientBase, IPackagesClientV2
    {
        public PackagesClientV2(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient) { }

        /// <summary>
        /// The three pairs are passed as separate trailing arguments, not as an array, in the order
        /// orders, cancellation policies, history. A flag left null is still passed as a pair, with
        /// a null value.
        /// </summary>
        public Task<PackageGetModelResponseModel> GetPackageAsync(long bookingId, long id, bool? includeOrders = null, bool? includeCancellationPolicies = null, bool? includeHistory = null, CancellationToken cancellationToken = default) =>
            SendAsync<PackageGetModelResponseModel>(HttpMethod.Get, $"api/v2/bookings/{bookingId}/packages/{id}", null, cancellationToken,
                ("includeOrders", includeOrders), ("includeCancellationPolicies", includeCancellationPolicies), ("includeHistory", includeHistory));

        public Task<PackageGetModelResponseModel> UpdatePackageAsync(long bookingId, long id, PackageUpdateModel body = null, CancellationToken cancellationToken = default) =>
            SendAsync<PackageGetModelResponseModel>(HttpMethod.Put, $"api/v2/bookings/{bookingId}/packages/{id}", body, cancellationToken);

        /// <summary>
        /// Returns a plain Task, with no model to read.
        /// </summary>
        public Task DeletePackageAsync(long bookingId, long id, CancellationToken cancellationToken = default) =>
            SendAsync(HttpMethod.Delete, $"api/v2/bookings/{bookingId}/packages/{id}", null, cancellationToken);

        public Task<PackageGetModelListResponseModel> GetPackagesAsync(long bookingId, bool? includeOrders = null, bool? includeCancellationPolicies = null, bool? includeHistory = null, CancellationToken cancellationToken = default) =>
            SendAsync<PackageGetModelListResponseModel>(HttpMethod.Get, $"api/v2/bookings/{bookingId}/packages", null, cancellationToken,
                ("includeOrders", includeOrders), ("includeCancellationPolicies", includeCancellationPolicies), ("includeHistory", includeHistory));

        public Task<PackageGetModelResponseModel> AddPackageAsync(long bookingId, PackageCreateModel body = null, CancellationToken cancellationToken = default) =>
            SendAsync<PackageGetModelResponseModel>(HttpMethod.Post, $"api/v2/bookings/{bookingId}/packages", body, cancellationToken);

        /// <summary>
        /// Cancelling is a POST to the cancel sub-path with a PackageCancelModel that holds the
        /// reason id, and it returns a package model in a data envelope.
        /// </summary>
        public Task<PackageGetModelResponseModel> CancelPackageAsync(long bookingId, long id, PackageCancelModel body = null, CancellationToken cancellationToken = default) =>
            SendAsync<PackageGetModelResponseModel>(HttpMethod.Post, $"api/v2/bookings/{bookingId}/packages/{id}/cancel", body, cancellationToken);
    }
}
