/*
 * Defines the order bodies sent to and read from the orders endpoints, and the envelopes that wrap
 * them under a "data" key. OrderCreateModel holds the shared fields, and the update and read
 * models inherit all of them, so rules set there, such as the required typeId, hold for every
 * order body in either direction. Properties marked NullValueHandling.Ignore are left out of
 * written JSON while null, and they stay null when their key is absent on reading. The Range
 * attributes take effect only when a DataAnnotations validator runs; Newtonsoft itself does not
 * check them.
 */
using Newtonsoft.Json;

namespace Torvovex.BookingApi.ClientV1
{
	/// <summary>
	/// Insert order data
	/// </summary>
	public class OrderCreateModel
	{
		/// <summary>
		/// The upper bound 9.2233720368547758E+18 is long.MaxValue as a double, so the range
		/// amounts to any positive id. A null value skips the check and is omitted from the body.
		/// </summary>
		[JsonProperty("statusTransitionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.Range(1, 9.2233720368547758E+18)]
		public long? StatusTransitionId { get; set; }

		/// <summary>
		/// Required.Always makes reading throw a JsonSerializationException when "typeId" is
		/// missing or null. The 0L default never satisfies Range(1, ...), yet it serializes without
		/// error, so a body built without setting TypeId is sent as "typeId": 0 unless a validator
		/// runs first.
		/// </summary>
		[JsonProperty("typeId", Required = Required.Always)]
		[System.ComponentModel.DataAnnotations.Range(1, 9.2233720368547758E+18)]
		public long TypeId { get; set; } = 0L;

		[JsonProperty("gdsCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string GdsCode { get; set; }

		/// <summary>
		/// Same positive-id range as StatusTransitionId; it applies only when a value is set.
		/// </summary>
		[JsonProperty("userId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.Range(1, 9.2233720368547758E+18)]
		public long? UserId { get; set; }

		[JsonProperty("userType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string UserType { get; set; }

		[JsonProperty("isImported", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsImported { get; set; }

		[JsonProperty("supplierSearchOptionReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SupplierSearchOptionReference { get; set; }

		[JsonProperty("supplierQuoteOptionReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SupplierQuoteOptionReference { get; set; }

		[JsonProperty("supplierContext", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SupplierContext { get; set; }

		/// <summary>
		/// Nullable flags like this one have three states: true, false, or null, and null omits the
		/// key entirely.
		/// </summary>
		[JsonProperty("fromTrivago", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? FromTrivago { get; set; }

		[JsonProperty("trivagoReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string TrivagoReference { get; set; }

		[JsonProperty("trivagoDp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string TrivagoDp { get; set; }

		[JsonProperty("isRefundable", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsRefundable { get; set; }

		/// <summary>
		/// Sent as a plain JSON number; no range or enum is declared, so any int passes.
		/// </summary>
		[JsonProperty("deviceType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? DeviceType { get; set; }

		/// <summary>
		/// "createDate" is a separate key from the "createdDate" that OrderGetModel adds, so a read
		/// order can carry both values independently.
		/// </summary>
		[JsonProperty("createDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? CreateDate { get; set; }

		[JsonProperty("autofill", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? Autofill { get; set; }

		[JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Description { get; set; }

		[JsonProperty("provider", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Provider { get; set; }

		[JsonProperty("providerCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string ProviderCode { get; set; }

		[JsonProperty("code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Code { get; set; }

		[JsonProperty("supplierCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SupplierCode { get; set; }

		[JsonProperty("supplierTransactionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SupplierTransactionId { get; set; }

		[JsonProperty("supplierAutoconnected", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? SupplierAutoconnected { get; set; }

		/// <summary>
		/// StartDate and EndDate are independent; nothing here checks that EndDate falls after
		/// StartDate.
		/// </summary>
		[JsonProperty("startDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? StartDate { get; set; }

		[JsonProperty("endDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? EndDate { get; set; }

		[JsonProperty("origin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Origin { get; set; }

		[JsonProperty("destination", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Destination { get; set; }

		[JsonProperty("product", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Product { get; set; }

		[JsonProperty("productType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string ProductType { get; set; }

		[JsonProperty("productDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string ProductDescription { get; set; }

		[JsonProperty("hotelInfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string HotelInfo { get; set; }

		[JsonProperty("hotelRating", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string HotelRating { get; set; }

		[JsonProperty("hotelName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string HotelName { get; set; }

		[JsonProperty("hotelCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string HotelCode { get; set; }

		[JsonProperty("productCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string ProductCode { get; set; }

		[JsonProperty("providerReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string ProviderReference { get; set; }

		/// <summary>
		/// Unlike the ids above, no Range is declared here, so a validator accepts zero or negative
		/// values.
		/// </summary>
		[JsonProperty("flightTypeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? FlightTypeId { get; set; }

		[JsonProperty("additionalProductInfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string AdditionalProductInfo { get; set; }

		/// <summary>
		/// Same key and type as OrderCancelModel.CancellationReasonId; no Range is declared, so any
		/// value passes validation.
		/// </summary>
		[JsonProperty("cancellationReasonId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? CancellationReasonId { get; set; }

		[JsonProperty("cancellationDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? CancellationDate { get; set; }

		[JsonProperty("hotelConfirmationNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string HotelConfirmationNumber { get; set; }

		[JsonProperty("supplierAccess", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SupplierAccess { get; set; }

	}

	/// <summary>
	/// Inherits every create field, including the required typeId, so an update built without
	/// setting TypeId sends 0 for it. HotelRooms is null by default and is then left out of the
	/// body, while an empty collection is written as [].
	/// </summary>
	public class OrderUpdateModel : OrderCreateModel
	{
		[JsonProperty("hotelRooms", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderHotelRoomCreateUpdateModel> HotelRooms { get; set; }
	}

	/// <summary>
	/// This read model inherits OrderCreateModel, so every order in a response must carry "typeId",
	/// including those nested in OrdersListGetModel and PackageGetModel. If one lacks it, reading
	/// the whole response throws.
	/// </summary>
	public class OrderGetModel : OrderCreateModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }

		[JsonProperty("bookingId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? BookingId { get; set; }

		[JsonProperty("packageId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? PackageId { get; set; }

		[JsonProperty("createdDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? CreatedDate { get; set; }

		[JsonProperty("modifiedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? ModifiedDate { get; set; }

		/// <summary>
		/// StatusId and TransitionId are read separately from the inherited StatusTransitionId and
		/// are not checked against it.
		/// </summary>
		[JsonProperty("statusId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? StatusId { get; set; }

		[JsonProperty("transitionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? TransitionId { get; set; }

		[JsonProperty("participants", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderParticipantGetModel> Participants { get; set; }

		/// <summary>
		/// Segment items use OrderSegmentGetModel from the Client namespace rather than this one.
		/// </summary>
		[JsonProperty("segments", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<Client.OrderSegmentGetModel> Segments { get; set; }

		[JsonProperty("hotelRooms", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderHotelRoomGetModel> HotelRooms { get; set; }

		/// <summary>
		/// History appears only on the read model; no create or update body here carries it.
		/// </summary>
		[JsonProperty("history", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderHistoryGetModel> History { get; set; }
	}

	/// <summary>
	/// With no reason set, the body serializes as {} because the null key is skipped.
	/// </summary>
	public class OrderCancelModel
	{
		[JsonProperty("cancellationReasonId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? CancellationReasonId { get; set; }
	}

	/// <summary>
	/// Envelope for a single order; Data stays null when the response has no "data" key.
	/// </summary>
	public class OrderGetModelResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public OrderGetModel Data { get; set; }
	}

	public class OrderGetModelListResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderGetModel> Data { get; set; }
	}

	/// <summary>
	/// TotalCount is read as sent and is not compared with the number of entries in Orders.
	/// </summary>
	public class OrdersListGetModel
	{
		[JsonProperty("orders", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderGetModel> Orders { get; set; }

		[JsonProperty("totalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? TotalCount { get; set; }
	}

	/// <summary>
	/// Adds the "data" envelope around the list, so a caller reads Data.Orders and Data.TotalCount.
	/// </summary>
	public class OrdersListGetModelResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public OrdersListGetModel Data { get; set; }
	}
}
