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

        public readonly SortedDictionary<long, LabelGetModel> Labels = new();
        public readonly SortedDictionary<long, CampaignGetModel> Campaigns = new();
        public readonly SortedDictionary<long, BookingGetModel> Bookings = new();
        public readonly SortedDictionary<long, OrderGetModel> Orders = new();
        public readonly SortedDictionary<long, TransitionChangeReasonGetModel> Reasons = new();
        public readonly SortedDictionary<long, ParticipantGetModel> Participants = new();
        public readonly SortedDictionary<long, PackageGetModel> Packages = new();
        public readonly SortedDictionary<long, CancellationPolicyGetModel> Policies = new();
        public readonly SortedDictionary<long, NoteGetModel> Notes = new();
        public readonly List<OrderHistoryGetModel> History = new();

        /// <summary>Ids count from 1 for each kind.</summary>
        public long NextId(string kind) => _lastIds[kind] = _lastIds.GetValueOrDefault(kind) + 1;

        public static T Find<T>(IDictionary<long, T> items, long? id, string what) =>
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

        /// <summary>The booking's orders, in the order of their ids.</summary>
        public List<OrderGetModel> OrdersOf(long? bookingId) => Orders.Values.Where(order => order.BookingId == bookingId).ToList();

        public PackageGetModel FindPackage(long bookingId, long? id) =>
            id.HasValue && Packages.TryGetValue(id.Value, out var package) && package.BookingId == bookingId ? package : throw NotFound("package", id);

        public void AddHistory(OrderGetModel order, string process, long? reasonId = null) => AddHistory(new OrderHistoryGetModel
        {
            BookingId = order.BookingId, BookingOrderId = order.Id, PackageId = order.PackageId, StatusTransitionId = order.StatusTransitionId, Process = process,
        }, reasonId);

        public void AddHistory(PackageGetModel package, string process, long? reasonId = null) =>
            AddHistory(new OrderHistoryGetModel { BookingId = package.BookingId, PackageId = package.Id, Process = process }, reasonId);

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

        /// <summary>Adds an order to an existing booking; it starts at status transition 1 unless it names another.</summary>
        public OrderGetModel AddOrder(long bookingId, OrderCreateModel body, string process)
        {
            var order = Copy<OrderGetModel>(body);
            SetStatus(order, body.StatusTransitionId ?? 1);
            order.Id = NextId("order");
            order.BookingId = bookingId;
            order.CreatedDate = DateTime.UtcNow;
            foreach (var option in order.ExtraOptions ?? [])
                option.Id = NextId("extra option");
            Orders[order.Id.Value] = order;
            AddHistory(order, process);
            return order;
        }

        /// <summary>Adds a package to an existing booking, joining the orders it names.</summary>
        public PackageGetModel AddPackage(long bookingId, PackageCreateModel body, string process)
        {
            var package = Copy<PackageGetModel>(body);
            package.OrderIds ??= [];
            package.BookingId = bookingId;
            package.Id = NextId("package");
            JoinOrders(package, package.OrderIds);
            package.CreatedDate = DateTime.UtcNow;
            Packages[package.Id.Value] = package;
            AddHistory(package, process);
            return package;
        }

        /// <summary>orderIds join the booking's orders to the package; the orders it held before are let go.</summary>
        public void JoinOrders(PackageGetModel package, ICollection<long> orderIds)
        {
            var joined = orderIds.Select(id => FindOrder(package.BookingId.Value, id)).ToList();
            foreach (var order in Orders.Values.Where(order => order.PackageId == package.Id))
                order.PackageId = null;
            foreach (var order in joined)
                order.PackageId = package.Id;
        }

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
        public OrderGetModel Render(OrderGetModel order, HttpRequest request) => Render(order, request.Flag);

        /// <summary>A copy of the order with the parts whose include flag is set.</summary>
        public OrderGetModel Render(OrderGetModel order, Func<string, bool> flag)
        {
            var copy = Copy<OrderGetModel>(order);
            copy.Participants = flag("includeParticipants") ? copy.Participants ?? [] : null;
            copy.Segments = flag("includeSegments") ? copy.Segments ?? [] : null;
            copy.HotelRooms = flag("includeHotelRooms") ? copy.HotelRooms ?? [] : null;
            copy.ExtraOptions = flag("includeExtraOptions") ? copy.ExtraOptions ?? [] : null;
            copy.FlightTaxes = flag("includeFlightTaxes") ? copy.FlightTaxes : null;
            copy.OrderContactInfo = flag("includeOrderContactInfo") ? copy.OrderContactInfo : null;
            copy.History = flag("includeHistory") ? History.Where(entry => entry.BookingOrderId == order.Id).ToList() : null;
            copy.Notes = flag("includeNotes") ? Notes.Values.Where(note => note.BookingOrderId == order.Id).ToList() : null;
            copy.CancellationPolicies = flag("includeCancellationPolicies") ? Policies.Values.Where(policy => policy.BookingOrderId == order.Id).ToList() : null;
            return copy;
        }

        public PackageGetModel Render(PackageGetModel package, HttpRequest request)
        {
            var copy = Copy<PackageGetModel>(package);
            copy.Orders = request.Flag("includeOrders") ? Orders.Values.Where(order => order.PackageId == package.Id).Select(order => Render(order, _ => false)).ToList() : null;
            copy.History = request.Flag("includeHistory") ? History.Where(entry => entry.PackageId == package.Id).ToList() : null;
            copy.CancellationPolicies = request.Flag("includeCancellationPolicies") ? Policies.Values.Where(policy => policy.PackageId == package.Id).ToList() : null;
            return copy;
        }

        /// <summary>
        /// A copy of the booking with what the request's include flags ask for; its orders carry their segments
        /// and extra options where those flags are set, and are only those that <paramref name="keepOrder"/> keeps.
        /// </summary>
        public BookingGetModel Render(BookingGetModel booking, HttpRequest request, Func<OrderGetModel, bool> keepOrder = null)
        {
            var copy = Copy<BookingGetModel>(booking);
            var orders = OrdersOf(booking.Id);
            var packages = Packages.Values.Where(package => package.BookingId == booking.Id).ToList();
            var joins = orders.SelectMany(order => order.Participants ?? []).ToList();
            copy.IsPackage = packages.Count > 0;
            copy.Packages = request.Flag("includePackages") ? packages.Select(package => Render(package, null)).ToList() : null;
            copy.Orders = request.Flag("includeOrders")
                ? orders.Where(keepOrder ?? (_ => true)).Select(order => Render(order, name => name is "includeSegments" or "includeExtraOptions" && request.Flag(name))).ToList()
                : null;
            copy.History = request.Flag("includeHistory") ? History.Where(entry => entry.BookingId == booking.Id).ToList() : null;
            copy.Labels = request.Flag("includeLabels") ? (booking.LabelIds ?? []).Where(Labels.ContainsKey).Select(id => Labels[id]).ToList() : null;
            copy.Participants = request.Flag("includeParticipants") ? joins.Select(join => join.Participant).Distinct().ToList() : null;
            copy.LeadParticipants = request.Flag("includeLeadParticipants") ? joins.Where(join => join.IsLead == true).Select(join => join.Participant).Distinct().ToList() : null;
            copy.CancellationPolicies = request.Flag("includeCancellationPolicy") ? Policies.Values.Where(policy => policy.BookingId == booking.Id).ToList() : null;
            return copy;
        }
    }
}
