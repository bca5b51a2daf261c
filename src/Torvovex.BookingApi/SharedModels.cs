/*
 * Declares the JSON shapes for participants and transition change reasons, mapped with
 * Newtonsoft.Json; every property is optional on input and left out of the output when null.
 */
using Newtonsoft.Json;

namespace Torvovex.BookingApi
{
	public class ParticipantCreateModel
	{
		[JsonProperty("firstName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string FirstName { get; set; }

		[JsonProperty("lastName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string LastName { get; set; }
	}

	/// <summary>
	/// Same two name fields as the create shape, with nothing added.
	/// </summary>
	public class ParticipantUpdateModel : ParticipantCreateModel { }

	/// <summary>
	/// Adds a nullable Id, so a missing id stays null and is not written.
	/// </summary>
	public class ParticipantGetModel : ParticipantCreateModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }
	}

	public class TransitionChangeReasonGetModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }

		[JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }

		/// <summary>
		/// Nullable, so an absent flag stays null rather than reading as false.
		/// </summary>
		[JsonProperty("isCancellation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsCancellation { get; set; }
	}
}
