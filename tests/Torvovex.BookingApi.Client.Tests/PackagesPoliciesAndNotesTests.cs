/*
 * Checks packages, cancellation policies and notes through the V1 and V2 clients, each test
 * seeding a booking with orders through AddOrdersAsync. Packages group orders of a booking: an
 * update replaces the grouped set, cancelling a package cancels its orders and passes the reason
 * to each, and deleting a package leaves its orders in place. Cancellation policies attach to an
 * order or to a package and can be filtered by either. Notes are uploaded with file attachments
 * and read back on their own or inside their order.
 */
using System.Text;
using V1 = Torvovex.BookingApi.ClientV1;
using V2 = Torvovex.BookingApi.ClientV2;

namespace Torvovex.BookingApi.Client.Tests
{
    public class PackagesPoliciesAndNotesTests
    {
        /// <summary>
        /// Order i gets TypeId i + 1, so ids[i] pairs with TypeId i + 1 and later assertions can
        /// tell orders apart by TypeId; a count of 0 gives an empty array.
        /// </summary>
        private static async Task<(long BookingId, long[] OrderIds)> AddOrdersAsync(StandIn server, int count)
        {
            var bookingId = await server.AddBookingAsync();
            var orders = server.Client<V2.OrdersClientV2>();
            var ids = new long[count];
            for (var i = 0; i < count; i++)
                ids[i] = (await orders.AddBookingOrderAsync(bookingId, new V2.OrderCreateModel { TypeId = i + 1 })).Data.Id.Value;
            return (bookingId, ids);
        }

        [Fact]
        public async Task Packages_V2_are_added_read_with_their_orders_updated_cancelled_and_deleted()
        {
            await using var server = await StandIn.StartAsync();
            var (bookingId, orderIds) = await AddOrdersAsync(server, 3);
            var packages = server.Client<V2.PackagesClientV2>();

            var trip = (await packages.AddPackageAsync(bookingId, new V2.PackageCreateModel { Name = "Trip", OrderIds = [orderIds[0], orderIds[1]] })).Data;
            // includeOrders brings the grouped orders back; TypeIds 1 and 2 are the first two
            // seeded orders.
            Assert.Equal([1L, 2L], (await packages.GetPackageAsync(bookingId, trip.Id.Value, includeOrders: true)).Data.Orders.Select(o => o.TypeId));
            var changed = (await packages.UpdatePackageAsync(bookingId, trip.Id.Value, new V2.PackageUpdateModel { Name = "Tour", OrderIds = [orderIds[2]] })).Data;
            Assert.Equal("Tour", changed.Name);
            // After the update only TypeId 3 remains, so OrderIds replaces the package's orders
            // rather than adding to them.
            Assert.Equal([3L], Assert.Single((await packages.GetPackagesAsync(bookingId, includeOrders: true)).Data).Orders.Select(o => o.TypeId));
            await packages.CancelPackageAsync(bookingId, trip.Id.Value);
            // Cancelling the package sets its remaining order to status 3.
            Assert.Equal(3L, (await packages.GetPackageAsync(bookingId, trip.Id.Value, includeOrders: true)).Data.Orders.Single().StatusId);

            await packages.DeletePackageAsync(bookingId, trip.Id.Value);
            Assert.Empty((await packages.GetPackagesAsync(bookingId)).Data);
            // Deleting the package leaves its order in the booking, with PackageId cleared to
            // null.
            Assert.Null((await server.Client<V2.OrdersClientV2>().GetBookingOrderAsync(bookingId, orderIds[2])).Data.PackageId);
        }

