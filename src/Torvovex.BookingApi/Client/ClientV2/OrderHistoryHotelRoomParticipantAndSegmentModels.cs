namespace Torvovex.BookingApi.ClientV2
{
    #pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
    #pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
    #pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
    #pragma warning disable 1573 // Disable "CS1573: Parameter '...' has no matching param tag in the XML comment for ...
    #pragma warning disable 1591 // Disable "CS1591: Missing XML comment for publicly visible type or member ..."
    #pragma warning disable 8073 // Disable "CS8073: The result of the expression is always 'false' since a value of type 'T' is never equal to 'null' of type 'T?'"
    #pragma warning disable 3016 // Disable "CS3016: Arrays as attribute arguments is not CLS-compliant"
    #pragma warning disable 8603 // Disable "CS8603: Converting null literal or possible null value to non-nullable type."

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class OrderHistoryGetModel 
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long? _id = default;

        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Id 
        { 
            get => _id; 
            set => _id = value; 
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime? _createdDate = default;

        [Newtonsoft.Json.JsonPropertyAttribute("createdDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDate 
        { 
            get => _createdDate; 
            set => _createdDate = value; 
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime? _modifiedDate = default;

        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDate 
        { 
            get => _modifiedDate; 
            set => _modifiedDate = value; 
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime? _deletedDate = default;

        [Newtonsoft.Json.JsonPropertyAttribute("deletedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DeletedDate 
        { 
            get => _deletedDate; 
            set => _deletedDate = value; 
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long? _packageId = default;

        [Newtonsoft.Json.JsonPropertyAttribute("packageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? PackageId 
        { 
            get => _packageId; 
            set => _packageId = value; 
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long? _bookingId = default;

        [Newtonsoft.Json.JsonPropertyAttribute("bookingId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? BookingId 
        { 
            get => _bookingId; 
            set => _bookingId = value; 
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long? _bookingOrderId = default;

        [Newtonsoft.Json.JsonPropertyAttribute("bookingOrderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? BookingOrderId 
        { 
            get => _bookingOrderId; 
            set => _bookingOrderId = value; 
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long? _statusTransitionId = default;

        [Newtonsoft.Json.JsonPropertyAttribute("statusTransitionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? StatusTransitionId 
        { 
            get => _statusTransitionId; 
            set => _statusTransitionId = value; 
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long? _userId = default;

        [Newtonsoft.Json.JsonPropertyAttribute("userId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? UserId 
        { 
            get => _userId; 
            set => _userId = value; 
        }

        [Newtonsoft.Json.JsonPropertyAttribute("transitionChangeReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public TransitionChangeReasonGetModel TransitionChangeReason { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("userType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserType { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("process", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Process { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("details", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Details { get; set; } = default;

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class OrderHotelRoomCreateUpdateModel 
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long? _id = default;

        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Id 
        { 
            get => _id; 
            set => _id = value; 
        }

        [Newtonsoft.Json.JsonPropertyAttribute("participantIds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<long> ParticipantIds { get; set; } = default;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long? _supplierOccupancyId = default;

        [Newtonsoft.Json.JsonPropertyAttribute("supplierOccupancyId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? SupplierOccupancyId 
        { 
            get => _supplierOccupancyId; 
            set => _supplierOccupancyId = value; 
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool? _delete = default;

        [Newtonsoft.Json.JsonPropertyAttribute("delete", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Delete 
        { 
            get => _delete; 
            set => _delete = value; 
        }

        [Newtonsoft.Json.JsonPropertyAttribute("type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("boardType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BoardType { get; set; } = default;

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class OrderHotelRoomGetModel 
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long? _id = default;

        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Id 
        { 
            get => _id; 
            set => _id = value; 
        }

        [Newtonsoft.Json.JsonPropertyAttribute("participantIds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<long> ParticipantIds { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("boardType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BoardType { get; set; } = default;

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class OrderParticipantCreateModel 
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long? _participantId = default;

        [Newtonsoft.Json.JsonPropertyAttribute("participantId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(1, 9223372036854775807)]
        public long? ParticipantId 
        { 
            get => _participantId; 
            set => _participantId = value; 
        }

        [Newtonsoft.Json.JsonPropertyAttribute("note", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Note { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("ticketNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TicketNumber { get; set; } = default;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool? _isLead = default;

        [Newtonsoft.Json.JsonPropertyAttribute("isLead", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsLead 
        { 
            get => _isLead; 
            set => _isLead = value; 
        }

        [Newtonsoft.Json.JsonPropertyAttribute("participant", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ParticipantCreateModel Participant { get; set; } = default;

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class OrderParticipantGetModel 
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime? _createdDate = default;

        [Newtonsoft.Json.JsonPropertyAttribute("createdDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDate 
        { 
            get => _createdDate; 
            set => _createdDate = value; 
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime? _modifiedDate = default;

        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDate 
        { 
            get => _modifiedDate; 
            set => _modifiedDate = value; 
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime? _deletedDate = default;

        [Newtonsoft.Json.JsonPropertyAttribute("deletedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DeletedDate 
        { 
            get => _deletedDate; 
            set => _deletedDate = value; 
        }

        [Newtonsoft.Json.JsonPropertyAttribute("note", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Note { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("ticketNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TicketNumber { get; set; } = default;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool? _isLead = default;

        [Newtonsoft.Json.JsonPropertyAttribute("isLead", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsLead 
        { 
            get => _isLead; 
            set => _isLead = value; 
        }

        [Newtonsoft.Json.JsonPropertyAttribute("participant", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ParticipantGetModel Participant { get; set; } = default;

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class OrderParticipantUpdateModel 
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool? _isLead = default;

        [Newtonsoft.Json.JsonPropertyAttribute("isLead", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsLead 
        { 
            get => _isLead; 
            set => _isLead = value; 
        }

        [Newtonsoft.Json.JsonPropertyAttribute("note", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Note { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("ticketNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TicketNumber { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("participant", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public ParticipantUpdateModel Participant { get; set; } = new ParticipantUpdateModel();

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.2.0.0 (NJsonSchema v11.1.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class OrderSegmentCreateModel 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("segment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Segment { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("airlineCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AirlineCode { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("flightNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FlightNumber { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("operatingAirlineCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OperatingAirlineCode { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("operatingFlightNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OperatingFlightNumber { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("departureAirportCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DepartureAirportCode { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("departureDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DepartureDay { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("departureDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DepartureDate { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("departureTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DepartureTime { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("departureTerminal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DepartureTerminal { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("arrivalAirportCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArrivalAirportCode { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("arrivalDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArrivalDay { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("arrivalDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArrivalDate { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("arrivalTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArrivalTime { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("arrivalTerminal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArrivalTerminal { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("equipment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Equipment { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("technicalStopoverAirportCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TechnicalStopoverAirportCode { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("elapsedTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ElapsedTime { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("cabin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cabin { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("seatClass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SeatClass { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("farebasisCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FarebasisCode { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("airlineReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AirlineReference { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("adultBaggage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AdultBaggage { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("youthBaggage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string YouthBaggage { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("childBaggage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChildBaggage { get; set; } = default;

        [Newtonsoft.Json.JsonPropertyAttribute("infantBaggage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InfantBaggage { get; set; } = default;

    }

}

#pragma warning restore  108
#pragma warning restore  114
#pragma warning restore  472
#pragma warning restore 1573
#pragma warning restore 1591
#pragma warning restore 8073
#pragma warning restore 3016
#pragma warning restore 8603
