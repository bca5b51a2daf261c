// The stand-in of the Booking API server: the bookings routes (version 2 only).
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torvovex.BookingApi.ClientV2;
using static BookingApiServer.Server;
using static BookingApiServer.Store;

namespace BookingApiServer
{
    public static partial class Routes
    {
        /// <summary>The JSON names of a booking's own fields, those that a patch may change.</summary>
        private static readonly string[] BookingFields = typeof(BookingCreateModel).GetProperties()
            .Select(property => property.GetCustomAttribute<JsonPropertyAttribute>().PropertyName).ToArray();

        /// <summary>The search's filters that look at a booking's orders.</summary>
        private static readonly string[] OrderFilters =
        [
            "orderId", "orderTypeId", "orderStatusId", "orderTransitionId", "orderTransitionChangeReasonIds", "orderGdsCode", "orderCode", "orderOrigin",
            "orderDestination", "segmentCabinClass", "orderSupplierCode", "airlineCode", "orderStartDateFrom", "orderStartDateTo", "orderEndDateFrom",
            "orderEndDateTo", "checkedBaggage",
        ];

        private static bool Matches(Store store, BookingGetModel booking, HttpRequest request)
        {
            var orders = store.OrdersOf(booking.Id);
            var leads = orders.SelectMany(order => order.Participants ?? []).Where(join => join.IsLead == true).Select(join => $"{join.Participant.FirstName} {join.Participant.LastName}");
            var labels = (booking.LabelIds ?? []).Where(store.Labels.ContainsKey).Select(id => store.Labels[id].Text);
            return In(request.Longs("brandId"), booking.BrandId) && In(request.Longs("staffMemberId"), booking.StaffMemberId) && In(request.Longs("ids"), booking.Id)
                && In(request.Longs("customerId"), booking.CustomerId) && In(request.Longs("agentId"), booking.AgentId) && In(request.Longs("sourceMediaId"), booking.SourceMediaId)
                && In(request.Longs("marketingMediaId"), booking.MarketingMediaId) && In(request.Longs("campaignId"), booking.CampaignId)
                && (request.Query["labels"].Count == 0 || labels.Any(text => Is(request.Query["labels"], text)))
                && InRange(booking.CreatedDate, request.Date("createDateFrom"), request.Date("createDateTo"))
                && (request.Text("isPackage") is not { } isPackage || store.Packages.Values.Any(package => package.BookingId == booking.Id) == (isPackage == "true"))
                && (request.Text("leadParticipantName") is not { } lead || leads.Any(name => name.Contains(lead, StringComparison.OrdinalIgnoreCase)))
                && (!OrderFilters.Any(request.Query.ContainsKey) || orders.Any(order => OrderMatches(order, request)));
        }

