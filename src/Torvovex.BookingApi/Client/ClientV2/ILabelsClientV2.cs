namespace Torvovex.BookingApi.ClientV2
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ILabelsClientV2 : Torvovex.BookingApi.Client.IBookingApiClient
    {
        /// <summary>
        /// Returns a label by its ID.
        /// (labels.GetLabel)
        /// </summary>
        /// <param name="id">Unique identifier of a label</param>
        /// <returns>A result object with label returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.LabelGetModelResponseModel> GetLabelAsync(long id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Updates a label and returns the updated label
        /// (labels.UpdateLabel)
        /// </summary>
        /// <param name="id">Unique identifier of a brand</param>
        /// <returns>A result object with label returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.LabelGetModelResponseModel> UpdateLabelAsync(long id, Torvovex.BookingApi.ClientV2.LabelUpdateModel body = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Deletes a label by its Id
        /// (labels.DeleteLabel)
        /// </summary>
        /// <param name="id">Unique identifier of a label</param>
        /// <returns>No content was returned. Operation completed successfully.</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteLabelAsync(long id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns a list of labels by filtering criteria
        /// (labels.GetLabels)
        /// </summary>
        /// <returns>A result object with list of label status returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.LabelGetModelListResponseModel> GetLabelsAsync(System.Collections.Generic.IEnumerable<long> ids = default, System.Collections.Generic.IEnumerable<long> brandIds = default, string text = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Adds a label and returns the created label
        /// (labels.AddLabel)
        /// </summary>
        /// <returns>A result object with label returned</returns>
        /// <exception cref="BookingApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Torvovex.BookingApi.ClientV2.LabelGetModelResponseModel> AddLabelAsync(Torvovex.BookingApi.ClientV2.LabelCreateModel body = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
