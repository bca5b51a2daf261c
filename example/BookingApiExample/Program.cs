// The library's one short example: adds a booking, an order with a participant and a segment to the
// Booking API whose base URL is the first argument, then prints the booking read back.
using Torvovex.BookingApi;
using Torvovex.BookingApi.ClientV2;

// Creates a booking for brand 1 and customer 1001, adds one order to it, then a lead participant
// and a flight segment under that order, and reads the whole booking back with its orders,
// segments and participants to print it as an indented tree. Each call awaits the one before
// because the later calls need the booking and order ids it returns. A call that gets a status it
// does not expect throws BookingApiException, and that ends the program.
if (args.Length != 1)
{
    Console.Error.WriteLine("Usage: BookingApiExample <base URL of the Booking API>");
    // Exit code 1 marks wrong usage; the 0 at the end marks success.
    return 1;
}

var baseUrl = args[0];
// One HttpClient serves every client object below and is disposed when the program ends.
using var http = new HttpClient();
var bookings = new BookingsClientV2(baseUrl, http);

// Id is nullable in the response model, so .Value throws if the answer carries no id.
var bookingId = (await bookings.AddBookingAsync(new BookingCreateModel { BrandId = 1, CustomerId = 1001 })).Data.Id.Value;
var orderId = (await new OrdersClientV2(baseUrl, http).AddBookingOrderAsync(bookingId, new OrderCreateModel
{
    TypeId = 1, Code = "TP1940", Origin = "LIS", Destination = "OPO", StartDate = new DateTime(2027, 6, 1),
})).Data.Id.Value;
await new ParticipantsClientV2(baseUrl, http).AddParticipantAsync(bookingId, orderId, new OrderParticipantCreateModel
{
    IsLead = true, Participant = new ParticipantCreateModel { FirstName = "Ana", LastName = "Lima" },
});
await new OrderSegmentsClientV2(baseUrl, http).AddOrderSegmentAsync(bookingId, orderId, new OrderSegmentCreateModel
{
    AirlineCode = "TP", FlightNumber = "1940", DepartureAirportCode = "LIS", ArrivalAirportCode = "OPO", DepartureDate = "2027-06-01",
});

var booking = (await bookings.GetBookingAsync(bookingId, includeOrders: true, includeSegments: true, includeParticipants: true)).Data;
Console.WriteLine($"Booking {booking.Id} (brand {booking.BrandId}, customer {booking.CustomerId}), created {booking.CreatedDate:u}");
foreach (var participant in booking.Participants)
    Console.WriteLine($"  Participant {participant.Id}: {participant.FirstName} {participant.LastName}");
foreach (var order in booking.Orders)
{
    Console.WriteLine($"  Order {order.Id} {order.Code}: {order.Origin} to {order.Destination} on {order.StartDate:yyyy-MM-dd}, status {order.StatusId}");
    foreach (var segment in order.Segments)
        Console.WriteLine($"    Segment {segment.Id}: {segment.AirlineCode}{segment.FlightNumber} {segment.DepartureAirportCode}-{segment.ArrivalAirportCode} on {segment.DepartureDate}");
}
return 0;
