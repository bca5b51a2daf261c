/*
 * Drives the version 2 booking clients through whole flows, each test on its own server from
 * StandIn.StartAsync, disposed at the end by await using. Each test first builds its data with add
 * calls, then checks through later reads what a call changed: the parts that include flags bring
 * back, search filters and paging, orders moved between bookings, conversion to a package,
 * cancellation and import, and a 404 for an unknown id. A failed call reaches the test as a
 * BookingApiException that carries the HTTP status the server set.
 */
using V2 = Torvovex.BookingApi.ClientV2;

namespace Torvovex.BookingApi.Client.Tests
{
    public class BookingsTests
    {
        [Fact]
        public async Task A_booking_is_added_read_with_its_parts_updated_patched_and_deleted()
        {
            await using var server = await StandIn.StartAsync();
            var bookings = server.Client<V2.BookingsClientV2>();
            // The label and the campaign are made first so that the booking, and later its patch,
            // can name their ids.
            var vip = (await server.Client<V2.LabelsClientV2>().AddLabelAsync(new V2.LabelCreateModel { Text = "VIP" })).Data.Id.Value;
            var campaign = (await server.Client<V2.CampaignsClientV2>().AddCampaignAsync(new V2.CampaignCreateModel { Name = "Spring" })).Data.Id.Value;

            var booking = (await bookings.AddBookingAsync(new V2.BookingCreateModel { BrandId = 3, CustomerId = 40, LabelIds = [vip] })).Data;
            var id = booking.Id.Value;
            var orders = server.Client<V2.OrdersClientV2>();
            var orderId = (await orders.AddBookingOrderAsync(id, new V2.OrderCreateModel { TypeId = 1 })).Data.Id.Value;
            await server.Client<V2.OrderSegmentsClientV2>().AddOrderSegmentAsync(id, orderId, new V2.OrderSegmentCreateModel { FlightNumber = "TP9" });
            await server.Client<V2.ParticipantsClientV2>().AddParticipantAsync(id, orderId, new V2.OrderParticipantCreateModel { IsLead = true, Participant = new ParticipantCreateModel { FirstName = "Lia" } });
            await server.Client<V2.CancellationPoliciesClientV2>().AddCancellationPolicyAsync(id, new V2.CancellationPolicyCreateModel { BookingOrderId = orderId });

            // Only these include flags are set, so the parts asked for come back, while Packages
            // and the participants of each order stay null.
            var read = (await bookings.GetBookingAsync(id, includeOrders: true, includeSegments: true, includeLabels: true, includeLeadParticipants: true, includeCancellationPolicy: true, includeHistory: true)).Data;
            // Segments come back on the order because includeSegments is one of the two flags,
            // with includeExtraOptions, that a booking read passes on to its orders; the lead
            // participant comes from the order's participant joins with IsLead true.
            Assert.Equal(("TP9", "VIP", "Lia"), (read.Orders.Single().Segments.Single().FlightNumber, read.Labels.Single().Text, read.LeadParticipants.Single().FirstName));
            // One cancellation policy, tied to the order; the booking's history is expected to
            // hold only the entry for the order's addition; IsPackage is false because no package
            // names this booking.
            Assert.Equal((1, "orders.AddBookingOrder", false), (read.CancellationPolicies.Count, read.History.Single().Process, read.IsPackage.Value));
            Assert.Null(read.Packages);
            // Null although the order has a lead participant: a booking read does not pass
            // includeParticipants down to its orders, and it was not asked for here.
            Assert.Null(read.Orders.Single().Participants);

            // The update carries only AgentId, so BrandId 3 from the addition is expected to stay.
            var updated = (await bookings.UpdateBookingAsync(id, new V2.BookingUpdateModel { AgentId = 8 })).Data;
            Assert.Equal((3L, 8L), (updated.BrandId.Value, updated.AgentId.Value));
            // JSON Patch operations on camelCase paths: BrandId goes from 3 to 4, the campaign id
            // is added and CustomerId is removed, so the read then gives it as null.
            await bookings.PatchBookingAsync(id, [
                new V2.Operation { Op = "replace", Path = "/brandId", Value = 4 },
                new V2.Operation { Op = "add", Path = "/campaignId", Value = campaign },
                new V2.Operation { Op = "remove", Path = "/customerId" },
            ]);
            var patched = (await bookings.GetBookingAsync(id)).Data;
            // AgentId 8 from the update outlives the patch, which does not touch it.
            Assert.Equal((4L, campaign, null, 8L), (patched.BrandId.Value, patched.CampaignId.Value, patched.CustomerId, patched.AgentId.Value));

            // Deleting the booking is expected to remove its orders too, so both the booking and
            // its order give 404 afterwards.
            await bookings.DeleteBookingAsync(id);
            Assert.Equal(404, (await Assert.ThrowsAsync<BookingApiException>(() => bookings.GetBookingAsync(id))).StatusCode);
            Assert.Equal(404, (await Assert.ThrowsAsync<BookingApiException>(() => orders.GetBookingOrderAsync(id, orderId))).StatusCode);
        }

