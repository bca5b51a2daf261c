namespace Torvovex.BookingApi.ClientV2
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ICancellationPoliciesClientV2 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Returns a cancellation policy by its ID.
        /// (cancellationPolicies.GetCancellationPolicy)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance
        /// (bookingId)</param>
        /// <param name="id">Unique identifier of a cancellation policy</param>
        /// <returns>A result object with cancellation policy returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.CancellationPolicyGetModelResponseModel> GetCancellationPolicyAsync(long bookingId, long id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Updates a cancellation policy and returns the updated cancellation policy
        /// (cancellationPolicies.UpdateCancellationPolicy)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <param name="id">Unique identifier of a cancellation policy</param>
        /// <returns>A result object with cancellation policy returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.CancellationPolicyGetModelResponseModel> UpdateCancellationPolicyAsync(long bookingId, long id, Torvovex.BookingApi.ClientV2.CancellationPolicyUpdateModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Deletes a cancellation policy by its Id
        /// (cancellationPolicies.DeleteCancellationPolicy)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <param name="id">Unique identifier of a brand</param>
        /// <returns>No content was returned. Operation completed successfully.</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteCancellationPolicyAsync(long bookingId, long id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns a list of cancellation policies by its ID.
        /// (cancellationPolicies.GetCancellationPolicies)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance
        /// (bookingId)</param>
        /// <param name="packageId">Unique identifier of a package</param>
        /// <param name="bookingOrderId">Unique identifier of a booking order</param>
        /// <returns>A result object with list of cancellation policies returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.CancellationPolicyGetModelListResponseModel> GetCancellationPoliciesAsync(long bookingId, long? packageId = default, long? bookingOrderId = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Adds a cancellation policy and returns the created cancellation policy
        /// (cancellationPolicies.AddCancellationPolicy)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <returns>A result object with cancellation policy returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.CancellationPolicyGetModelResponseModel> AddCancellationPolicyAsync(long bookingId, Torvovex.BookingApi.ClientV2.CancellationPolicyCreateModel body = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
