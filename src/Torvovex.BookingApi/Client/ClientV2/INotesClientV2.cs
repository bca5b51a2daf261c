namespace Torvovex.BookingApi.ClientV2
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface INotesClientV2 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Returns a note by its ID.
        /// (notes.GetNote)
        /// </summary>
        /// <param name="id">Unique identifier of a note</param>
        /// <returns>A result object with note returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.NoteGetModelResponseModel> GetNoteAsync(long id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Adds a note and returns the created note
        /// (notes.AddNote)
        /// </summary>
        /// <returns>A result object with note returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.EntityIdModelResponseModel> AddNoteAsync(long? bookingId = default, long? bookingOrderId = default, long? orderStatusTransitionId = default, long? staffMemberId = default, string note = default, System.Collections.Generic.IEnumerable<FileParameter> attachments = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
