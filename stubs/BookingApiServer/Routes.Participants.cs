// The stand-in of the Booking API server: an order's segments and participants, both versions.
using Torvovex.BookingApi;
using Torvovex.BookingApi.ClientV2;
using static BookingApiServer.Server;
using static BookingApiServer.Store;
using SegmentGetModel = Torvovex.BookingApi.Client.OrderSegmentGetModel;

namespace BookingApiServer
{
    public static partial class Routes
    {
        private static void MapSegmentsAndParticipants(WebApplication app, Store store)
        {
            const string segments = V + "/bookings/{bookingId}/orders/{bookingOrderId}/segments";
            SegmentGetModel FindSegment(long bookingId, long bookingOrderId, long id) =>
                store.FindOrder(bookingId, bookingOrderId).Segments?.FirstOrDefault(segment => segment.Id == id) ?? throw NotFound("segment", id);
            app.MapGet(segments + "/{id}", (long bookingId, long bookingOrderId, long id) => Ok(FindSegment(bookingId, bookingOrderId, id)));
            app.MapPut(segments + "/{id}", async (long bookingId, long bookingOrderId, long id, HttpRequest request) =>
            {
                var segment = FindSegment(bookingId, bookingOrderId, id);
                Merge(await Body<OrderSegmentUpdateModel>(request), segment);
                segment.ModifiedDate = DateTime.UtcNow;
                return Ok(segment);
            });
            app.MapDelete(segments + "/{id}", (long bookingId, long bookingOrderId, long id) =>
            {
                store.FindOrder(bookingId, bookingOrderId).Segments.Remove(FindSegment(bookingId, bookingOrderId, id));
                return Results.NoContent();
            });
            app.MapGet(segments, (long bookingId, long bookingOrderId) => Ok(store.FindOrder(bookingId, bookingOrderId).Segments ?? []));
            app.MapPost(segments, async (long bookingId, long bookingOrderId, HttpRequest request) =>
            {
                var order = store.FindOrder(bookingId, bookingOrderId);
                var segment = Copy<SegmentGetModel>(await Body<OrderSegmentCreateModel>(request));
                segment.Id = store.NextId("segment");
                segment.CreatedDate = DateTime.UtcNow;
                (order.Segments ??= []).Add(segment);
                return Ok(segment);
            });

            // A participant stands once in the store; an order joins it with isLead, note and ticketNumber.
            const string participants = V + "/participants", orderParticipants = V + "/bookings/{bookingId}/orders/{orderId}/participants";
            OrderParticipantGetModel FindJoin(long bookingId, long orderId, long id) =>
                store.FindOrder(bookingId, orderId).Participants?.FirstOrDefault(join => join.Participant.Id == id) ?? throw NotFound("participant", id);
            app.MapGet(participants + "/{id}", (long id) => Ok(Find(store.Participants, id, "participant")));
            app.MapGet(participants, (HttpRequest request) => Ok(store.Orders.Values
                .Where(order => In(request.Longs("bookingOrderId"), order.Id) && In(request.Longs("bookingId"), order.BookingId))
                .SelectMany(order => order.Participants ?? []).Select(join => join.Participant).Distinct().ToList()));
            app.MapPost(orderParticipants, async (long bookingId, long orderId, HttpRequest request) =>
            {
                var order = store.FindOrder(bookingId, orderId);
                var body = await Body<OrderParticipantCreateModel>(request);
                var participant = body.ParticipantId != null ? Find(store.Participants, body.ParticipantId, "participant")
                    : body.Participant != null ? Copy<ParticipantGetModel>(body.Participant) : throw new HttpError(400, "A participantId or a participant is required.");
                if (body.ParticipantId == null)
                    store.Participants[(participant.Id = store.NextId("participant")).Value] = participant;
                (order.Participants ??= []).Add(new OrderParticipantGetModel
                {
                    CreatedDate = DateTime.UtcNow, IsLead = body.IsLead, Note = body.Note, TicketNumber = body.TicketNumber, Participant = participant,
                });
                return Ok(participant);
            });
            app.MapPut(orderParticipants + "/{id}", async (long bookingId, long orderId, long id, HttpRequest request) =>
            {
                var join = FindJoin(bookingId, orderId, id);
                var body = await Body<OrderParticipantUpdateModel>(request);
                Merge(body.Participant, join.Participant);
                Merge(body, join, nameof(body.Participant));
                join.ModifiedDate = DateTime.UtcNow;
                return Ok(join.Participant);
            });
            app.MapDelete(orderParticipants + "/{id}", (long bookingId, long orderId, long id) =>
            {
                store.FindOrder(bookingId, orderId).Participants.Remove(FindJoin(bookingId, orderId, id));
                return Results.NoContent();
            });
        }
    }
}
