/*
 * Checks order segments, order participants, and the hotel rooms and extra options sent in an
 * order update, through the V1 and V2 clients, each test seeding a booking with one order through
 * AddOrderAsync. Segment reads take the order id first and the booking id as a string, while adds
 * and updates take the booking id first as a number. A participant added to one order can be
 * linked to another order of the same booking by its id. IsLead, TicketNumber and Note sit on the
 * order's participant entry beside the nested Participant.
 */
using Newtonsoft.Json;
using V1 = Torvovex.BookingApi.ClientV1;
using V2 = Torvovex.BookingApi.ClientV2;

namespace Torvovex.BookingApi.Client.Tests
{
    public class SegmentsAndParticipantsTests
    {
        /// <summary>
        /// Returns the new booking's id and the id of its single TypeId 1 order.
        /// </summary>
        private static async Task<(long BookingId, long OrderId)> AddOrderAsync(StandIn server)
        {
            var bookingId = await server.AddBookingAsync();
            return (bookingId, (await server.Client<V2.OrdersClientV2>().AddBookingOrderAsync(bookingId, new V2.OrderCreateModel { TypeId = 1 })).Data.Id.Value);
        }

        [Fact]
        public async Task Segments_V2_are_added_read_alone_and_in_the_order_updated_and_deleted()
        {
            await using var server = await StandIn.StartAsync();
            var (bookingId, orderId) = await AddOrderAsync(server);
            var segments = server.Client<V2.OrderSegmentsClientV2>();

            var outbound = (await segments.AddOrderSegmentAsync(bookingId, orderId, new V2.OrderSegmentCreateModel { FlightNumber = "TP1", Cabin = "Y" })).Data;
            var inbound = (await segments.AddOrderSegmentAsync(bookingId, orderId, new V2.OrderSegmentCreateModel { FlightNumber = "TP2" })).Data;
            Assert.Equal("TP1", (await segments.GetOrderSegmentAsync(orderId, outbound.Id.Value, bookingId.ToString())).Data.FlightNumber);
            // Segments list in the order they were added.
            Assert.Equal(["TP1", "TP2"], (await segments.GetOrderSegmentsAsync(orderId, bookingId.ToString())).Data.Select(s => s.FlightNumber));

            // Only Cabin is sent, yet FlightNumber stays TP1, so fields left unset in the update
            // are kept.
            var changed = (await segments.UpdateOrderSegmentAsync(bookingId, orderId, outbound.Id.Value, new V2.OrderSegmentUpdateModel { Cabin = "J" })).Data;
            Assert.Equal(("TP1", "J"), (changed.FlightNumber, changed.Cabin));
            await segments.DeleteOrderSegmentAsync(bookingId, orderId, inbound.Id.Value);
            var order = (await server.Client<V2.OrdersClientV2>().GetBookingOrderAsync(bookingId, orderId, includeSegments: true)).Data;
            // With the inbound segment deleted, the order's included segments hold only the
            // updated outbound one.
            Assert.Equal(["J"], order.Segments.Select(s => s.Cabin));
        }

        [Fact]
        public async Task Segments_V1_are_added_read_updated_and_deleted()
        {
            await using var server = await StandIn.StartAsync();
            var (bookingId, orderId) = await AddOrderAsync(server);
            var segments = server.Client<V1.OrderSegmentsClientV1>();

            var leg = (await segments.AddOrderSegmentAsync(bookingId, orderId, new V1.OrderSegmentCreateModel { AirlineCode = "TP" })).Data;
            Assert.Equal("TP", (await segments.GetOrderSegmentAsync(orderId, leg.Id.Value, bookingId.ToString())).Data.AirlineCode);
            Assert.Equal("LH", (await segments.UpdateOrderSegmentAsync(bookingId, orderId, leg.Id.Value, new V1.OrderSegmentUpdateModel { AirlineCode = "LH" })).Data.AirlineCode);
            Assert.Single((await segments.GetOrderSegmentsAsync(orderId, bookingId.ToString())).Data);

            await segments.DeleteOrderSegmentAsync(bookingId, orderId, leg.Id.Value);
            // After the only segment is deleted the list comes back empty.
            Assert.Empty((await segments.GetOrderSegmentsAsync(orderId, bookingId.ToString())).Data);
        }

