// The stand-in of the Booking API server: packages (both versions), cancellation policies and notes (version 2).
using Torvovex.BookingApi.ClientV2;
using static BookingApiServer.Server;
using static BookingApiServer.Store;

namespace BookingApiServer
{
    public static partial class Routes
    {
        private static void MapPackages(WebApplication app, Store store)
        {
            const string packages = V + "/bookings/{bookingId}/packages";
            app.MapGet(packages + "/{id}", (long bookingId, long id, HttpRequest request) => Ok(store.Render(store.FindPackage(bookingId, id), request)));
            app.MapPut(packages + "/{id}", async (long bookingId, long id, HttpRequest request) =>
            {
                var package = store.FindPackage(bookingId, id);
                var update = await Body<PackageUpdateModel>(request);
                store.JoinOrders(package, update.OrderIds ?? package.OrderIds);
                Merge(update, package);
                package.ModifiedDate = DateTime.UtcNow;
                store.AddHistory(package, "packages.UpdatePackage");
                return Ok(store.Render(package, request));
            });
            app.MapDelete(packages + "/{id}", (long bookingId, long id) =>
            {
                var package = store.FindPackage(bookingId, id);
                store.JoinOrders(package, []);
                store.Packages.Remove(id);
                return Results.NoContent();
            });
            app.MapGet(packages, (long bookingId, HttpRequest request) =>
            {
                Find(store.Bookings, bookingId, "booking");
                return Ok(store.Packages.Values.Where(package => package.BookingId == bookingId).Select(package => store.Render(package, request)).ToList());
            });
            app.MapPost(packages, async (long bookingId, HttpRequest request) =>
            {
                Find(store.Bookings, bookingId, "booking");
                return Ok(store.Render(store.AddPackage(bookingId, await Body<PackageCreateModel>(request), "packages.AddPackage"), request));
            });
            app.MapPost(packages + "/{id}/cancel", async (long bookingId, long id, HttpRequest request) =>
            {
                var package = store.FindPackage(bookingId, id);
                var reasonId = store.CheckReason((await Body<PackageCancelModel>(request, optional: true))?.CancellationReasonId);
                foreach (var order in store.Orders.Values.Where(order => order.PackageId == id))
                    store.Cancel(order, reasonId, "packages.CancelPackage");
                store.AddHistory(package, "packages.CancelPackage", reasonId);
                return Ok(store.Render(package, request));
            });
        }

        private static void MapPoliciesAndNotes(WebApplication app, Store store)
        {
            const string policies = "api/v2/bookings/{bookingId}/cancellationPolicies";
            CancellationPolicyGetModel FindPolicy(long bookingId, long id) =>
                store.Policies.TryGetValue(id, out var policy) && policy.BookingId == bookingId ? policy : throw NotFound("cancellation policy", id);
            // The package and the order that a policy names must be the booking's.
            async Task<T> ReadPolicy<T>(long bookingId, HttpRequest request) where T : CancellationPolicyCreateModel
            {
                var body = await Body<T>(request);
                if (body.PackageId != null) store.FindPackage(bookingId, body.PackageId);
                if (body.BookingOrderId != null) store.FindOrder(bookingId, body.BookingOrderId);
                return body;
            }
            app.MapGet(policies + "/{id}", (long bookingId, long id) => Ok(FindPolicy(bookingId, id)));
            app.MapPut(policies + "/{id}", async (long bookingId, long id, HttpRequest request) =>
            {
                var policy = FindPolicy(bookingId, id);
                Merge(await ReadPolicy<CancellationPolicyUpdateModel>(bookingId, request), policy);
                return Ok(policy);
            });
            app.MapDelete(policies + "/{id}", (long bookingId, long id) =>
            {
                store.Policies.Remove(FindPolicy(bookingId, id).Id.Value);
                return Results.NoContent();
            });
            app.MapGet(policies, (long bookingId, HttpRequest request) =>
            {
                Find(store.Bookings, bookingId, "booking");
                return Ok(store.Policies.Values.Where(policy => policy.BookingId == bookingId && In(request.Longs("packageId"), policy.PackageId)
                    && In(request.Longs("bookingOrderId"), policy.BookingOrderId)).ToList());
            });
            app.MapPost(policies, async (long bookingId, HttpRequest request) =>
            {
                Find(store.Bookings, bookingId, "booking");
                var policy = Copy<CancellationPolicyGetModel>(await ReadPolicy<CancellationPolicyCreateModel>(bookingId, request));
                policy.Id = store.NextId("cancellation policy");
                policy.BookingId = bookingId;
                store.Policies[policy.Id.Value] = policy;
                return Ok(policy);
            });

            app.MapGet("api/v2/notes/{id}", (long id) => Ok(Find(store.Notes, id, "note")));
            app.MapPost("api/v2/notes", async (HttpRequest request) =>
            {
                if (!request.HasFormContentType)
                    throw new HttpError(400, "A note is sent as multipart/form-data.");
                var form = await request.ReadFormAsync();
                long? Field(string name) => form.TryGetValue(name, out var value) ? long.Parse(value) : null;
                var note = new NoteGetModel
                {
                    CreatedDate = DateTime.UtcNow, BookingId = Field("bookingId"), BookingOrderId = Field("bookingOrderId"), OrderStatusTransitionId = Field("orderStatusTransitionId"),
                    StaffMemberId = Field("staffMemberId"), Note = form["note"].FirstOrDefault(), Attachments = form.Files.GetFiles("attachments").Select(file => file.FileName).ToList(),
                };
                if (note.BookingId != null) Find(store.Bookings, note.BookingId, "booking");
                if (note.BookingOrderId != null) Find(store.Orders, note.BookingOrderId, "order");
                if (note.OrderStatusTransitionId is { } transition && transition is < 1 or > 3) throw NotFound("order status transition", transition);
                note.Id = store.NextId("note");
                store.Notes[note.Id.Value] = note;
                return Ok(new EntityIdModel { Id = note.Id });
            });
        }
    }
}
