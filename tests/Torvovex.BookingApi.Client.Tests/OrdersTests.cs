/*
 * Drives the V1 and V2 order and order-search clients against a server started for each test,
 * adding a booking first and asserting on the Data of each response. An order is walked through
 * add, read, list, update, supplier read, cancel and delete. Search filters and paging are
 * checked, and a cancellation reason is followed into the order and its history. Server errors are
 * expected as BookingApiException carrying the HTTP status code.
 */
using V1 = Torvovex.BookingApi.ClientV1;
using V2 = Torvovex.BookingApi.ClientV2;

namespace Torvovex.BookingApi.Client.Tests
{
    public class OrdersTests
    {
        [Fact]
        public async Task Orders_V2_are_added_read_listed_updated_cancelled_and_deleted()
        {
            // await using disposes the StandIn when the test ends, even after a failed assertion,
            // which disposes its HttpClient and stops the app.
            await using var server = await StandIn.StartAsync();
            // Client<T> builds the client from the server's Url and shared HttpClient, so every
            // client made in a test talks to the same server.
            var orders = server.Client<V2.OrdersClientV2>();
            var bookingId = await server.AddBookingAsync();

            // The note is sent nested in the create model and comes back on the returned order,
            // along with the booking id and status 1 checked next.
            var hotel = (await orders.AddBookingOrderAsync(bookingId, new V2.OrderCreateModel { TypeId = 2, Code = "H1", Note = new V2.BNoteCreateModel { Note = "late" } })).Data;
            // This second order only makes the list hold two entries and is the one left after the
            // delete at the end.
            await orders.AddBookingOrderAsync(bookingId, new V2.OrderCreateModel { TypeId = 3 });
            Assert.Equal((bookingId, 1L, "late"), (hotel.BookingId.Value, hotel.StatusId.Value, hotel.Note.Note));

            Assert.Equal("H1", (await orders.GetBookingOrderAsync(bookingId, hotel.Id.Value)).Data.Code);
            Assert.Equal([2L, 3L], (await orders.GetBookingOrdersAsync(bookingId)).Data.Select(o => o.TypeId));
            // StatusTransitionId 2 moves the order to status 2, while the code changes from H1 to
            // H2 in the same call.
            var updated = (await orders.UpdateBookingOrderAsync(bookingId, hotel.Id.Value, new V2.OrderUpdateModel { TypeId = 2, Code = "H2", StatusTransitionId = 2 })).Data;
            Assert.Equal(("H2", 2L), (updated.Code, updated.StatusId.Value));
            Assert.Equal("H2", (await orders.GetOrderFromSupplierAsync(bookingId, hotel.Id.Value)).Data.Code);
            Assert.Equal(3L, (await orders.CancelBookingOrderAsync(bookingId, hotel.Id.Value)).Data.StatusId);

            await orders.DeleteBookingOrderAsync(bookingId, hotel.Id.Value);
            Assert.Equal([3L], (await orders.GetBookingOrdersAsync(bookingId)).Data.Select(o => o.TypeId));
        }

        [Fact]
        public async Task Orders_V1_are_added_read_listed_updated_cancelled_and_deleted()
        {
            await using var server = await StandIn.StartAsync();
            var orders = server.Client<V1.OrdersClientV1>();
            var bookingId = await server.AddBookingAsync();

            var flight = (await orders.AddBookingOrderAsync(bookingId, new V1.OrderCreateModel { TypeId = 1, Origin = "LIS" })).Data;
            Assert.Equal("LIS", (await orders.GetBookingOrderAsync(bookingId, flight.Id.Value)).Data.Origin);
            Assert.Equal("OPO", (await orders.UpdateBookingOrderAsync(bookingId, flight.Id.Value, new V1.OrderUpdateModel { TypeId = 1, Origin = "OPO" })).Data.Origin);
            Assert.Equal("OPO", (await orders.GetOrderFromSupplierAsync(bookingId, flight.Id.Value)).Data.Origin);
            // V1 cancel takes an OrderCancelModel even when it is empty, and the cancelled order
            // stays listed until it is deleted.
            Assert.Equal(3L, (await orders.CancelBookingOrderAsync(bookingId, flight.Id.Value, new V1.OrderCancelModel())).Data.StatusId);
            Assert.Single((await orders.GetBookingOrdersAsync(bookingId)).Data);

            await orders.DeleteBookingOrderAsync(bookingId, flight.Id.Value);
            Assert.Empty((await orders.GetBookingOrdersAsync(bookingId)).Data);
        }