        [Fact]
        public async Task Participants_V2_are_added_read_alone_and_in_the_order_updated_and_removed()
        {
            await using var server = await StandIn.StartAsync();
            var (bookingId, orderId) = await AddOrderAsync(server);
            var participants = server.Client<V2.ParticipantsClientV2>();

            // ParticipantCreateModel has no V1 or V2 alias and is used by both versions' order
            // participant models.
            var ana = (await participants.AddParticipantAsync(bookingId, orderId, new V2.OrderParticipantCreateModel { IsLead = true, Participant = new ParticipantCreateModel { FirstName = "Ana", LastName = "Lima" } })).Data;
            var rui = (await participants.AddParticipantAsync(bookingId, orderId, new V2.OrderParticipantCreateModel { Participant = new ParticipantCreateModel { FirstName = "Rui" } })).Data;
            // A participant is read by its own id, with no booking or order in the call.
            Assert.Equal("Lima", (await participants.GetParticipantAsync(ana.Id.Value)).Data.LastName);
            // Filtering by bookingOrderId lists participants in the order they were added.
            Assert.Equal(["Ana", "Rui"], (await participants.GetParticipantsAsync(bookingOrderId: orderId)).Data.Select(p => p.FirstName));

            // TicketNumber goes on the order entry and FirstName on the nested participant;
            // LastName, not sent, stays Lima.
            var changed = (await participants.UpdateParticipantAsync(bookingId, orderId, ana.Id.Value, new V2.OrderParticipantUpdateModel { TicketNumber = "047", Participant = new ParticipantUpdateModel { FirstName = "Anna" } })).Data;
            Assert.Equal(("Anna", "Lima"), (changed.FirstName, changed.LastName));
            await participants.DeleteParticipantAsync(bookingId, orderId, rui.Id.Value);
            var order = (await server.Client<V2.OrdersClientV2>().GetBookingOrderAsync(bookingId, orderId, includeParticipants: true)).Data;
            // Removing Rui leaves one entry, which keeps IsLead from the add and the ticket number
            // from the update.
            var lead = Assert.Single(order.Participants);
            Assert.Equal(("Anna", true, "047"), (lead.Participant.FirstName, lead.IsLead.Value, lead.TicketNumber));
        }

        [Fact]
        public async Task Participants_V1_are_added_read_updated_and_removed()
        {
            await using var server = await StandIn.StartAsync();
            var (bookingId, orderId) = await AddOrderAsync(server);
            var participants = server.Client<V1.ParticipantsClientV1>();

            var eva = (await participants.AddParticipantAsync(bookingId, orderId, new V1.OrderParticipantCreateModel { Participant = new ParticipantCreateModel { FirstName = "Eva" } })).Data;
            Assert.Equal("Eva", (await participants.GetParticipantAsync(eva.Id.Value)).Data.FirstName);
            Assert.Equal([eva.Id], (await participants.GetParticipantsAsync(bookingId: bookingId)).Data.Select(p => p.Id));
            Assert.Equal("Eve", (await participants.UpdateParticipantAsync(bookingId, orderId, eva.Id.Value, new V1.OrderParticipantUpdateModel { Participant = new ParticipantUpdateModel { FirstName = "Eve" } })).Data.FirstName);

            await participants.DeleteParticipantAsync(bookingId, orderId, eva.Id.Value);
            // Deleting from the order leaves that order with no participants.
            Assert.Empty((await participants.GetParticipantsAsync(bookingOrderId: orderId)).Data);
        }