        [Fact]
        public async Task The_search_honours_booking_order_and_segment_filters_and_paging()
        {
            await using var server = await StandIn.StartAsync();
            var bookings = server.Client<V2.BookingsClientV2>();
            var orders = server.Client<V2.OrdersClientV2>();
            var segments = server.Client<V2.OrderSegmentsClientV2>();
            var label = (await server.Client<V2.LabelsClientV2>().AddLabelAsync(new V2.LabelCreateModel { Text = "Honeymoon" })).Data.Id.Value;
            var reason = (await server.Client<V2.OrderTransitionChangeReasonsClientV2>().CreateOrderTransitionChangeReasonAsync(new V2.OrderTransitionChangeReasonCreateModel { Name = "Ill" })).Data.Id.Value;
            var ids = new List<long>();
            var orderIds = new List<long>();
            // Three bookings with one order and one segment each: brands 1, 2, 2; staff 10, 20,
            // 30; the label on the first two only (staff below 30); codes A1, B2, C3; cabins Y, J,
            // Y; airlines TP, LH, TP; baggage 0PC, 1PC and none.
            foreach (var (brand, staff, code, cabin, airline, baggage) in new[] { (1L, 10L, "A1", "Y", "TP", "0PC"), (2L, 20L, "B2", "J", "LH", "1PC"), (2L, 30L, "C3", "Y", "TP", null) })
            {
                ids.Add((await bookings.AddBookingAsync(new V2.BookingCreateModel { BrandId = brand, StaffMemberId = staff, LabelIds = staff < 30 ? [label] : null })).Data.Id.Value);
                orderIds.Add((await orders.AddBookingOrderAsync(ids[^1], new V2.OrderCreateModel { TypeId = 1, Code = code })).Data.Id.Value);
                await segments.AddOrderSegmentAsync(ids[^1], orderIds[^1], new V2.OrderSegmentCreateModel { Cabin = cabin, AirlineCode = airline, AdultBaggage = baggage });
            }
            // A second order on the third booking, D4 of type 2, with no segment; the
            // cabin-and-code search and the order type filter below rely on it.
            await orders.AddBookingOrderAsync(ids[2], new V2.OrderCreateModel { TypeId = 2, Code = "D4" });
            // Cancelling B2 gives it status 3 and the cancellation reason, which the reason filter
            // then finds.
            await orders.CancelBookingOrderAsync(ids[1], orderIds[1], new V2.OrderCancelModel { CancellationReasonId = reason });
            await server.Client<V2.ParticipantsClientV2>().AddParticipantAsync(ids[2], orderIds[2], new V2.OrderParticipantCreateModel { IsLead = true, Participant = new ParticipantCreateModel { FirstName = "Rita", LastName = "Sousa" } });

            // Runs one search and returns the ids of the bookings it finds, in the order they come
            // back.
            async Task<IEnumerable<long>> Search(Func<V2.BookingsClientV2, Task<V2.BookingsListGetModelResponseModel>> search) => (await search(bookings)).Data.Bookings.Select(b => b.Id.Value);
            // Brand 2 keeps the second and third bookings, and the label keeps only the second;
            // the label text matches regardless of case.
            Assert.Equal([ids[1]], await Search(b => b.GetBookingsAsync(brandId: [2], labels: ["honeymoon"])));
            Assert.Equal([ids[2]], await Search(b => b.GetBookingsAsync(staffMemberId: [30, null])));
            // Cabin y matches Y regardless of case; of the two bookings with a Y segment, only the
            // third has order C3.
            Assert.Equal([ids[2]], await Search(b => b.GetBookingsAsync(segmentCabinClass: "y", orderCode: "C3")));
            // Empty although the third booking has a Y segment and an order D4: cabin and code are
            // expected to hold on the same order, and D4 has no segment.
            Assert.Empty(await Search(b => b.GetBookingsAsync(segmentCabinClass: "Y", orderCode: "D4")));
            Assert.Equal([ids[1]], await Search(b => b.GetBookingsAsync(airlineCode: ["LH", "BA"])));
            // 1PC counts as with checked baggage; 0PC and no baggage at all both count as without.
            Assert.Equal([ids[1]], await Search(b => b.GetBookingsAsync(checkedBaggage: V2.CheckedBaggageFilter.With)));
            Assert.Equal([ids[0], ids[2]], await Search(b => b.GetBookingsAsync(checkedBaggage: V2.CheckedBaggageFilter.Without)));
            Assert.Equal([ids[1]], await Search(b => b.GetBookingsAsync(orderTransitionChangeReasonIds: [reason])));
            // The lowercase text rita s is expected to find the lead participant Rita Sousa, who
            // is only on the third booking.
            Assert.Equal([ids[2]], await Search(b => b.GetBookingsAsync(leadParticipantName: "rita s")));
            // No package exists, and every booking was made within the last hour, so this search
            // and the next are both empty.
            Assert.Empty(await Search(b => b.GetBookingsAsync(isPackage: true)));
            Assert.Empty(await Search(b => b.GetBookingsAsync(createDateTo: DateTime.UtcNow.AddHours(-1))));
            // With useFastPagination and pageSize 2, the expected page is ids[2] then ids[1], the
            // highest ids in descending order; ids[0], the only brand 1 booking, is not on it.
            Assert.Equal([ids[2], ids[1]], await Search(b => b.GetBookingsAsync(useFastPagination: true, brandId: [1], pageSize: 2)));

            // includeOnlyFilteredOrders keeps on the booking only the orders that pass the order
            // filters: of C3 (type 1) and D4 (type 2), only D4 stays.
            var only = (await bookings.GetBookingsAsync(ids: [ids[2]], orderTypeId: [2], includeOrders: true, includeOnlyFilteredOrders: true)).Data.Bookings.Single();
            Assert.Equal(["D4"], only.Orders.Select(o => o.Code));
            // Page 2 of size 2 skips (2 - 1) * 2 = 2 bookings in id order and takes the one left,
            // ids[2], while TotalCount still counts all 3.
            var page = (await bookings.GetBookingsAsync(pageNumber: 2, pageSize: 2)).Data;
            Assert.Equal((3, ids[2]), (page.TotalCount.Value, page.Bookings.Single().Id.Value));
        }