        /// <summary>
        /// Seeds one booking with two orders that differ in TypeId and SupplierCode, and returns
        /// the booking id with the second order's id, the one the search tests expect to find.
        /// </summary>
        private static async Task<(long BookingId, long HotelId)> AddFlightAndHotelAsync(StandIn server)
        {
            var bookingId = await server.AddBookingAsync();
            var orders = server.Client<V2.OrdersClientV2>();
            await orders.AddBookingOrderAsync(bookingId, new V2.OrderCreateModel { TypeId = 1, SupplierCode = "TAP" });
            return (bookingId, (await orders.AddBookingOrderAsync(bookingId, new V2.OrderCreateModel { TypeId = 2, SupplierCode = "HBD" })).Data.Id.Value);
        }

        [Fact]
        public async Task Orders_search_V2_finds_orders_by_their_fields()
        {
            await using var server = await StandIn.StartAsync();
            var (_, hotelId) = await AddFlightAndHotelAsync(server);

            // The filter is lowercase while the stored code is HBD, so the match is expected to
            // ignore case; TotalCount 1 shows the other order is left out.
            var found = (await server.Client<V2.OrdersSearchClientV2>().GetOrdersAsync(supplierCode: "hbd")).Data;
            Assert.Equal((1, hotelId), (found.TotalCount.Value, Assert.Single(found.Orders).Id.Value));
        }

        [Fact]
        public async Task Orders_search_V1_finds_orders_by_their_fields()
        {
            await using var server = await StandIn.StartAsync();
            var (bookingId, hotelId) = await AddFlightAndHotelAsync(server);

            var found = (await server.Client<V1.OrdersSearchClientV1>().GetOrdersAsync(typeIds: [2], bookingIds: [bookingId])).Data;
            Assert.Equal((1, hotelId), (found.TotalCount.Value, Assert.Single(found.Orders).Id.Value));
        }

        [Fact]
        public async Task Orders_search_honours_list_and_date_filters_and_paging_in_both_versions()
        {
            await using var server = await StandIn.StartAsync();
            var bookingId = await server.AddBookingAsync();
            var orders = server.Client<V2.OrdersClientV2>();
            var start = new DateTime(2027, 5, 1, 0, 0, 0, DateTimeKind.Utc);
            var ids = new List<long>();
            // Start days 1, 2, 3 and 9 after start give end days 8, 9, 10 and 16; ids keeps that
            // order, and ids[2] is cancelled next so a status filter has something to exclude.
            foreach (var (day, gds) in new[] { (1, "1A"), (2, "1S"), (3, "1A"), (9, "1A") })
                ids.Add((await orders.AddBookingOrderAsync(bookingId, new V2.OrderCreateModel { TypeId = 1, GdsCode = gds, StartDate = start.AddDays(day), EndDate = start.AddDays(day + 7) })).Data.Id.Value);
            await orders.CancelBookingOrderAsync(bookingId, ids[2]);

            var v2 = server.Client<V2.OrdersSearchClientV2>();
            var v1 = server.Client<V1.OrdersSearchClientV1>();
            // Only ids[2] has GDS 1A and a start day within 2 to 5: ids[1] is 1S, ids[0] starts on
            // day 1 and ids[3] on day 9. 2G matches nothing, and the cancelled order is still
            // found.
            Assert.Equal([ids[2]], (await v2.GetOrdersAsync(gdsCodes: ["1A", "2G"], startDateFrom: start.AddDays(2), startDateTo: start.AddDays(5))).Data.Orders.Select(o => o.Id.Value));
            Assert.Equal([ids[2]], (await v1.GetOrdersAsync(gdsCodes: ["1A", "2G"], startDateFrom: start.AddDays(2), startDateTo: start.AddDays(5))).Data.Orders.Select(o => o.Id.Value));
            // End days are 8, 9, 10 and 16, so only ids[3] ends on or after day 12.
            Assert.Equal([ids[3]], (await v1.GetOrdersAsync(endDateFrom: start.AddDays(12))).Data.Orders.Select(o => o.Id.Value));
            // ids[0] is outside the id list and ids[2] is cancelled, so status 1 leaves ids[1] and
            // ids[3].
            Assert.Equal([ids[1], ids[3]], (await v2.GetOrdersAsync(ids: [ids[1], ids[2], ids[3]], statusIds: [1])).Data.Orders.Select(o => o.Id.Value));
            // Every order was created during the test, so a creation cutoff a day back finds none,
            // and a lower bound a day back finds all four.
            Assert.Empty((await v1.GetOrdersAsync(createDateTo: DateTime.UtcNow.AddDays(-1))).Data.Orders);
            Assert.Equal(4, (await v2.GetOrdersAsync(createDateFrom: DateTime.UtcNow.AddDays(-1))).Data.Orders.Count);

            // Pages count from 1: page 2 of size 3 holds only the fourth match, ids[3], while
            // TotalCount still counts all 4 matches.
            var page = (await v1.GetOrdersAsync(pageNumber: 2, pageSize: 3)).Data;
            Assert.Equal((4, ids[3]), (page.TotalCount.Value, Assert.Single(page.Orders).Id.Value));
        }

