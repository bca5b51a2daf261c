namespace Torvovex.BookingApi.ClientV2
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ICampaignsClientV2 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Returns a campaign by its ID.
        /// (campaigns.GetCampaign)
        /// </summary>
        /// <param name="id">Unique identifier of a campaign</param>
        /// <returns>A result object with campaign returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.CampaignGetModelResponseModel> GetCampaignAsync(long id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Updates a campaign and returns the updated campaign
        /// (campaigns.UpdateCampaign)
        /// </summary>
        /// <param name="id">Unique identifier of a campaign</param>
        /// <returns>A result object with campaign returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.CampaignGetModelResponseModel> UpdateCampaignAsync(long id, Torvovex.BookingApi.ClientV2.CampaignUpdateModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Deletes a campaign by its Id
        /// (campaigns.DeleteCampaign)
        /// </summary>
        /// <param name="id">Unique identifier of a campaign</param>
        /// <returns>No content was returned. Operation completed successfully.</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteCampaignAsync(long id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns a list of campaigns by filtering criteria
        /// (campaigns.GetCampaigns)
        /// </summary>
        /// <returns>A result object with list of campaigns returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.CampaignGetModelListResponseModel> GetCampaignsAsync(System.Collections.Generic.IEnumerable<long> brandIds = default, System.Collections.Generic.IEnumerable<long> marketingMediaIds = default, System.Collections.Generic.IEnumerable<long> ids = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Adds a campaign and returns the created campaign
        /// (campaigns.AddCampaign)
        /// </summary>
        /// <returns>A result object with campaign returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.CampaignGetModelResponseModel> AddCampaignAsync(Torvovex.BookingApi.ClientV2.CampaignCreateModel body = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
