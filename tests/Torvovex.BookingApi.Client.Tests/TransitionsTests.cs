/*
 * Reads order status transitions and manages transition change reasons through both client
 * versions. A fresh server has three transitions, whose statuses list as Pending, Confirmed and
 * Cancelled, and no change reasons, and the include flags decide which nested objects a read
 * fills.
 */
using V1 = Torvovex.BookingApi.ClientV1;
using V2 = Torvovex.BookingApi.ClientV2;

namespace Torvovex.BookingApi.Client.Tests
{
    public class TransitionsTests
    {
        [Fact]
        public async Task Status_transitions_V2_are_read_with_their_status_and_transition()
        {
            await using var server = await StandIn.StartAsync();
            var transitions = server.Client<V2.OrderStatusTransitionsClientV2>();

            // Both include flags fill Status and Transition; without a flag the nested object is
            // null, as the later checks show.
            var cancelled = (await transitions.GetOrderStatusTransitionAsync(3, includeStatus: true, includeTransition: true)).Data;
            Assert.Equal(("Cancelled", "Cancel"), (cancelled.Status.Name, cancelled.Transition.Name));
            var all = (await transitions.GetOrderStatusTransitionsAsync(includeStatus: true)).Data;
            Assert.Equal(["Pending", "Confirmed", "Cancelled"], all.Select(t => t.Status.Name));
            // Only includeStatus was set, so every Transition is null.
            Assert.All(all, t => Assert.Null(t.Transition));
        }

        [Fact]
        public async Task Status_transitions_V1_are_read_with_their_status_and_transition()
        {
            await using var server = await StandIn.StartAsync();
            var transitions = server.Client<V1.OrderStatusTransitionsClientV1>();

            var confirmed = (await transitions.GetOrderStatusTransitionAsync(2, includeTransition: true)).Data;
            // The ids are filled whatever the flags; only the nested Transition needs
            // includeTransition.
            Assert.Equal((2L, 2L, "Confirm"), (confirmed.StatusId.Value, confirmed.TransitionId.Value, confirmed.Transition.Name));
            Assert.Null(confirmed.Status);
            Assert.Equal(3, (await transitions.GetOrderStatusTransitionsAsync()).Data.Count);
        }

        [Fact]
        public async Task Change_reasons_V2_are_created_read_filtered_and_deleted()
        {
            await using var server = await StandIn.StartAsync();
            var reasons = server.Client<V2.OrderTransitionChangeReasonsClientV2>();

            // Two reasons, one marked as a cancellation and one not, so the isCancellation filter
            // below has something to exclude.
            var refund = (await reasons.CreateOrderTransitionChangeReasonAsync(new V2.OrderTransitionChangeReasonCreateModel { Name = "Refund", IsCancellation = true })).Data;
            await reasons.CreateOrderTransitionChangeReasonAsync(new V2.OrderTransitionChangeReasonCreateModel { Name = "Upgrade", IsCancellation = false });
            Assert.Equal("Refund", (await reasons.GetOrderTransitionChangeReasonAsync(refund.Id.Value)).Data.Name);
            // isCancellation true returns only Refund, while no filter returns both reasons.
            Assert.Equal([refund.Id], (await reasons.GetOrderTransitionChangeReasonsAsync(isCancellation: true)).Data.Select(r => r.Id));
            Assert.Equal(2, (await reasons.GetOrderTransitionChangeReasonsAsync()).Data.Count);

            // Delete reports success as true in Data, and the list afterwards holds only Upgrade.
            Assert.True((await reasons.DeleteOrderTransitionChangeReasonAsync(refund.Id.Value)).Data);
            Assert.Equal(["Upgrade"], (await reasons.GetOrderTransitionChangeReasonsAsync()).Data.Select(r => r.Name));
        }

        [Fact]
        public async Task Change_reasons_V1_are_created_read_filtered_and_deleted()
        {
            await using var server = await StandIn.StartAsync();
            var reasons = server.Client<V1.OrderTransitionChangeReasonsClientV1>();

            var noShow = (await reasons.CreateOrderTransitionChangeReasonAsync(new V1.OrderTransitionChangeReasonCreateModel { Name = "No show", IsCancellation = true })).Data;
            Assert.True((await reasons.GetOrderTransitionChangeReasonAsync(noShow.Id.Value)).Data.IsCancellation);
            // Only one cancellation reason exists, so the filter returns a single item and, after
            // its delete, the unfiltered list is empty.
            Assert.Single((await reasons.GetOrderTransitionChangeReasonsAsync(isCancellation: true)).Data);

            Assert.True((await reasons.DeleteOrderTransitionChangeReasonAsync(noShow.Id.Value)).Data);
            Assert.Empty((await reasons.GetOrderTransitionChangeReasonsAsync()).Data);
        }
    }
}
