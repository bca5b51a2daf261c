/*
 * Reads, lists, creates, replaces and deletes v2 campaigns; delete expects 204 and the others 200
 * with a campaign model or list.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Torvovex.BookingApi.Client;

namespace Torvovex.BookingApi.ClientV2
{
    public class CampaignsClientV2 : BookingApiClientBase, ICampaignsClientV2
    {
        public CampaignsClientV2(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient) { }

        public Task<CampaignGetModelResponseModel> GetCampaignAsync(long id, CancellationToken cancellationToken = default) =>
            SendAsync<CampaignGetModelResponseModel>(HttpMethod.Get, $"api/v2/campaigns/{id}", null, cancellationToken);

        /// <summary>
        /// PUT sends the update model as JSON and returns the campaign as stored.
        /// </summary>
        public Task<CampaignGetModelResponseModel> UpdateCampaignAsync(long id, CampaignUpdateModel body = default, CancellationToken cancellationToken = default) =>
            SendAsync<CampaignGetModelResponseModel>(HttpMethod.Put, $"api/v2/campaigns/{id}", body, cancellationToken);

        /// <summary>
        /// A successful delete has no body; any status other than 204 throws.
        /// </summary>
        public Task DeleteCampaignAsync(long id, CancellationToken cancellationToken = default) =>
            SendAsync(HttpMethod.Delete, $"api/v2/campaigns/{id}", null, cancellationToken);

        /// <summary>
        /// All three filters are lists that may be combined; each element becomes its own pair, so
        /// brandIds [1] with ids [9, 10] gives brandIds=1&amp;ids=9&amp;ids=10, and unset filters
        /// are left out.
        /// </summary>
        public Task<CampaignGetModelListResponseModel> GetCampaignsAsync(IEnumerable<long> brandIds = default, IEnumerable<long> marketingMediaIds = default, IEnumerable<long> ids = default, CancellationToken cancellationToken = default) =>
            SendAsync<CampaignGetModelListResponseModel>(HttpMethod.Get, "api/v2/campaigns", null, cancellationToken,
                ("brandIds", brandIds), ("marketingMediaIds", marketingMediaIds), ("ids", ids));

        public Task<CampaignGetModelResponseModel> AddCampaignAsync(CampaignCreateModel body = default, CancellationToken cancellationToken = default) =>
            SendAsync<CampaignGetModelResponseModel>(HttpMethod.Post, "api/v2/campaigns", body, cancellationToken);
    }
}
