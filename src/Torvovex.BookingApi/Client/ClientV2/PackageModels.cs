/*
 * Package models for the v2 client in the create, update and get pattern. A package is created
 * with a name and a list of order ids. The get model adds its id, booking id, created and modified
 * dates, and the orders, history and cancellation policies a read can include. Cancel takes a
 * reason id, and results come in single or list data envelopes.
 */
using Newtonsoft.Json;

namespace Torvovex.BookingApi.ClientV2
{
	public class PackageCreateModel
	{
		[JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }

		/// <summary>
		/// Orders are linked by id here, while PackageGetModel returns them as full OrderGetModel
		/// objects under orders.
		/// </summary>
		[JsonProperty("orderIds", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<long> OrderIds { get; set; }
	}

	public class PackageUpdateModel : PackageCreateModel { }

	public class PackageGetModel : PackageCreateModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }

		[JsonProperty("bookingId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? BookingId { get; set; }

		[JsonProperty("createdDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? CreatedDate { get; set; }

		[JsonProperty("modifiedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? ModifiedDate { get; set; }

		/// <summary>
		/// These three collections stay null when missing from the JSON. PackagesClientV2 has
		/// matching includeOrders, includeCancellationPolicies and includeHistory flags.
		/// </summary>
		[JsonProperty("orders", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderGetModel> Orders { get; set; }

		[JsonProperty("history", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderHistoryGetModel> History { get; set; }

		[JsonProperty("cancellationPolicies", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<CancellationPolicyGetModel> CancellationPolicies { get; set; }
	}

	public class PackageCancelModel
	{
		[JsonProperty("cancellationReasonId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? CancellationReasonId { get; set; }
	}

	public class PackageGetModelResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public PackageGetModel Data { get; set; }
	}

	public class PackageGetModelListResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<PackageGetModel> Data { get; set; }
	}
}
