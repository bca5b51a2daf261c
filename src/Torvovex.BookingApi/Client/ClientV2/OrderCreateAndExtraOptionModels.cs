using Newtonsoft.Json;

namespace Torvovex.BookingApi.ClientV2
{
	/// <summary>
	/// Insert order data
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public class OrderCreateModel
	{
		[JsonProperty("statusTransitionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.Range(1, 9.2233720368547758E+18)]
		public long? StatusTransitionId { get; set; }

		[JsonProperty("typeId", Required = Required.Always)]
		[System.ComponentModel.DataAnnotations.Range(1, 9.2233720368547758E+18)]
		public long TypeId { get; set; } = 0L;

		[JsonProperty("gdsCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string GdsCode { get; set; }

		[JsonProperty("userId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.Range(1, 9.2233720368547758E+18)]
		public long? UserId { get; set; }

		[JsonProperty("userType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string UserType { get; set; }

		[JsonProperty("supplierPrice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public PriceCreateUpdateModel SupplierPrice { get; set; }

		[JsonProperty("buyPrice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public PriceCreateUpdateModel BuyPrice { get; set; }

		[JsonProperty("grossPrice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public PriceCreateUpdateModel GrossPrice { get; set; }

		[JsonProperty("netPrice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public PriceCreateUpdateModel NetPrice { get; set; }

		[JsonProperty("note", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public BNoteCreateModel Note { get; set; }

		[JsonProperty("isImported", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsImported { get; set; }

		[JsonProperty("supplierSearchOptionReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SupplierSearchOptionReference { get; set; }

		[JsonProperty("supplierQuoteOptionReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SupplierQuoteOptionReference { get; set; }

		[JsonProperty("supplierContext", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SupplierContext { get; set; }

		[JsonProperty("fromTrivago", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? FromTrivago { get; set; }

		[JsonProperty("trivagoReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string TrivagoReference { get; set; }

		[JsonProperty("trivagoDp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string TrivagoDp { get; set; }

		[JsonProperty("isRefundable", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsRefundable { get; set; }

		[JsonProperty("deviceType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? DeviceType { get; set; }

		[JsonProperty("flightTaxes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<FlightTaxModel> FlightTaxes { get; set; }

		[JsonProperty("createDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? CreateDate { get; set; }

		[JsonProperty("extraOptions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<OrderExtraOptionCreateUpdateModel> ExtraOptions { get; set; }

		[JsonProperty("orderContactInfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public OrderContactInfoCreateUpdateModel OrderContactInfo { get; set; }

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

		[JsonProperty("flightTypeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? FlightTypeId { get; set; }

		[JsonProperty("additionalProductInfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string AdditionalProductInfo { get; set; }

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
	/// Insert order extra option data
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public class OrderExtraOptionCreateUpdateModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }

		[JsonProperty("delete", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? Delete { get; set; }

		[JsonProperty("supplierPrice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public PriceCreateUpdateModel SupplierPrice { get; set; }

		[JsonProperty("buyPrice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public PriceCreateUpdateModel BuyPrice { get; set; }

		[JsonProperty("netPrice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public PriceCreateUpdateModel NetPrice { get; set; }

		[JsonProperty("grossPrice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public PriceCreateUpdateModel GrossPrice { get; set; }

		[JsonProperty("participantIds", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<long> ParticipantIds { get; set; }

		[JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }

		[JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Description { get; set; }

		[JsonProperty("supplierCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SupplierCode { get; set; }

		[JsonProperty("isSpecialRequest", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsSpecialRequest { get; set; }

		[JsonProperty("displayInDocumentation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? DisplayInDocumentation { get; set; }

	}

	/// <summary>
	/// Order extra option data
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public class OrderExtraOptionGetModel
	{
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public long? Id { get; set; }

		[JsonProperty("supplierPrice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public PriceGetModel SupplierPrice { get; set; }

		[JsonProperty("buyPrice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public PriceGetModel BuyPrice { get; set; }

		[JsonProperty("netPrice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public PriceGetModel NetPrice { get; set; }

		[JsonProperty("grossPrice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public PriceGetModel GrossPrice { get; set; }

		[JsonProperty("participantIds", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<long> ParticipantIds { get; set; }

		[JsonProperty("createdDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? CreatedDate { get; set; }

		[JsonProperty("modifiedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public System.DateTime? ModifiedDate { get; set; }

		[JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }

		[JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Description { get; set; }

		[JsonProperty("supplierCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SupplierCode { get; set; }

		[JsonProperty("isSpecialRequest", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsSpecialRequest { get; set; }

		[JsonProperty("displayInDocumentation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? DisplayInDocumentation { get; set; }

	}
}
