namespace Torvovex.BookingApi.Client
{
    /// <summary>
    /// The common type of every Booking API client, version 1 and version 2.
    /// </summary>
    public interface IBookingApiClient
    {
    }
}
