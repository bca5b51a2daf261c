/*
 * Shared HTTP plumbing for the Booking API clients. Each client method passes a method, a relative
 * path, an optional body and name/value query pairs to one of two SendAsync overloads, which call
 * SendCoreAsync and then check the status. The generic overload accepts only 200 and deserializes
 * the body into the model; the other accepts only 204 and ignores the body. The base address and
 * HttpClient are fixed at construction and used by every call from the instance.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Torvovex.BookingApi.Client
{
    /// <summary>
    /// Does the HTTP work of every Booking API client: builds the address from the path and the query
    /// parameters, writes the body with Newtonsoft.Json and reads the answer.
    /// </summary>
    public abstract class BookingApiClientBase
    {
        private readonly string _baseUrl;
        private readonly HttpClient _httpClient;

        protected BookingApiClientBase(string baseUrl, HttpClient httpClient)
        {
            _baseUrl = (baseUrl ?? throw new ArgumentNullException(nameof(baseUrl))).TrimEnd('/') + "/";
            _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }

        /// <summary>Sends a request whose answer is 200 with a JSON model.</summary>
        protected async Task<T> SendAsync<T>(HttpMethod method, string path, object body, CancellationToken cancellationToken, params (string Name, object Value)[] query)
        {
            var (status, text) = await SendCoreAsync(method, path, body, query, cancellationToken).ConfigureAwait(false);
            if (status != 200)
                throw new BookingApiException($"The HTTP status code of the response was not expected ({status}).", status, text);
            T result;
            try
            {
                // DeserializeObject gives null for a body such as the text null or an empty body,
                // which the return line turns into an exception.
                result = JsonConvert.DeserializeObject<T>(text);
            }
            catch (JsonException exception)
            {
                throw new BookingApiException("Could not deserialize the response body.", status, text, exception);
            }
            return result ?? throw new BookingApiException("Response was null which was not expected.", status, text);
        }

        /// <summary>Sends a request whose answer is 204 with no content.</summary>
        protected async Task SendAsync(HttpMethod method, string path, object body, CancellationToken cancellationToken, params (string Name, object Value)[] query)
        {
            var (status, text) = await SendCoreAsync(method, path, body, query, cancellationToken).ConfigureAwait(false);
            if (status != 204)
                throw new BookingApiException($"The HTTP status code of the response was not expected ({status}).", status, text);
        }

        private async Task<(int Status, string Text)> SendCoreAsync(HttpMethod method, string path, object body, (string Name, object Value)[] query, CancellationToken cancellationToken)
        {
            var url = new StringBuilder(_baseUrl).Append(path);
            var separator = '?';
            foreach (var (name, value) in query)
            {
                // A non-string sequence becomes one pair per element, so ids [3, 5] gives
                // ids=3&ids=5; a string is kept whole even though it is enumerable.
                var items = value is IEnumerable list && !(value is string) ? list.Cast<object>() : new[] { value };
                // Null values and null elements are dropped, so an unset optional parameter leaves
                // its name out of the address altogether.
                foreach (var item in items.Where(item => item != null))
                {
                    url.Append(separator).Append(Uri.EscapeDataString(name)).Append('=').Append(Uri.EscapeDataString(Format(item)));
                    // The first pair written gets '?', each later one '&'; when nothing is written
                    // the address has no '?'.
                    separator = '&';
                }
            }

            using var request = new HttpRequestMessage(method, url.ToString());
            // Prepared content such as multipart or JSON Patch is sent as given; any other
            // non-null body is serialized to JSON.
            if (body is HttpContent content)
                request.Content = content;
            else if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");

            using var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
            // The body is read before the status is checked so that the exception can carry its
            // text.
            var text = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            return ((int)response.StatusCode, text);
        }

        /// <summary>
        /// Values are written independently of culture: true becomes "true", a DateTime takes the
        /// round-trip form such as 2027-06-01T00:00:00.0000000, and numbers ignore the current
        /// culture's separators.
        /// </summary>
        private static string Format(object value) => value switch
        {
            bool flag => flag ? "true" : "false",
            DateTime date => date.ToString("o", CultureInfo.InvariantCulture),
            IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString(),
        };
    }
}
