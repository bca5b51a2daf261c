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

        public HttpClient Http { get; } = new();

        public static async Task<StandIn> StartAsync()
        {
            var app = BookingApiServer.Server.Create(["--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default", "Warning"]);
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
