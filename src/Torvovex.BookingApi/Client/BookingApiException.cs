namespace Torvovex.BookingApi.Client
{
    /// <summary>
    /// Thrown when the Booking API answers with a status the operation does not expect, or with a
    /// body that cannot be read.
    /// </summary>
    public class BookingApiException : System.Exception
    {
        public BookingApiException(string message, int statusCode, string response, System.Exception innerException = null)
            : base(message, innerException)
        {
            StatusCode = statusCode;
            Response = response;
        }

        /// <summary>The HTTP status code of the response.</summary>
        public int StatusCode { get; }

        /// <summary>The text of the response body.</summary>
        public string Response { get; }
    }
}
