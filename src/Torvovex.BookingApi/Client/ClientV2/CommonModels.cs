/*
 * Shared envelope types, each exposing its payload under a data property: a boolean result and
 * single and list participant results, plus an update model for order segments that takes the
 * create model's fields unchanged.
 */
using Newtonsoft.Json;

namespace Torvovex.BookingApi.ClientV2
{
	public class BooleanResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? Data { get; set; }
	}

	public class ParticipantGetModelResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public ParticipantGetModel Data { get; set; }
	}

	public class ParticipantGetModelListResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ParticipantGetModel> Data { get; set; }
	}

	public class OrderSegmentUpdateModel : OrderSegmentCreateModel { }
}