        [Fact]
        public async Task Cancelling_with_a_reason_sets_status_reason_date_and_a_history_entry()
        {
            await using var server = await StandIn.StartAsync();
            var bookingId = await server.AddBookingAsync();
            var orders = server.Client<V2.OrdersClientV2>();
            var reason = (await server.Client<V2.OrderTransitionChangeReasonsClientV2>().CreateOrderTransitionChangeReasonAsync(new V2.OrderTransitionChangeReasonCreateModel { Name = "Client asked", IsCancellation = true })).Data;
            var order = (await orders.AddBookingOrderAsync(bookingId, new V2.OrderCreateModel { TypeId = 1 })).Data;

            await orders.CancelBookingOrderAsync(bookingId, order.Id.Value, new V2.OrderCancelModel { CancellationReasonId = reason.Id });

            // The order is read through the V1 client after a V2 cancel, and includeHistory adds
            // the history entries checked below.
            var cancelled = (await server.Client<V1.OrdersClientV1>().GetBookingOrderAsync(bookingId, order.Id.Value, includeHistory: true)).Data;
            Assert.Equal((3L, 3L, reason.Id), (cancelled.StatusId.Value, cancelled.StatusTransitionId.Value, cancelled.CancellationReasonId));
            Assert.True(cancelled.CancellationDate > DateTime.UtcNow.AddMinutes(-1));
            // History holds one entry per call, named after its process, the add and then the
            // cancel; the last entry carries the reason and transition 3.
            Assert.Equal(["orders.AddBookingOrder", "orders.CancelBookingOrder"], cancelled.History.Select(h => h.Process));
            Assert.Equal(("Client asked", 3L), (cancelled.History.Last().TransitionChangeReason.Name, cancelled.History.Last().StatusTransitionId.Value));
            var unknown = await Assert.ThrowsAsync<BookingApiException>(() => orders.CancelBookingOrderAsync(bookingId, order.Id.Value, new V2.OrderCancelModel { CancellationReasonId = 99 }));
            Assert.Equal(404, unknown.StatusCode);
        }

        [Fact]
        public async Task A_bad_type_is_refused_with_400_and_a_deleted_order_is_gone()
        {
            await using var server = await StandIn.StartAsync();
            var bookingId = await server.AddBookingAsync();
            var orders = server.Client<V1.OrdersClientV1>();

            // TypeId 0 is refused with 400, and the error body, exposed as text by Response, names
            // the TypeId field.
            var refused = await Assert.ThrowsAsync<BookingApiException>(() => orders.AddBookingOrderAsync(bookingId, new V1.OrderCreateModel { TypeId = 0 }));
            Assert.Equal(400, refused.StatusCode);
            Assert.Contains("TypeId", refused.Response);

            var order = (await orders.AddBookingOrderAsync(bookingId, new V1.OrderCreateModel { TypeId = 1 })).Data;
            await orders.DeleteBookingOrderAsync(bookingId, order.Id.Value);
            var gone = await Assert.ThrowsAsync<BookingApiException>(() => orders.GetBookingOrderAsync(bookingId, order.Id.Value));
            Assert.Equal(404, gone.StatusCode);
        }
    }
}
