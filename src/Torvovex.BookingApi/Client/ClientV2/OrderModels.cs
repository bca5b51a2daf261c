/*
 * Order request and response models for the v2 client. OrderUpdateModel and OrderGetModel both
 * extend OrderCreateModel. The update adds writable hotel rooms, while the get model adds ids,
 * timestamps, status and transition ids, and the related collections a read can return. Cancel
 * takes only a reason id. Orders come back in a data envelope, either singly, as a list, or as a
 * page of orders with a total count.
 */
using Newtonsoft.Json;

namespace Torvovex.BookingApi.ClientV2
{
	/// <summary>
	/// Hotel rooms are sent here with the create-update room model, while OrderGetModel reads them
	/// back as OrderHotelRoomGetModel under the same JSON name.
	/// </summary>
	public class OrderUpdateModel : OrderCreateModel
	{
		[JsonProperty("hotelRooms", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderHotelRoomCreateUpdateModel> HotelRooms { get; set; }
	}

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

		[JsonProperty("statusId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? StatusId { get; set; }

		[JsonProperty("transitionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? TransitionId { get; set; }

		/// <summary>
		/// Any of these collections that is absent or null in the JSON stays null on the object, so
		/// test for null before iterating.
		/// </summary>
		[JsonProperty("participants", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderParticipantGetModel> Participants { get; set; }

		/// <summary>
		/// Segment items use the OrderSegmentGetModel type from the Client namespace, not from this
		/// one.
		/// </summary>
		[JsonProperty("segments", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<Client.OrderSegmentGetModel> Segments { get; set; }

		[JsonProperty("hotelRooms", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderHotelRoomGetModel> HotelRooms { get; set; }

		[JsonProperty("history", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderHistoryGetModel> History { get; set; }

		/// <summary>
		/// Declared with new, so it hides any ExtraOptions member inherited from OrderCreateModel.
		/// Through an OrderGetModel reference, this property holds items typed as
		/// OrderExtraOptionGetModel.
		/// </summary>
		[JsonProperty("extraOptions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public new System.Collections.Generic.ICollection<OrderExtraOptionGetModel> ExtraOptions { get; set; }

		[JsonProperty("notes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<NoteGetModel> Notes { get; set; }

		[JsonProperty("cancellationPolicies", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<CancellationPolicyGetModel> CancellationPolicies { get; set; }
	}

	public class OrderCancelModel
	{
		[JsonProperty("cancellationReasonId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? CancellationReasonId { get; set; }
	}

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
	/// Holds one page of orders together with a separate total count.
	/// </summary>
	public class OrdersListGetModel
	{
		[JsonProperty("orders", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderGetModel> Orders { get; set; }

		[JsonProperty("totalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? TotalCount { get; set; }
	}

	public class OrdersListGetModelResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public OrdersListGetModel Data { get; set; }
	}
}
