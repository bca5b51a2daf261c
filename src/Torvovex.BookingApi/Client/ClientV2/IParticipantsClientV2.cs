using System.Threading.Tasks;

namespace Torvovex.BookingApi.ClientV2
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Generated http client with interface.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IParticipantsClientV2 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Get participant
        /// </summary>
        /// <param name="id">Participant identifier</param>
        /// <param name="includeDocumentType">Include document type in response</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<ParticipantGetModelResponseModel> GetParticipantAsync(long id, bool? includeDocumentType = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Get participants
        /// </summary>
        /// <param name="bookingOrderId">Booking order identifier</param>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="includeDocumentType">Include document type in response</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<ParticipantGetModelListResponseModel> GetParticipantsAsync(long? bookingOrderId = null, long? bookingId = null, bool? includeDocumentType = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Add participant&lt;br&gt;&lt;b&gt;Difference between AgentFirstName (LastName) and Reviewer<br/>AgentFirstName (LastName) are mandatory for reservation confirmation, <br/>unlike Reviewer (ConsumerReference) which is for reference only.&lt;/b&gt;
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="orderId">Order identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<ParticipantGetModelResponseModel> AddParticipantAsync(long bookingId, long orderId, OrderParticipantCreateModel body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Update participant
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="orderId">Order identifier</param>
        /// <param name="id">Participant identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task<ParticipantGetModelResponseModel> UpdateParticipantAsync(long bookingId, long orderId, long id, OrderParticipantUpdateModel body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Delete participant
        /// </summary>
        /// <param name="bookingId">Booking identifier</param>
        /// <param name="orderId">Order identifier</param>
        /// <param name="id">Participant identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="BookingApiBadRequestException">Bad Request</exception>
        /// <exception cref="BookingApiNotFoundException">Not Found</exception>
        System.Threading.Tasks.Task DeleteParticipantAsync(long bookingId, long orderId, long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }
}
