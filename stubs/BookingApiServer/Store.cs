// The stand-in of the Booking API server: the in-memory store behind both versions.
using Torvovex.BookingApi;
using Torvovex.BookingApi.ClientV2;
using static BookingApiServer.Server;

namespace BookingApiServer
{
    public sealed class Store
    {
        /// <summary>The seeded statuses and transitions: status transition N joins status N and transition N.</summary>
        public static readonly string[] Statuses = ["Pending", "Confirmed", "Cancelled"], Transitions = ["Book", "Confirm", "Cancel"];

        private readonly Dictionary<string, long> _lastIds = new();

        public readonly Dictionary<long, LabelGetModel> Labels = new();
        public readonly Dictionary<long, CampaignGetModel> Campaigns = new();
        public readonly Dictionary<long, BookingGetModel> Bookings = new();
        public readonly Dictionary<long, OrderGetModel> Orders = new();
        public readonly Dictionary<long, TransitionChangeReasonGetModel> Reasons = new();
        public readonly Dictionary<long, ParticipantGetModel> Participants = new();
        public readonly Dictionary<long, PackageGetModel> Packages = new();
        public readonly Dictionary<long, CancellationPolicyGetModel> Policies = new();
        public readonly Dictionary<long, NoteGetModel> Notes = new();
        public readonly List<OrderHistoryGetModel> History = new();

        /// <summary>Ids count from 1 for each kind.</summary>
        public long NextId(string kind) => _lastIds[kind] = _lastIds.GetValueOrDefault(kind) + 1;

        public static T Find<T>(Dictionary<long, T> items, long? id, string what) =>
            id.HasValue && items.TryGetValue(id.Value, out var item) ? item : throw NotFound(what, id);

        public OrderGetModel FindOrder(long bookingId, long? id) =>
            id.HasValue && Orders.TryGetValue(id.Value, out var order) && order.BookingId == bookingId ? order : throw NotFound("order", id);

        public long? CheckReason(long? reasonId) => reasonId == null || Reasons.ContainsKey(reasonId.Value) ? reasonId : throw NotFound("order transition change reason", reasonId);

        public void CheckBooking(BookingCreateModel booking)
        {
            foreach (var labelId in booking.LabelIds ?? [])
                Find(Labels, labelId, "label");
            if (booking.CampaignId != null)
                Find(Campaigns, booking.CampaignId, "campaign");
        }

        public static void SetStatus(OrderGetModel order, long statusTransitionId)
        {
            if (statusTransitionId is < 1 or > 3)
                throw NotFound("order status transition", statusTransitionId);
            order.StatusTransitionId = order.StatusId = order.TransitionId = statusTransitionId;
        }

        public PackageGetModel FindPackage(long bookingId, long? id) =>
            id.HasValue && Packages.TryGetValue(id.Value, out var package) && package.BookingId == bookingId ? package : throw NotFound("package", id);

        public void AddHistory(OrderGetModel order, string process, long? reasonId = null) => AddHistory(new OrderHistoryGetModel
        {
            BookingId = order.BookingId, BookingOrderId = order.Id, PackageId = order.PackageId, StatusTransitionId = order.StatusTransitionId, Process = process,
        }, reasonId);

        public void AddHistory(OrderHistoryGetModel entry, long? reasonId = null)
        {
            entry.Id = NextId("history");
            entry.CreatedDate = DateTime.UtcNow;
            entry.TransitionChangeReason = reasonId == null ? null : Reasons[reasonId.Value];
            History.Add(entry);
        }

        /// <summary>Moves the order to status 3 with the reason, and records it.</summary>
        public void Cancel(OrderGetModel order, long? reasonId, string process)
        {
            SetStatus(order, 3);
            order.CancellationReasonId = reasonId;
            order.CancellationDate = order.ModifiedDate = DateTime.UtcNow;
            AddHistory(order, process, reasonId);
        }

        public void RemoveOrder(long id) => Orders.Remove(id);

        /// <summary>Applies an update's items to the stored ones: no id adds, an id changes, an id with delete removes.</summary>
        public void ApplyItems<TChange, TItem>(IEnumerable<TChange> changes, ICollection<TItem> items, string kind)
        {
            foreach (var change in changes ?? [])
            {
                var id = IdOf(change);
                if (id == null)
                {
                    var added = Copy<TItem>(change);
                    SetId(added, NextId(kind));
                    items.Add(added);
                    continue;
                }
                var item = items.FirstOrDefault(item => IdOf(item) == id) ?? throw NotFound(kind, id);
                if ((bool?)typeof(TChange).GetProperty("Delete").GetValue(change) == true)
                    items.Remove(item);
                else
                    Merge(change, item, "Id", "Delete");
            }
        }

        /// <summary>A copy of the order with what the request's include flags ask for.</summary>
        public OrderGetModel Render(OrderGetModel order, HttpRequest request)
        {
            var copy = Copy<OrderGetModel>(order);
            copy.Participants = request.Flag("includeParticipants") ? copy.Participants ?? [] : null;
            copy.Segments = request.Flag("includeSegments") ? copy.Segments ?? [] : null;
            copy.HotelRooms = request.Flag("includeHotelRooms") ? copy.HotelRooms ?? [] : null;
            copy.ExtraOptions = request.Flag("includeExtraOptions") ? copy.ExtraOptions ?? [] : null;
            if (!request.Flag("includeFlightTaxes")) copy.FlightTaxes = null;
            if (!request.Flag("includeOrderContactInfo")) copy.OrderContactInfo = null;
            copy.History = request.Flag("includeHistory") ? History.Where(entry => entry.BookingOrderId == order.Id).ToList() : null;
            copy.Notes = request.Flag("includeNotes") ? Notes.Values.Where(note => note.BookingOrderId == order.Id).ToList() : null;
            copy.CancellationPolicies = request.Flag("includeCancellationPolicies") ? Policies.Values.Where(policy => policy.BookingOrderId == order.Id).ToList() : null;
            return copy;
        }

        public PackageGetModel Render(PackageGetModel package, HttpRequest request)
        {
            var copy = Copy<PackageGetModel>(package);
            copy.Orders = request.Flag("includeOrders") ? Orders.Values.Where(order => order.PackageId == package.Id).Select(order => Render(order, null)).ToList() : null;
            copy.History = request.Flag("includeHistory") ? History.Where(entry => entry.PackageId == package.Id).ToList() : null;
            copy.CancellationPolicies = request.Flag("includeCancellationPolicies") ? Policies.Values.Where(policy => policy.PackageId == package.Id).ToList() : null;
            return copy;
        }

        public BookingGetModel Render(BookingGetModel booking, HttpRequest request)
        {
            var copy = Copy<BookingGetModel>(booking);
            copy.IsPackage = false;
            return copy;
        }
    }
}
