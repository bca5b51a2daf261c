/*
 * Standalone JSON models used across the v2 client: a read model for notes, an id-only result,
 * price and flight-tax amounts, a note-creation body and order contact details. As in the other
 * model files, every property is nullable and null values are left out of serialized JSON, so
 * partial objects can be sent.
 */
using Newtonsoft.Json;

namespace Torvovex.BookingApi.ClientV2
{
	/// <summary>
	/// Read shape of a note. It can point by id at a booking, a booking order or an order status
	/// transition, and it carries the staff member id, the text and attachments held as strings.
	/// </summary>
	public class NoteGetModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }

		[JsonProperty("createdDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? CreatedDate { get; set; }

		[JsonProperty("bookingId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? BookingId { get; set; }

		[JsonProperty("bookingOrderId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? BookingOrderId { get; set; }

		[JsonProperty("orderStatusTransitionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? OrderStatusTransitionId { get; set; }

		[JsonProperty("staffMemberId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? StaffMemberId { get; set; }

		[JsonProperty("note", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Note { get; set; }

		[JsonProperty("attachments", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<string> Attachments { get; set; }
	}

	public class NoteGetModelResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public NoteGetModel Data { get; set; }
	}

	public class EntityIdModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }
	}

	/// <summary>
	/// Result envelope that holds only an entity id under data.
	/// </summary>
	public class EntityIdModelResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public EntityIdModel Data { get; set; }
	}

	/// <summary>
	/// Amount is a decimal, so money values keep exact base-10 digits, and the currency is a string
	/// beside it. PriceGetModel inherits both fields unchanged.
	/// </summary>
	public class PriceCreateUpdateModel
	{
		[JsonProperty("amount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public decimal? Amount { get; set; }

		[JsonProperty("currency", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Currency { get; set; }
	}

	public class PriceGetModel : PriceCreateUpdateModel { }

	public class BNoteCreateModel
	{
		[JsonProperty("note", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Note { get; set; }
	}

	public class FlightTaxModel
	{
		[JsonProperty("code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Code { get; set; }

		[JsonProperty("amount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public decimal? Amount { get; set; }
	}

	/// <summary>
	/// Email and phone are plain strings, and no format is checked here.
	/// </summary>
	public class OrderContactInfoCreateUpdateModel
	{
		[JsonProperty("email", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Email { get; set; }

		[JsonProperty("phone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Phone { get; set; }
	}
}
