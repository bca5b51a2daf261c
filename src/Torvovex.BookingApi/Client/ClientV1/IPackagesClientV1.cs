namespace Torvovex.BookingApi.ClientV1
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IPackagesClientV1 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Returns a package by its ID.
        /// (packages.GetPackage)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance
        /// (bookingId)</param>
        /// <param name="id">Unique identifier of a package</param>
        /// <param name="includeOrders">When true, package order will be included in the response
        /// (includeOrders)</param>
        /// <param name="includeCancellationPolicies">When true, combined with includeHistory parameter, package
        /// cancelation policies will be included in the
        /// response
        /// (includeCancellationPolicies)</param>
        /// <param name="includeHistory">When true, package history will be included in the response
        /// (includeHistory)</param>
        /// <returns>A result object with package returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.PackageGetModelResponseModel> GetPackageAsync(long bookingId, long id, bool? includeOrders = default, bool? includeCancellationPolicies = default, bool? includeHistory = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Updates a package and returns the updated package
        /// (packages.UpdatePackage)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <param name="id">Unique identifier of a package</param>
        /// <returns>A result object with package returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.PackageGetModelResponseModel> UpdatePackageAsync(long bookingId, long id, Torvovex.BookingApi.ClientV1.PackageUpdateModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Deletes a package by its Id
        /// (packages.DeletePackage)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <param name="id">Unique identifier of a package</param>
        /// <returns>No content was returned. Operation completed successfully.</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeletePackageAsync(long bookingId, long id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns a list of bookings by its ID.
        /// (packages.GetPackages)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance
        /// (bookingId)</param>
        /// <param name="includeOrders">When true, package order will be included in the response
        /// (includeOrders)</param>
        /// <param name="includeCancellationPolicies">When true, combined with includeHistory parameter, package
        /// cancelation policies will be included in the
        /// response
        /// (includeCancellationPolicies)</param>
        /// <param name="includeHistory">When true, package history will be included in the response
        /// (includeHistory)</param>
        /// <returns>A result object with list of packages returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.PackageGetModelListResponseModel> GetPackagesAsync(long bookingId, bool? includeOrders = default, bool? includeCancellationPolicies = default, bool? includeHistory = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Adds a package and returns the created package
        /// (packages.AddPackage)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <returns>A result object with package returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.PackageGetModelResponseModel> AddPackageAsync(long bookingId, Torvovex.BookingApi.ClientV1.PackageCreateModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Cancels a package by its ID and returns the package.
        /// (packages.CancelPackage)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <param name="id">Unique identifier of a package</param>
        /// <returns>A result object with package returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.PackageGetModelResponseModel> CancelPackageAsync(long bookingId, long id, Torvovex.BookingApi.ClientV1.PackageCancelModel body = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