        [Fact]
        public async Task Export_convert_cancel_and_import_change_what_a_later_get_returns()
        {
            await using var server = await StandIn.StartAsync();
            var bookings = server.Client<V2.BookingsClientV2>();
            var orders = server.Client<V2.OrdersClientV2>();
            // server.AddBookingAsync gives the id of a new booking, used here as the source and
            // the target of the export.
            var (from, to) = (await server.AddBookingAsync(), await server.AddBookingAsync());
            var moving = (await orders.AddBookingOrderAsync(from, new V2.OrderCreateModel { TypeId = 1 })).Data.Id.Value;
            var staying = (await orders.AddBookingOrderAsync(to, new V2.OrderCreateModel { TypeId = 2 })).Data.Id.Value;
            var reason = (await server.Client<V2.OrderTransitionChangeReasonsClientV2>().CreateOrderTransitionChangeReasonAsync(new V2.OrderTransitionChangeReasonCreateModel { Name = "Ill" })).Data.Id.Value;

            // Exporting to the second booking moves the named order off the first: the first then
            // has no orders, and the second holds both, compared after sorting the ids.
            await bookings.ExportBookingsAsync(to, new V2.BookingExportModel { OrderIds = [moving] });
            Assert.Empty((await orders.GetBookingOrdersAsync(from)).Data);
            Assert.Equal([moving, staying], (await bookings.GetBookingAsync(to, includeOrders: true)).Data.Orders.Select(o => o.Id.Value).Order());

            // Converting makes a package named All in that holds every order of the booking, so
            // IsPackage turns true.
            Assert.True((await bookings.ConvertBookingToPackageAsync(to, new V2.BookingToPackageConvertModel { Name = "All in" })).Data.IsPackage);
            var package = (await bookings.GetBookingAsync(to, includePackages: true)).Data.Packages.Single();
            Assert.Equal("All in", package.Name);
            Assert.Equal([moving, staying], package.OrderIds.Order());

            // Cancelling the booking cancels each of its orders: status 3, Cancelled in
            // Store.Statuses, with the given reason.
            await bookings.CancelBookingAsync(to, new V2.BookingCancelModel { CancellationReasonId = reason });
            Assert.All((await orders.GetBookingOrdersAsync(to)).Data, o => Assert.Equal((3L, reason), (o.StatusId.Value, o.CancellationReasonId.Value)));

            // Importing into the first booking, now empty, adds one order marked as imported with
            // the supplier code and reference; it starts at status 1, Pending, like any order that
            // names no status transition.
            await bookings.ImportBookingOrdersAsync(from, new V2.BookingImportModel { SupplierCode = "HBD", ProviderReference = "R-77" });
            var imported = (await bookings.GetBookingAsync(from, includeOrders: true)).Data.Orders.Single();
            Assert.Equal((true, "HBD", "R-77", 1L), (imported.IsImported.Value, imported.SupplierCode, imported.ProviderReference, imported.StatusId.Value));
        }

        [Fact]
        public async Task A_patch_of_an_unknown_booking_reaches_the_caller_as_a_404()
        {
            await using var server = await StandIn.StartAsync();

            // No booking exists yet, so id 5 is unknown and the patch fails with 404 instead of
            // being applied.
            var error = await Assert.ThrowsAsync<BookingApiException>(() => server.Client<V2.BookingsClientV2>().PatchBookingAsync(5, [new V2.Operation { Op = "replace", Path = "/brandId", Value = 1 }]));
            Assert.Equal(404, error.StatusCode);
        }
    }
}
