using System.Threading.Tasks;

namespace Torvovex.BookingApi.ClientV2
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Generated http client with interface.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IPackagesClientV2 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Get booking package
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="id">Package identifier</param>
        /// <param name="includeOrders">Include orders in response</param>
        /// <param name="includeCancellationPolicies">Include cancellation policies in response</param>
        /// <param name="includeHistory">Include package history in response</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<PackageGetModelResponseModel> GetPackageAsync(long bookingId, long id, bool? includeOrders = null, bool? includeCancellationPolicies = null, bool? includeHistory = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Update booking package
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="id">Package identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<PackageGetModelResponseModel> UpdatePackageAsync(long bookingId, long id, PackageUpdateModel body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Delete booking package
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="id">Package identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task DeletePackageAsync(long bookingId, long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Get booking packages
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="includeOrders">Include orders in response</param>
        /// <param name="includeCancellationPolicies">Include cancellation policies in response</param>
        /// <param name="includeHistory">Include package history in response</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<PackageGetModelListResponseModel> GetPackagesAsync(long bookingId, bool? includeOrders = null, bool? includeCancellationPolicies = null, bool? includeHistory = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Add booking package
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<PackageGetModelResponseModel> AddPackageAsync(long bookingId, PackageCreateModel body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Cancel booking package
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="id">Package identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<PackageGetModelResponseModel> CancelPackageAsync(long bookingId, long id, PackageCancelModel body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }
}
