namespace Torvovex.BookingApi.ClientV1
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IParticipantsClientV1 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Returns a participant by its ID.
        /// (participants.GetParticipant)
        /// </summary>
        /// <param name="id">Unique identifier of a participant</param>
        /// <param name="includeDocumentType">When true, participant document type will be included in the
        /// response
        /// (includeDocumentType)</param>
        /// <returns>A result object with participant returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.ParticipantGetModelResponseModel> GetParticipantAsync(long id, bool? includeDocumentType = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns a list of participants by its ID.
        /// (participants.GetParticipants)
        /// </summary>
        /// <param name="bookingOrderId">Unique identifier of a booking order</param>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance
        /// (bookingId)</param>
        /// <param name="includeDocumentType">When true, participant document type will be included in the
        /// response
        /// (includeDocumentType)</param>
        /// <returns>A result object with list of participants returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.ParticipantGetModelListResponseModel> GetParticipantsAsync(long? bookingOrderId = default, long? bookingId = default, bool? includeDocumentType = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Adds a participant to an order and returns the created participant
        /// (participants.AddParticipant)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <param name="orderId">Unique identifier, generated for each MOS.Activity instance</param>
        /// <returns>A result object with participant returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.ParticipantGetModelResponseModel> AddParticipantAsync(long bookingId, long orderId, Torvovex.BookingApi.ClientV1.OrderParticipantCreateModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Updates participant and returns the updated participant
        /// (participants.UpdateParticipant)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <param name="id">Unique identifier of a participant</param>
        /// <returns>A result object with participant returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV1.ParticipantGetModelResponseModel> UpdateParticipantAsync(long bookingId, long orderId, long id, Torvovex.BookingApi.ClientV1.OrderParticipantUpdateModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Deletes a participant from order by its Id
        /// (participants.DeleteParticipant)
        /// </summary>
        /// <param name="bookingId">Unique identifier, generated for each MOS.Booking instance</param>
        /// <param name="id">Unique identifier of a participant</param>
        /// <returns>No content was returned. Operation completed successfully.</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteParticipantAsync(long bookingId, long orderId, long id, System.Threading.CancellationToken cancellationToken = default);
    }
}
