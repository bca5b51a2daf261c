/*
 * Booking bodies for the second client version. The create model carries the ids that tie a
 * booking to a brand, customer, agent, staff member, media, campaign and labels, and the update
 * and read models inherit them. The read model adds nested packages, orders, participants and
 * policies, and a list model pairs bookings with a count. Small bodies cover export, conversion to
 * a package, cancellation and import. Alongside them sit a patch operation shape, a baggage filter
 * enum and a wrapper that pairs a stream with a file name and content type.
 */
using Newtonsoft.Json;

namespace Torvovex.BookingApi.ClientV2
{
	public class BookingCreateModel
	{
		[JsonProperty("brandId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? BrandId { get; set; }

		[JsonProperty("customerId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? CustomerId { get; set; }

		[JsonProperty("agentId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? AgentId { get; set; }

		[JsonProperty("staffMemberId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? StaffMemberId { get; set; }

		[JsonProperty("sourceMediaId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? SourceMediaId { get; set; }

		[JsonProperty("marketingMediaId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? MarketingMediaId { get; set; }

		[JsonProperty("campaignId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? CampaignId { get; set; }

		/// <summary>
		/// Only ids are written here; the read model carries label objects under a separate
		/// "labels" key.
		/// </summary>
		[JsonProperty("labelIds", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<long> LabelIds { get; set; }
	}

	/// <summary>
	/// Adds nothing, so update and create bodies have the same keys.
	/// </summary>
	public class BookingUpdateModel : BookingCreateModel { }

	/// <summary>
	/// Inherits the create ids, so a read booking exposes LabelIds and Labels side by side.
	/// </summary>
	public class BookingGetModel : BookingCreateModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }

		[JsonProperty("createdDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? CreatedDate { get; set; }

		[JsonProperty("modifiedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? ModifiedDate { get; set; }

		/// <summary>
		/// Read as sent; nothing here ties it to whether Packages is empty.
		/// </summary>
		[JsonProperty("isPackage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsPackage { get; set; }

		[JsonProperty("packages", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<PackageGetModel> Packages { get; set; }

		[JsonProperty("orders", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderGetModel> Orders { get; set; }

		[JsonProperty("history", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderHistoryGetModel> History { get; set; }

		[JsonProperty("labels", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<LabelGetModel> Labels { get; set; }

		[JsonProperty("participants", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ParticipantGetModel> Participants { get; set; }

		/// <summary>
		/// A separate key from "participants"; the two lists are read independently.
		/// </summary>
		[JsonProperty("leadParticipants", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ParticipantGetModel> LeadParticipants { get; set; }

		[JsonProperty("cancellationPolicies", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<CancellationPolicyGetModel> CancellationPolicies { get; set; }
	}

	public class BookingGetModelResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public BookingGetModel Data { get; set; }
	}

	/// <summary>
	/// TotalCount is taken as sent and is not compared with the number of Bookings.
	/// </summary>
	public class BookingsListGetModel
	{
		[JsonProperty("bookings", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<BookingGetModel> Bookings { get; set; }

		[JsonProperty("totalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? TotalCount { get; set; }
	}

	public class BookingsListGetModelResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public BookingsListGetModel Data { get; set; }
	}

	/// <summary>
	/// Only order ids are sent; null leaves the key out, and the body becomes {}.
	/// </summary>
	public class BookingExportModel
	{
		[JsonProperty("orderIds", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<long> OrderIds { get; set; }
	}

	public class BookingToPackageConvertModel
	{
		[JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }
	}

	/// <summary>
	/// Same single optional reason id as the order and package cancel bodies.
	/// </summary>
	public class BookingCancelModel
	{
		[JsonProperty("cancellationReasonId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? CancellationReasonId { get; set; }
	}

	/// <summary>
	/// Two optional strings; with both null the body is {}.
	/// </summary>
	public class BookingImportModel
	{
		[JsonProperty("supplierCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SupplierCode { get; set; }

		[JsonProperty("providerReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string ProviderReference { get; set; }
	}

	/// <summary>
	/// With is 0 and Without is 1. No converter attribute is declared, so Newtonsoft writes these
	/// numbers unless serializer settings add a string converter.
	/// </summary>
	public enum CheckedBaggageFilter
	{
		With,
		Without,
	}

	/// <summary>
	/// Shaped like a JSON Patch operation: op names the action, path the target, and from the
	/// source for moves and copies.
	/// </summary>
	public class Operation
	{
		[JsonProperty("op", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Op { get; set; }

		[JsonProperty("path", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Path { get; set; }

		/// <summary>
		/// Typed object, so it is serialized by its runtime type; a null Value writes no "value"
		/// key at all.
		/// </summary>
		[JsonProperty("value", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public object Value { get; set; }

		[JsonProperty("from", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string From { get; set; }
	}

	/// <summary>
	/// Holds a stream with an optional name and content type. It has no JSON attributes and does
	/// not dispose Data, so the stream stays owned by whoever created it.
	/// </summary>
	public class FileParameter
	{
		/// <summary>
		/// Stores all three arguments as given, with no null checks; fileName and contentType
		/// default to null.
		/// </summary>
		public FileParameter(System.IO.Stream data, string fileName = null, string contentType = null)
		{
			Data = data;
			FileName = fileName;
			ContentType = contentType;
		}

		public System.IO.Stream Data { get; }

		public string FileName { get; }

		public string ContentType { get; }
	}
}
