using Microsoft.AspNetCore.Builder;

namespace Torvovex.BookingApi.Client.Tests
{
    /// <summary>The stand-in server, started for one test on a free loopback port, with its own store.</summary>
    public sealed class StandIn : IAsyncDisposable
    {
        private readonly WebApplication _app;

        private StandIn(WebApplication app)
        {
            _app = app;
            Url = app.Urls.First();
        }

        public string Url { get; }

        /// <summary>
        /// One HttpClient is shared by every client made for this server. Client&lt;T&gt; passes it
        /// with Url to each client's (string, HttpClient) constructor.
        /// </summary>
        public HttpClient Http { get; } = new();

        /// <summary>A client class of the library, made as a caller makes it.</summary>
        public T Client<T>() => (T)Activator.CreateInstance(typeof(T), Url, Http);

        /// <summary>Adds a booking through BookingsClientV2 and answers its id.</summary>
        public async Task<long> AddBookingAsync() =>
            (await Client<ClientV2.BookingsClientV2>().AddBookingAsync(new ClientV2.BookingCreateModel { BrandId = 1 })).Data.Id.Value;

        public static async Task<StandIn> StartAsync()
        {
            // Port 0 lets the OS pick a free port, so tests can run side by side.
            var app = BookingApiServer.Server.Create(["--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default", "Warning"]);
            // The app is started before the constructor reads Urls, so Url holds the port actually
            // bound.
            await app.StartAsync();
            return new StandIn(app);
        }

        public async ValueTask DisposeAsync()
        {
            Http.Dispose();
            await _app.DisposeAsync();
        }
    }
}
