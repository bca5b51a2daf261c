// The stand-in of the Booking API server: the bookings routes (version 2 only).
using Torvovex.BookingApi.ClientV2;
using static BookingApiServer.Server;
using static BookingApiServer.Store;

namespace BookingApiServer
{
    public static partial class Routes
    {
        private static void MapBookings(WebApplication app, Store store)
        {
            const string bookings = "api/v2/bookings", what = "booking";
            app.MapGet(bookings + "/{id}", (long id, HttpRequest request) => Ok(store.Render(Find(store.Bookings, id, what), request)));
            app.MapPut(bookings + "/{id}", async (long id, HttpRequest request) =>
            {
                var booking = Find(store.Bookings, id, what);
                var update = await Body<BookingUpdateModel>(request);
                store.CheckBooking(update);
                Merge(update, booking);
                booking.ModifiedDate = DateTime.UtcNow;
                return Ok(store.Render(booking, request));
            });
            app.MapDelete(bookings + "/{id}", (long id) =>
            {
                Find(store.Bookings, id, what);
                store.Bookings.Remove(id);
                foreach (var order in store.Orders.Values.Where(order => order.BookingId == id).ToList())
                    store.RemoveOrder(order.Id.Value);
                foreach (var package in store.Packages.Values.Where(package => package.BookingId == id).ToList())
                    store.Packages.Remove(package.Id.Value);
                return Results.NoContent();
            });
            app.MapPost(bookings, async (HttpRequest request) =>
            {
                var body = await Body<BookingCreateModel>(request);
                store.CheckBooking(body);
                var booking = Copy<BookingGetModel>(body);
                booking.Id = store.NextId(what);
                booking.CreatedDate = DateTime.UtcNow;
                store.Bookings[booking.Id.Value] = booking;
                return Ok(store.Render(booking, request));
            });
        }
    }
}