        private static bool OrderMatches(OrderGetModel order, HttpRequest request)
        {
            var segments = order.Segments ?? [];
            // A segment has checked baggage when one of its baggage fields names a quantity above nothing.
            var baggage = segments.Any(segment => new[] { segment.AdultBaggage, segment.YouthBaggage, segment.ChildBaggage, segment.InfantBaggage }
                .Any(quantity => !string.IsNullOrEmpty(quantity) && !quantity.StartsWith('0')));
            return In(request.Longs("orderId"), order.Id) && In(request.Longs("orderTypeId"), order.TypeId) && In(request.Longs("orderStatusId"), order.StatusId)
                && In(request.Longs("orderTransitionId"), order.TransitionId) && In(request.Longs("orderTransitionChangeReasonIds"), order.CancellationReasonId)
                && Is(request.Query["orderGdsCode"], order.GdsCode) && Is(request.Query["orderCode"], order.Code) && Is(request.Query["orderOrigin"], order.Origin)
                && Is(request.Query["orderDestination"], order.Destination) && Is(request.Query["orderSupplierCode"], order.SupplierCode)
                && (request.Text("segmentCabinClass") is not { } cabin || segments.Any(segment => Is(cabin, segment.Cabin)))
                && (request.Query["airlineCode"].Count == 0 || segments.Any(segment => Is(request.Query["airlineCode"], segment.AirlineCode)))
                && InRange(order.StartDate, request.Date("orderStartDateFrom"), request.Date("orderStartDateTo"))
                && InRange(order.EndDate, request.Date("orderEndDateFrom"), request.Date("orderEndDateTo"))
                && (request.Text("checkedBaggage") is not { } checkedBaggage || baggage == (checkedBaggage == nameof(CheckedBaggageFilter.With)));
        }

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
                foreach (var order in store.OrdersOf(id))
                    store.Orders.Remove(order.Id.Value);
                foreach (var package in store.Packages.Values.Where(package => package.BookingId == id).ToList())
                    store.Packages.Remove(package.Id.Value);
                return Results.NoContent();
            });
            app.MapPatch(bookings + "/{id}", async (long id, HttpRequest request) =>
            {
                var booking = Find(store.Bookings, id, what);
                var fields = JObject.FromObject(Copy<BookingCreateModel>(booking));
                foreach (var operation in await Body<List<Operation>>(request))
                {
                    var name = operation.Path?.TrimStart('/');
                    if (!BookingFields.Contains(name))
                        throw new HttpError(400, $"A booking has no field {operation.Path}.");
                    if (operation.Op == "remove")
                        fields.Remove(name);
                    else if (operation.Op is "add" or "replace")
                        fields[name] = operation.Value == null ? JValue.CreateNull() : JToken.FromObject(operation.Value);
                    else
                        throw new HttpError(400, $"The operation {operation.Op} is not one of add, replace and remove.");
                }
                var patched = fields.ToObject<BookingCreateModel>();
                store.CheckBooking(patched);
                foreach (var property in typeof(BookingCreateModel).GetProperties())
                    property.SetValue(booking, property.GetValue(patched));
                booking.ModifiedDate = DateTime.UtcNow;
                return Results.NoContent();
            });
            app.MapPost(bookings + "/{id}/export", async (long id, HttpRequest request) =>
            {
                var booking = Find(store.Bookings, id, what);
                var moved = (await Body<BookingExportModel>(request)).OrderIds?.Select(orderId => Find(store.Orders, orderId, "order")).ToList() ?? [];
                foreach (var order in moved)
                    (order.BookingId, order.PackageId) = (id, null);
                return Ok(store.Render(booking, request));
            });
            app.MapPost(bookings + "/{id}/convertToPackage", async (long id, HttpRequest request) =>
            {
                var booking = Find(store.Bookings, id, what);
                var orderIds = store.OrdersOf(id).Select(order => order.Id.Value).ToList();
                var name = (await Body<BookingToPackageConvertModel>(request, optional: true))?.Name;
                store.AddPackage(id, new PackageCreateModel { Name = name, OrderIds = orderIds }, "bookings.ConvertBookingToPackage");
                return Ok(store.Render(booking, request));
            });
            app.MapPost(bookings + "/{id}/cancel", async (long id, HttpRequest request) =>
            {
                var booking = Find(store.Bookings, id, what);
                var reasonId = store.CheckReason((await Body<BookingCancelModel>(request, optional: true))?.CancellationReasonId);
                foreach (var order in store.OrdersOf(id))
                    store.Cancel(order, reasonId, "bookings.CancelBooking");
                return Ok(store.Render(booking, request));
            });
            // The supplier is not rebuilt: the imported order carries what the request names, and type 1 stands for
            // the type that the supplier would tell.
            app.MapPost(bookings + "/{id}/import", async (long id, HttpRequest request) =>
            {
                var booking = Find(store.Bookings, id, what);
                var body = await Body<BookingImportModel>(request);
                store.AddOrder(id, new OrderCreateModel { TypeId = 1, IsImported = true, SupplierCode = body.SupplierCode, ProviderReference = body.ProviderReference }, "bookings.ImportBookingOrders");
                return Ok(store.Render(booking, request));
            });
            app.MapGet(bookings, (HttpRequest request) =>
            {
                // useFastPagination answers the most recent bookings first, and skips the other filters.
                var fast = request.Flag("useFastPagination");
                var found = store.Bookings.Values.Where(booking => fast || Matches(store, booking, request)).OrderBy(booking => fast ? -booking.Id : booking.Id).ToList();
                Func<OrderGetModel, bool> keepOrder = request.Flag("includeOnlyFilteredOrders") ? order => OrderMatches(order, request) : null;
                return Ok(new BookingsListGetModel { Bookings = request.Page(found).Select(booking => store.Render(booking, request, keepOrder)).ToList(), TotalCount = found.Count });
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
