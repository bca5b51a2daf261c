/*
 * Calls the v2 participant endpoints. Reads go to a top-level participants path, either by id or
 * filtered by booking order id and booking id. Add, update and delete are nested under a booking
 * and an order.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Torvovex.BookingApi.Client;

namespace Torvovex.BookingApi.ClientV2
{
    public class ParticipantsClientV2 : BookingApiClientBase, IParticipantsClientV2
    {
        public ParticipantsClientV2(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient) { }

        /// <summary>
        /// includeDocumentType is the only query pair.
        /// </summary>
        public Task<ParticipantGetModelResponseModel> GetParticipantAsync(long id, bool? includeDocumentType = null, CancellationToken cancellationToken = default) =>
            SendAsync<ParticipantGetModelResponseModel>(HttpMethod.Get, $"api/v2/participants/{id}", null, cancellationToken,
                ("includeDocumentType", includeDocumentType));

        /// <summary>
        /// Both id filters are nullable, and their pairs are passed even when null, so the list
        /// call can be made with no filter set.
        /// </summary>
        public Task<ParticipantGetModelListResponseModel> GetParticipantsAsync(long? bookingOrderId = null, long? bookingId = null, bool? includeDocumentType = null, CancellationToken cancellationToken = default) =>
            SendAsync<ParticipantGetModelListResponseModel>(HttpMethod.Get, "api/v2/participants", null, cancellationToken,
                ("bookingOrderId", bookingOrderId), ("bookingId", bookingId), ("includeDocumentType", includeDocumentType));

        /// <summary>
        /// Sends an OrderParticipantCreateModel but reads back a ParticipantGetModel, using the
        /// envelope defined with the shared response types.
        /// </summary>
        public Task<ParticipantGetModelResponseModel> AddParticipantAsync(long bookingId, long orderId, OrderParticipantCreateModel body = null, CancellationToken cancellationToken = default) =>
            SendAsync<ParticipantGetModelResponseModel>(HttpMethod.Post, $"api/v2/bookings/{bookingId}/orders/{orderId}/participants", body, cancellationToken);

        public Task<ParticipantGetModelResponseModel> UpdateParticipantAsync(long bookingId, long orderId, long id, OrderParticipantUpdateModel body = null, CancellationToken cancellationToken = default) =>
            SendAsync<ParticipantGetModelResponseModel>(HttpMethod.Put, $"api/v2/bookings/{bookingId}/orders/{orderId}/participants/{id}", body, cancellationToken);

        public Task DeleteParticipantAsync(long bookingId, long orderId, long id, CancellationToken cancellationToken = default) =>
            SendAsync(HttpMethod.Delete, $"api/v2/bookings/{bookingId}/orders/{orderId}/participants/{id}", null, cancellationToken);
    }
}
