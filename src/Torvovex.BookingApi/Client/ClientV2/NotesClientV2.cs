/*
 * Reads a note and creates one as multipart form data with optional attachments; both expect 200
 * with a JSON model.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Torvovex.BookingApi.Client;

namespace Torvovex.BookingApi.ClientV2
{
    public class NotesClientV2 : BookingApiClientBase, INotesClientV2
    {
        public NotesClientV2(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient) { }

        public Task<NoteGetModelResponseModel> GetNoteAsync(long id, CancellationToken cancellationToken = default) =>
            SendAsync<NoteGetModelResponseModel>(HttpMethod.Get, $"api/v2/notes/{id}", null, cancellationToken);

        /// <summary>Sends multipart/form-data: a field for each parameter that is given, a file part for each attachment.</summary>
        public Task<EntityIdModelResponseModel> AddNoteAsync(long? bookingId = default, long? bookingOrderId = default, long? orderStatusTransitionId = default, long? staffMemberId = default, string note = default, IEnumerable<FileParameter> attachments = default, CancellationToken cancellationToken = default)
        {
            // Passed to the base as HttpContent, so it is sent as built here instead of being
            // serialized to JSON.
            var content = new MultipartFormDataContent();
            var fields = new (string Name, object Value)[] { ("bookingId", bookingId), ("bookingOrderId", bookingOrderId), ("orderStatusTransitionId", orderStatusTransitionId), ("staffMemberId", staffMemberId), ("note", note) };
            // Only given values become fields; a long such as 42 is written 42 whatever the
            // current culture.
            foreach (var (name, value) in fields)
                if (value != null)
                    content.Add(new StringContent(System.Convert.ToString(value, CultureInfo.InvariantCulture)), name);
            foreach (var attachment in attachments ?? [])
            {
                // The part reads from the caller's stream at its current position, so the stream
                // has to stay open until the request is sent.
                var part = new StreamContent(attachment.Data);
                // Without a content type the part is marked application/octet-stream; a value that
                // is not a valid media type makes Parse throw before anything is sent.
                part.Headers.ContentType = MediaTypeHeaderValue.Parse(attachment.ContentType ?? "application/octet-stream");
                // Every file goes under the same form name, attachments, and a missing file name
                // falls back to that name too.
                content.Add(part, "attachments", attachment.FileName ?? "attachments");
            }
            return SendAsync<EntityIdModelResponseModel>(HttpMethod.Post, "api/v2/notes", content, cancellationToken);
        }
    }
}
