// The stand-in of the Booking API server: the orders routes and the orders search, both versions.
using Torvovex.BookingApi.ClientV2;
using static BookingApiServer.Server;
using static BookingApiServer.Store;

namespace BookingApiServer
{
    public static partial class Routes
    {
        private static void MapOrders(WebApplication app, Store store)
        {
            const string orders = V + "/bookings/{bookingId}/orders";
            app.MapGet(orders + "/{id}", (long bookingId, long id, HttpRequest request) => Ok(store.Render(store.FindOrder(bookingId, id), request)));
            // The supplier itself is not rebuilt: the stored order stands for what it would answer.
            app.MapGet(orders + "/{id}/supplier", (long bookingId, long id, HttpRequest request) => Ok(store.Render(store.FindOrder(bookingId, id), request)));
            app.MapPut(orders + "/{id}", async (long bookingId, long id, HttpRequest request) =>
            {
                var order = store.FindOrder(bookingId, id);
                var update = await Body<OrderUpdateModel>(request);
                SetStatus(order, update.StatusTransitionId ?? order.StatusTransitionId.Value);
                Merge(update, order, nameof(update.HotelRooms), nameof(update.ExtraOptions));
                store.ApplyItems(update.HotelRooms, order.HotelRooms ??= [], "hotel room");
                store.ApplyItems(update.ExtraOptions, order.ExtraOptions ??= [], "extra option");
                order.ModifiedDate = DateTime.UtcNow;
                store.AddHistory(order, "orders.UpdateBookingOrder");
                return Ok(store.Render(order, request));
            });
            app.MapDelete(orders + "/{id}", (long bookingId, long id) =>
            {
                store.Orders.Remove(store.FindOrder(bookingId, id).Id.Value);
                return Results.NoContent();
            });
            app.MapGet(orders, (long bookingId, HttpRequest request) =>
            {
                Find(store.Bookings, bookingId, "booking");
                return Ok(store.OrdersOf(bookingId).Select(order => store.Render(order, request)).ToList());
            });
            app.MapPost(orders, async (long bookingId, HttpRequest request) =>
            {
                Find(store.Bookings, bookingId, "booking");
                return Ok(store.Render(store.AddOrder(bookingId, await Body<OrderCreateModel>(request), "orders.AddBookingOrder"), request));
            });
            app.MapPost(orders + "/{id}/cancel", async (long bookingId, long id, HttpRequest request) =>
            {
                var order = store.FindOrder(bookingId, id);
                var body = await Body<OrderCancelModel>(request, optional: true);
                store.Cancel(order, store.CheckReason(body?.CancellationReasonId), "orders.CancelBookingOrder");
                return Ok(store.Render(order, request));
            });

            app.MapGet(V + "/orders", (HttpRequest request) =>
            {
                // Version 1 names the date ranges startDateRO.From and so on; version 2 startDateFrom.
                DateTime? Date(string range, string end) => request.Date((string)request.RouteValues["v"] == "v1" ? $"{range}DateRO.{end}" : $"{range}Date{end}");
                var found = store.Orders.Values.Where(order => In(request.Longs("ids"), order.Id) && In(request.Longs("bookingIds"), order.BookingId)
                    && In(request.Longs("typeIds"), order.TypeId) && In(request.Longs("statusIds"), order.StatusId)
                    && In(request.Longs("transitionIds"), order.TransitionId) && Is(request.Query["gdsCodes"], order.GdsCode)
                    && Is(request.Query["code"], order.Code) && Is(request.Query["origin"], order.Origin) && Is(request.Query["destination"], order.Destination)
                    && Is(request.Query["supplierCode"], order.SupplierCode)
                    && InRange(order.StartDate, Date("start", "From"), Date("start", "To"))
                    && InRange(order.EndDate, Date("end", "From"), Date("end", "To"))
                    && InRange(order.CreatedDate, Date("create", "From"), Date("create", "To"))).ToList();
                return Ok(new OrdersListGetModel { Orders = request.Page(found).Select(order => store.Render(order, request)).ToList(), TotalCount = found.Count });
            });
        }
    }
}
