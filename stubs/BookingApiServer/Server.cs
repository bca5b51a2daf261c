// The stand-in of the Booking API server: builds the application, its store and its routes.
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;

namespace BookingApiServer
{
    /// <summary>An answer other than 200 or 204, with the status it carries.</summary>
    public sealed class HttpError(int status, string message) : Exception(message)
    {
        public int Status => status;
    }

    public static class Server
    {
        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            var app = builder.Build();
            var gate = new SemaphoreSlim(1);
            app.Use(async (context, next) =>
            {
                await gate.WaitAsync();
                try
                {
                    await next();
                }
                catch (HttpError error)
                {
                    context.Response.StatusCode = error.Status;
                    await context.Response.WriteAsync(error.Message);
                }
                finally
                {
                    gate.Release();
                }
            });
            Routes.Map(app, new Store());
            return app;
        }

        public static IResult Ok(object data) => Results.Text(JsonConvert.SerializeObject(new { data }), "application/json");

        public static HttpError NotFound(string what, long? id) => new(404, $"No {what} with id {id}.");

        /// <summary>Reads a JSON body into its model and checks the model's attributes; 400 when they fail.</summary>
        public static async Task<T> Body<T>(HttpRequest request, bool optional = false) where T : class
        {
            var text = await new StreamReader(request.Body).ReadToEndAsync();
            T model;
            try
            {
                model = JsonConvert.DeserializeObject<T>(text);
            }
            catch (JsonException error)
            {
                throw new HttpError(400, error.Message);
            }
            if (model == null)
                return optional ? null : throw new HttpError(400, "A body is required.");
            var errors = new List<ValidationResult>();
            if (!Validator.TryValidateObject(model, new ValidationContext(model), errors, true))
                throw new HttpError(400, string.Join(" ", errors.Select(e => e.ErrorMessage)));
            return model;
        }

        public static long[] Longs(this HttpRequest request, string name) => request.Query[name].Select(long.Parse).ToArray();

        public static long? Long(this HttpRequest request, string name) => request.Query[name].Count > 0 ? long.Parse(request.Query[name][0]) : null;

        public static string Text(this HttpRequest request, string name) => request.Query[name].FirstOrDefault();

        /// <summary>True when the query sets the flag; a null request (an item inside another) sets none.</summary>
        public static bool Flag(this HttpRequest request, string name) => request != null && request.Query[name] == "true";

        public static DateTime? Date(this HttpRequest request, string name) =>
            request.Text(name) is { } text ? DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal) : null;

        /// <summary>Compares in UTC, as Date reads a query: a body date with an offset is read as local time, one without as UTC.</summary>
        public static bool InRange(DateTime? value, DateTime? from, DateTime? to) =>
            (value?.Kind == DateTimeKind.Local ? value?.ToUniversalTime() : value) is var utc && (from == null || utc >= from) && (to == null || utc <= to);

        /// <summary>True when no text is asked for, or the value is one of them (case aside).</summary>
        public static bool Is(StringValues wanted, string value) => wanted.Count == 0 || wanted.Contains(value, StringComparer.OrdinalIgnoreCase);

        /// <summary>The page that pageNumber (from 1) and pageSize name; all of them without a pageSize.</summary>
        public static IEnumerable<T> Page<T>(this HttpRequest request, IEnumerable<T> items) =>
            request.Long("pageSize") is { } size ? items.Skip((int)(((request.Long("pageNumber") ?? 1) - 1) * size)).Take((int)size) : items;

        /// <summary>True when no id is asked for, or the value is one of them.</summary>
        public static bool In(long[] wanted, long? value) => wanted.Length == 0 || value.HasValue && wanted.Contains(value.Value);

        public static long? IdOf(object item) => (long?)item.GetType().GetProperty("Id").GetValue(item);

        public static void SetId(object item, long id) => item.GetType().GetProperty("Id").SetValue(item, id);

        public static T Copy<T>(object value) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));

        /// <summary>Copies the values that an update carries (its non-null properties) onto the stored item.</summary>
        public static void Merge(object update, object target, params string[] skip)
        {
            foreach (var property in update.GetType().GetProperties().Where(p => !skip.Contains(p.Name)))
            {
                var value = property.GetValue(update);
                var into = target.GetType().GetProperties().FirstOrDefault(p => p.Name == property.Name && p.PropertyType.IsAssignableFrom(property.PropertyType));
                if (value != null && into != null)
                    into.SetValue(target, value);
            }
        }
    }
}
