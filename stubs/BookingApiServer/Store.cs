// The stand-in of the Booking API server: the in-memory store behind both versions.
using Torvovex.BookingApi.ClientV2;
using static BookingApiServer.Server;

namespace BookingApiServer
{
    public sealed class Store
    {
        private readonly Dictionary<string, long> _lastIds = new();

        public readonly Dictionary<long, LabelGetModel> Labels = new();
        public readonly Dictionary<long, CampaignGetModel> Campaigns = new();

        /// <summary>Ids count from 1 for each kind.</summary>
        public long NextId(string kind) => _lastIds[kind] = _lastIds.GetValueOrDefault(kind) + 1;

        public static T Find<T>(Dictionary<long, T> items, long? id, string what) =>
            id.HasValue && items.TryGetValue(id.Value, out var item) ? item : throw NotFound(what, id);
    }
}