        [Fact]
        public async Task Packages_V1_are_added_read_updated_cancelled_and_deleted()
        {
            await using var server = await StandIn.StartAsync();
            var (bookingId, orderIds) = await AddOrdersAsync(server, 1);
            var packages = server.Client<V1.PackagesClientV1>();

            var stay = (await packages.AddPackageAsync(bookingId, new V1.PackageCreateModel { Name = "Stay", OrderIds = orderIds })).Data;
            Assert.Equal(orderIds, (await packages.GetPackageAsync(bookingId, stay.Id.Value, includeOrders: true)).Data.Orders.Select(o => o.Id.Value));
            Assert.Equal("Long stay", (await packages.UpdatePackageAsync(bookingId, stay.Id.Value, new V1.PackageUpdateModel { Name = "Long stay" })).Data.Name);
            await packages.CancelPackageAsync(bookingId, stay.Id.Value, new V1.PackageCancelModel());
            var history = (await packages.GetPackagesAsync(bookingId, includeHistory: true)).Data.Single().History;
            // One cancel call is expected to add two CancelPackage entries after the add and
            // update entries.
            Assert.Equal(["packages.AddPackage", "packages.UpdatePackage", "packages.CancelPackage", "packages.CancelPackage"], history.Select(h => h.Process));

            await packages.DeletePackageAsync(bookingId, stay.Id.Value);
            Assert.Equal(404, (await Assert.ThrowsAsync<BookingApiException>(() => packages.GetPackageAsync(bookingId, stay.Id.Value))).StatusCode);
        }

        [Fact]
        public async Task Cancelling_a_package_cancels_each_of_its_orders_with_the_reason()
        {
            await using var server = await StandIn.StartAsync();
            var (bookingId, orderIds) = await AddOrdersAsync(server, 3);
            // The reason is created without IsCancellation, and the package cancel still accepts
            // it.
            var reason = (await server.Client<V2.OrderTransitionChangeReasonsClientV2>().CreateOrderTransitionChangeReasonAsync(new V2.OrderTransitionChangeReasonCreateModel { Name = "Strike" })).Data;
            var packages = server.Client<V1.PackagesClientV1>();
            var package = (await packages.AddPackageAsync(bookingId, new V1.PackageCreateModel { Name = "Tour", OrderIds = [orderIds[0], orderIds[1]] })).Data;

            await packages.CancelPackageAsync(bookingId, package.Id.Value, new V1.PackageCancelModel { CancellationReasonId = reason.Id });

            var orders = (await server.Client<V1.OrdersClientV1>().GetBookingOrdersAsync(bookingId, includeHistory: true)).Data.ToList();
            // Orders list in creation order: the two packaged orders become status 3 with the
            // reason, while the third keeps status 1 and no reason.
            Assert.Equal([(3L, reason.Id), (3L, reason.Id), (1L, null)], orders.Select(o => (o.StatusId.Value, o.CancellationReasonId)));
            // A cancelled order's history ends with an entry named after the package process that
            // carries the reason, and the package history ends the same way.
            Assert.Equal(("packages.CancelPackage", "Strike"), (orders[0].History.Last().Process, orders[0].History.Last().TransitionChangeReason.Name));
            Assert.Equal("Strike", (await packages.GetPackageAsync(bookingId, package.Id.Value, includeHistory: true)).Data.History.Last().TransitionChangeReason.Name);
        }