        [Fact]
        public async Task An_order_update_adds_changes_and_removes_hotel_rooms_and_extra_options()
        {
            await using var server = await StandIn.StartAsync();
            var bookingId = await server.AddBookingAsync();
            var orders = server.Client<V2.OrdersClientV2>();
            // The Breakfast option is created together with the order.
            var hotel = (await orders.AddBookingOrderAsync(bookingId, new V2.OrderCreateModel { TypeId = 2, ExtraOptions = [new V2.OrderExtraOptionCreateUpdateModel { Name = "Breakfast" }] })).Data;

            // Both room entries have no Id and are created; ExtraOptions is left out, and
            // Breakfast is still there when read back.
            await orders.UpdateBookingOrderAsync(bookingId, hotel.Id.Value, new V2.OrderUpdateModel
            {
                TypeId = 2,
                HotelRooms = [new V2.OrderHotelRoomCreateUpdateModel { Type = "Double" }, new V2.OrderHotelRoomCreateUpdateModel { Type = "Single" }],
            });
            var read = (await orders.GetBookingOrderAsync(bookingId, hotel.Id.Value, includeHotelRooms: true, includeExtraOptions: true)).Data;
            // First and last rely on rooms coming back in the order they were sent: Double, then
            // Single.
            var (twin, single) = (read.HotelRooms.First(), read.HotelRooms.Last());
            // An entry with an Id changes that item, here only the room's BoardType, and one with
            // Delete set removes it; Breakfast is removed by its id, and Parking, sent without an
            // Id, is added.
            await orders.UpdateBookingOrderAsync(bookingId, hotel.Id.Value, new V2.OrderUpdateModel
            {
                TypeId = 2,
                HotelRooms = [new V2.OrderHotelRoomCreateUpdateModel { Id = twin.Id, BoardType = "HB" }, new V2.OrderHotelRoomCreateUpdateModel { Id = single.Id, Delete = true }],
                ExtraOptions = [new V2.OrderExtraOptionCreateUpdateModel { Id = read.ExtraOptions.Single().Id, Delete = true }, new V2.OrderExtraOptionCreateUpdateModel { Name = "Parking" }],
            });

            var v1 = (await server.Client<V1.OrdersClientV1>().GetBookingOrderAsync(bookingId, hotel.Id.Value, includeHotelRooms: true)).Data;
            // Read through V1: one room is left, and the Double kept its Type and gained board
            // type HB.
            Assert.Equal((twin.Id, "Double", "HB"), (Assert.Single(v1.HotelRooms).Id, v1.HotelRooms.Single().Type, v1.HotelRooms.Single().BoardType));
            Assert.Equal(["Parking"], (await orders.GetBookingOrderAsync(bookingId, hotel.Id.Value, includeExtraOptions: true)).Data.ExtraOptions.Select(o => o.Name));
        }

        [Fact]
        public async Task A_participant_joins_a_second_order_by_its_id_and_an_update_without_one_is_stopped_in_the_client()
        {
            await using var server = await StandIn.StartAsync();
            var (bookingId, firstOrderId) = await AddOrderAsync(server);
            // A second order in the same booking for the participant to join.
            var secondOrderId = (await server.Client<V2.OrdersClientV2>().AddBookingOrderAsync(bookingId, new V2.OrderCreateModel { TypeId = 1 })).Data.Id.Value;
            var participants = server.Client<V1.ParticipantsClientV1>();
            var ivo = (await participants.AddParticipantAsync(bookingId, firstOrderId, new V1.OrderParticipantCreateModel { Participant = new ParticipantCreateModel { FirstName = "Ivo" } })).Data;

            // Only ParticipantId is sent, so the existing participant is linked with no new person
            // data, and the result carries the same id and name.
            var joined = (await participants.AddParticipantAsync(bookingId, secondOrderId, new V1.OrderParticipantCreateModel { ParticipantId = ivo.Id, IsLead = true })).Data;
            Assert.Equal((ivo.Id, "Ivo"), (joined.Id, joined.FirstName));
            Assert.Equal([ivo.Id], (await participants.GetParticipantsAsync(bookingOrderId: secondOrderId)).Data.Select(p => p.Id));
            // The booking still has a single participant, so joining added a link, not a copy.
            Assert.Single((await participants.GetParticipantsAsync(bookingId: bookingId)).Data);
            // An unknown participant id such as 99 fails with 404.
            Assert.Equal(404, (await Assert.ThrowsAsync<BookingApiException>(() => participants.AddParticipantAsync(bookingId, secondOrderId, new V1.OrderParticipantCreateModel { ParticipantId = 99 }))).StatusCode);

            // A null Participant makes the client throw Newtonsoft.Json's
            // JsonSerializationException.
            await Assert.ThrowsAsync<JsonSerializationException>(() => participants.UpdateParticipantAsync(bookingId, firstOrderId, ivo.Id.Value, new V1.OrderParticipantUpdateModel { Participant = null, Note = "sent?" }));
            var order = (await server.Client<V1.OrdersClientV1>().GetBookingOrderAsync(bookingId, firstOrderId, includeParticipants: true)).Data;
            // The note sent in the failed update is not on the order's participant.
            Assert.Null(order.Participants.Single().Note);
        }
    }
}
