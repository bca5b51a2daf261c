// The stand-in of the Booking API server: the routes of both versions, `{v}` being v1 or v2.
using Torvovex.BookingApi;
using Torvovex.BookingApi.ClientV2;
using static BookingApiServer.Server;
using static BookingApiServer.Store;

namespace BookingApiServer
{
    public static partial class Routes
    {
        /// <summary>The version segment of a route that serves both versions.</summary>
        private const string V = "api/{v:regex(^v(1|2)$)}";

        public static void Map(WebApplication app, Store store)
        {
            MapItems<LabelCreateModel, LabelUpdateModel, LabelGetModel>(app, "api/v2/labels", "label", store, store.Labels,
                (request, label) => In(request.Longs("ids"), label.Id) && In(request.Longs("brandIds"), label.BrandId)
                    && (request.Text("text") is not { } text || label.Text?.Contains(text, StringComparison.OrdinalIgnoreCase) == true));
            MapItems<CampaignCreateModel, CampaignUpdateModel, CampaignGetModel>(app, "api/v2/campaigns", "campaign", store, store.Campaigns,
                (request, campaign) => In(request.Longs("brandIds"), campaign.BrandId) && In(request.Longs("marketingMediaIds"), campaign.MarketingMediaId)
                    && In(request.Longs("ids"), campaign.Id));
            MapTransitions(app, store);
            MapBookings(app, store);
            MapOrders(app, store);
            MapSegmentsAndParticipants(app, store);
            MapPackages(app, store);
            MapPoliciesAndNotes(app, store);
        }

        /// <summary>Get, update, delete, list and add for a kind that stands alone.</summary>
        private static void MapItems<TCreate, TUpdate, TGet>(WebApplication app, string route, string what, Store store, IDictionary<long, TGet> items, Func<HttpRequest, TGet, bool> filter)
            where TCreate : class where TUpdate : class
        {
            app.MapGet(route + "/{id}", (long id) => Ok(Find(items, id, what)));
            app.MapPut(route + "/{id}", async (long id, HttpRequest request) =>
            {
                var item = Find(items, id, what);
                Merge(await Body<TUpdate>(request), item);
                return Ok(item);
            });
            app.MapDelete(route + "/{id}", (long id) => items.Remove(id) ? Results.NoContent() : throw NotFound(what, id));
            app.MapGet(route, (HttpRequest request) => Ok(items.Values.Where(item => filter(request, item)).ToList()));
            app.MapPost(route, async (HttpRequest request) =>
            {
                var item = Copy<TGet>(await Body<TCreate>(request));
                var id = store.NextId(what);
                SetId(item, id);
                items[id] = item;
                return Ok(item);
            });
        }

        private static void MapTransitions(WebApplication app, Store store)
        {
            OrderStatusTransitionGetModel StatusTransition(long id, HttpRequest request) => id is < 1 or > 3 ? throw NotFound("order status transition", id) : new()
            {
                Id = id, StatusId = id, TransitionId = id,
                Status = request.Flag("includeStatus") ? new() { Id = id, Name = Statuses[id - 1] } : null,
                Transition = request.Flag("includeTransition") ? new() { Id = id, Name = Transitions[id - 1] } : null,
            };
            app.MapGet(V + "/orderStatusTransitions/{id}", (long id, HttpRequest request) => Ok(StatusTransition(id, request)));
            app.MapGet(V + "/orderStatusTransitions", (HttpRequest request) => Ok(new long[] { 1, 2, 3 }.Select(id => StatusTransition(id, request)).ToList()));

            const string reasons = V + "/orderTransitionChangeReasons", what = "order transition change reason";
            app.MapGet(reasons + "/{id}", (long id) => Ok(Find(store.Reasons, id, what)));
            app.MapDelete(reasons + "/{id}", (long id) => store.Reasons.Remove(id) ? Ok(true) : throw NotFound(what, id));
            app.MapGet(reasons, (HttpRequest request) => Ok(store.Reasons.Values.Where(reason => !request.Flag("isCancellation") || reason.IsCancellation == true).ToList()));
            app.MapPost(reasons, async (HttpRequest request) =>
            {
                var reason = Copy<TransitionChangeReasonGetModel>(await Body<OrderTransitionChangeReasonCreateModel>(request));
                reason.Id = store.NextId(what);
                store.Reasons[reason.Id.Value] = reason;
                return Ok(reason);
            });
        }
    }
}
