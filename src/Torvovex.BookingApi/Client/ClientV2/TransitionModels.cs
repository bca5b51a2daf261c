/*
 * Models for order status and transition data in the v2 client. Change reasons are created with a
 * name and an isCancellation flag and read back as TransitionChangeReasonGetModel inside single or
 * list envelopes. Statuses and transitions are plain id and name pairs. A status transition links
 * one of each by id and also carries the nested status and transition objects.
 */
using Newtonsoft.Json;

namespace Torvovex.BookingApi.ClientV2
{
	/// <summary>
	/// IsCancellation has the same JSON name as the isCancellation query filter of
	/// OrderTransitionChangeReasonsClientV2.
	/// </summary>
	public class OrderTransitionChangeReasonCreateModel
	{
		[JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }

		[JsonProperty("isCancellation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsCancellation { get; set; }
	}

	public class OrderTransitionChangeReasonGetModelResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public TransitionChangeReasonGetModel Data { get; set; }
	}

	public class OrderTransitionChangeReasonGetModelListResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<TransitionChangeReasonGetModel> Data { get; set; }
	}

	public class OrderStatusGetModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }

		[JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }
	}

	public class OrderTransitionGetModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }

		[JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }
	}

	/// <summary>
	/// Holds both the status and transition ids and the nested objects. Any of the four missing
	/// from the JSON stays null, so code that needs an id should not count on the nested object
	/// being present.
	/// </summary>
	public class OrderStatusTransitionGetModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }

		[JsonProperty("statusId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? StatusId { get; set; }

		[JsonProperty("transitionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? TransitionId { get; set; }

		[JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public OrderStatusGetModel Status { get; set; }

		[JsonProperty("transition", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public OrderTransitionGetModel Transition { get; set; }
	}

	/// <summary>
	/// Single and list envelopes expose the status transition under data, like the other response
	/// models.
	/// </summary>
	public class OrderStatusTransitionGetModelResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public OrderStatusTransitionGetModel Data { get; set; }
	}

	public class OrderStatusTransitionGetModelListResponseModel
	{
		[JsonProperty("data", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderStatusTransitionGetModel> Data { get; set; }
	}
}
