/*
 * JSON shapes for campaigns and labels in the v2 booking client, serialized with Newtonsoft.Json.
 * Each resource follows one pattern. The create model holds the writable fields, the update model
 * inherits them unchanged, and the get model adds the server's id. Single and list responses wrap
 * the get model in a data property. Every property is optional and nullable, and
 * NullValueHandling.Ignore leaves null properties out of the JSON written, so an unset field is
 * absent from a request rather than sent as null.
 */
using Newtonsoft.Json;

namespace Torvovex.BookingApi.ClientV2
{
	public class CampaignCreateModel
	{
		[JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }

		[JsonProperty("brandId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? BrandId { get; set; }

		[JsonProperty("marketingMediaId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? MarketingMediaId { get; set; }
	}

	/// <summary>
	/// Adds nothing to the create model, so an update carries the same three optional fields, and
	/// any field left null is left out of the body.
	/// </summary>
	public class CampaignUpdateModel : CampaignCreateModel { }

	public class CampaignGetModel : CampaignCreateModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }
	}

	public class CampaignGetModelResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public CampaignGetModel Data { get; set; }
	}

	public class CampaignGetModelListResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<CampaignGetModel> Data { get; set; }
	}

	public class LabelCreateModel
	{
		[JsonProperty("text", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Text { get; set; }

		[JsonProperty("brandId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? BrandId { get; set; }
	}

	public class LabelUpdateModel : LabelCreateModel { }

	public class LabelGetModel : LabelCreateModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }
	}

	public class LabelGetModelResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public LabelGetModel Data { get; set; }
	}

	public class LabelGetModelListResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<LabelGetModel> Data { get; set; }
	}
}
