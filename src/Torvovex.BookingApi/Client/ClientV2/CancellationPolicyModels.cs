/*
 * Request and response shapes for cancellation policies, in the same create, update, get and
 * data-envelope pattern as the other v2 models. A policy refers to a package or a booking order by
 * id and holds a deadline and a penalty priced with PriceCreateUpdateModel. The get model adds the
 * policy's own id and the booking id.
 */
using Newtonsoft.Json;

namespace Torvovex.BookingApi.ClientV2
{
	public class CancellationPolicyCreateModel
	{
		[JsonProperty("packageId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? PackageId { get; set; }

		[JsonProperty("bookingOrderId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? BookingOrderId { get; set; }

		[JsonProperty("deadline", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? Deadline { get; set; }

		/// <summary>
		/// Nested object. When null it is left out of the JSON like the scalar fields, and its own
		/// amount and currency follow the same rule.
		/// </summary>
		[JsonProperty("penalty", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public PriceCreateUpdateModel Penalty { get; set; }
	}

	public class CancellationPolicyUpdateModel : CancellationPolicyCreateModel { }

	public class CancellationPolicyGetModel : CancellationPolicyCreateModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }

		[JsonProperty("bookingId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? BookingId { get; set; }
	}

	public class CancellationPolicyGetModelResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public CancellationPolicyGetModel Data { get; set; }
	}

	public class CancellationPolicyGetModelListResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<CancellationPolicyGetModel> Data { get; set; }
	}
}
