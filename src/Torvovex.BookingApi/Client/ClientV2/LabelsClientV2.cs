/*
 * Reads, lists, creates, replaces and deletes v2 labels; delete expects 204, everything else 200
 * with a label model or list.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Torvovex.BookingApi.Client;

namespace Torvovex.BookingApi.ClientV2
{
    public class LabelsClientV2 : BookingApiClientBase, ILabelsClientV2
    {
        public LabelsClientV2(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient) { }

        /// <summary>
        /// An answer other than 200, for example for an unknown id, throws BookingApiException
        /// instead of returning a model.
        /// </summary>
        public Task<LabelGetModelResponseModel> GetLabelAsync(long id, CancellationToken cancellationToken = default) =>
            SendAsync<LabelGetModelResponseModel>(HttpMethod.Get, $"api/v2/labels/{id}", null, cancellationToken);

        public Task<LabelGetModelResponseModel> UpdateLabelAsync(long id, LabelUpdateModel body = default, CancellationToken cancellationToken = default) =>
            SendAsync<LabelGetModelResponseModel>(HttpMethod.Put, $"api/v2/labels/{id}", body, cancellationToken);

        public Task DeleteLabelAsync(long id, CancellationToken cancellationToken = default) =>
            SendAsync(HttpMethod.Delete, $"api/v2/labels/{id}", null, cancellationToken);

        /// <summary>
        /// text is escaped as one value, so "late check-in" goes as text=late%20check-in; ids and
        /// brandIds repeat per element and any unset filter is omitted.
        /// </summary>
        public Task<LabelGetModelListResponseModel> GetLabelsAsync(IEnumerable<long> ids = default, IEnumerable<long> brandIds = default, string text = default, CancellationToken cancellationToken = default) =>
            SendAsync<LabelGetModelListResponseModel>(HttpMethod.Get, "api/v2/labels", null, cancellationToken,
                ("ids", ids), ("brandIds", brandIds), ("text", text));

        /// <summary>
        /// Posts the label model as JSON; a null body sends the POST without content.
        /// </summary>
        public Task<LabelGetModelResponseModel> AddLabelAsync(LabelCreateModel body = default, CancellationToken cancellationToken = default) =>
            SendAsync<LabelGetModelResponseModel>(HttpMethod.Post, "api/v2/labels", body, cancellationToken);
    }
}