        [Fact]
        public async Task Cancellation_policies_are_added_filtered_read_updated_and_deleted()
        {
            await using var server = await StandIn.StartAsync();
            var (bookingId, orderIds) = await AddOrdersAsync(server, 2);
            // Only the second order goes into the package, so the order policy and the package
            // policy below attach to different targets.
            var packageId = (await server.Client<V2.PackagesClientV2>().AddPackageAsync(bookingId, new V2.PackageCreateModel { Name = "P", OrderIds = [orderIds[1]] })).Data.Id.Value;
            var policies = server.Client<V2.CancellationPoliciesClientV2>();
            var deadline = new DateTime(2027, 3, 1, 0, 0, 0, DateTimeKind.Utc);

            var forOrder = (await policies.AddCancellationPolicyAsync(bookingId, new V2.CancellationPolicyCreateModel { BookingOrderId = orderIds[0], Deadline = deadline, Penalty = new V2.PriceCreateUpdateModel { Amount = 50m, Currency = "EUR" } })).Data;
            var forPackage = (await policies.AddCancellationPolicyAsync(bookingId, new V2.CancellationPolicyCreateModel { PackageId = packageId, Deadline = deadline })).Data;
            // The read-back policy carries the booking id from the call, and the penalty amount
            // comes back on the add response.
            Assert.Equal((bookingId, 50m), ((await policies.GetCancellationPolicyAsync(bookingId, forOrder.Id.Value)).Data.BookingId.Value, forOrder.Penalty.Amount.Value));
            // Filtering by packageId or by bookingOrderId returns only the policy attached to that
            // target.
            Assert.Equal([forPackage.Id], (await policies.GetCancellationPoliciesAsync(bookingId, packageId: packageId)).Data.Select(p => p.Id));
            Assert.Equal([forOrder.Id], (await policies.GetCancellationPoliciesAsync(bookingId, bookingOrderId: orderIds[0])).Data.Select(p => p.Id));
            Assert.Equal([forOrder.Id], (await server.Client<V2.OrdersClientV2>().GetBookingOrderAsync(bookingId, orderIds[0], includeCancellationPolicies: true)).Data.CancellationPolicies.Select(p => p.Id));

            // The update sends only a new deadline; the check below shows the package link
            // survives it.
            var moved = (await policies.UpdateCancellationPolicyAsync(bookingId, forPackage.Id.Value, new V2.CancellationPolicyUpdateModel { Deadline = deadline.AddDays(7) })).Data;
            Assert.Equal((deadline.AddDays(7), packageId), (moved.Deadline.Value, moved.PackageId.Value));
            await policies.DeleteCancellationPolicyAsync(bookingId, forOrder.Id.Value);
            Assert.Equal([forPackage.Id], (await policies.GetCancellationPoliciesAsync(bookingId)).Data.Select(p => p.Id));
            // A policy naming unknown package 77 is refused with 404.
            Assert.Equal(404, (await Assert.ThrowsAsync<BookingApiException>(() => policies.AddCancellationPolicyAsync(bookingId, new V2.CancellationPolicyCreateModel { PackageId = 77 }))).StatusCode);
        }

        [Fact]
        public async Task A_note_is_added_with_two_attachments_and_read_back_alone_and_in_its_order()
        {
            await using var server = await StandIn.StartAsync();
            var (bookingId, orderIds) = await AddOrdersAsync(server, 1);
            var notes = server.Client<V2.NotesClientV2>();

            // Note fields go as named arguments and attachments as FileParameter streams; the
            // second file gives no content type.
            var id = (await notes.AddNoteAsync(bookingId, orderIds[0], orderStatusTransitionId: 2, staffMemberId: 5, note: "Call the hotel", attachments:
            [
                new V2.FileParameter(new MemoryStream(Encoding.UTF8.GetBytes("voucher")), "voucher.txt", "text/plain"),
                new V2.FileParameter(new MemoryStream([1, 2, 3]), "ticket.pdf"),
            ])).Data.Id.Value;

            // GetNoteAsync needs only the note id; the note carries the booking, order, transition
            // and staff ids it was added with.
            var note = (await notes.GetNoteAsync(id)).Data;
            Assert.Equal((bookingId, orderIds[0], 2L, 5L, "Call the hotel"), (note.BookingId.Value, note.BookingOrderId.Value, note.OrderStatusTransitionId.Value, note.StaffMemberId.Value, note.Note));
            // Attachments come back as file names in upload order.
            Assert.Equal(["voucher.txt", "ticket.pdf"], note.Attachments);
            Assert.Equal([id], (await server.Client<V2.OrdersClientV2>().GetBookingOrderAsync(bookingId, orderIds[0], includeNotes: true)).Data.Notes.Select(n => n.Id.Value));
            // A note for unknown booking 99 with no order id fails with 404.
            Assert.Equal(404, (await Assert.ThrowsAsync<BookingApiException>(() => notes.AddNoteAsync(bookingId: 99, note: "lost"))).StatusCode);
        }
    }
}
