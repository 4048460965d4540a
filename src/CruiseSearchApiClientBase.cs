/*
 * Turns a route template and named query values into a relative request, sends it through the
 * injected HttpClient, and returns either the raw status and text or a deserialized T. Route and
 * QueryString both write values through Format, so enums, booleans, dates and numbers look the
 * same in path and query. SendAsync<T> builds on the untyped SendAsync, so a failing status throws
 * before any JSON is read. ProblemDetailsException covers every failure, including bodies that
 * cannot be read or come back null.
 */
namespace BrinoNor.Client
{
    /// <summary>
    /// The shared part of the four clients: builds the request URL relative to the HttpClient's
    /// BaseAddress, sends the request, and reads the JSON answer into the DTO.
    /// </summary>
    public abstract class CruiseSearchApiClientBase
    {
        /// <summary>
        /// Requests use relative URIs, so this client needs a BaseAddress; HttpClient throws on a
        /// relative URI without one.
        /// </summary>
        private readonly System.Net.Http.HttpClient _httpClient;

        protected CruiseSearchApiClientBase(System.Net.Http.HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        /// <summary>Fills the {0}, {1}... of the route with the escaped values.</summary>
        protected static string Route(string format, params object[] values)
        {
            var escaped = new object[values.Length];
            for (var i = 0; i < values.Length; i++)
            {
                // Each value is formatted, then fully escaped, so a slash or space stays inside
                // its path segment: "c/1" becomes "c%2F1" and "r 1" becomes "r%201".
                escaped[i] = System.Uri.EscapeDataString(Format(values[i]));
            }

            return string.Format(System.Globalization.CultureInfo.InvariantCulture, format, escaped);
        }

        /// <summary>Sends the request; a non-success status gives ProblemDetailsException.</summary>
        protected async System.Threading.Tasks.Task<(int StatusCode, string Response)> SendAsync(System.Net.Http.HttpMethod method, string route, object body, System.Threading.CancellationToken cancellationToken, params (string Name, object Value)[] query)
        {
            // Route plus query form a relative URI that HttpClient resolves against its
            // BaseAddress; request and response are both disposed on leaving.
            using (var request = new System.Net.Http.HttpRequestMessage(method, new System.Uri(route + QueryString(query), System.UriKind.Relative)))
            {
                if (body != null)
                {
                    request.Content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");
                }

                request.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                using (var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false))
                {
                    var statusCode = (int)response.StatusCode;
                    // The body is read before the status check so that a failing answer, such as a
                    // 404 problem document, carries its text in the exception.
                    var text = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new ProblemDetailsException("The HTTP status code of the response was not expected (" + statusCode + ").", statusCode, text, null);
                    }

                    return (statusCode, text);
                }
            }
        }

        /// <summary>Sends the request and reads the body into T; a body that breaks T's contract gives ProblemDetailsException.</summary>
        protected async System.Threading.Tasks.Task<T> SendAsync<T>(System.Net.Http.HttpMethod method, string route, object body, System.Threading.CancellationToken cancellationToken, params (string Name, object Value)[] query)
        {
            // The untyped overload has already thrown on a non-success status, so only success
            // bodies reach the deserializer.
            var (statusCode, text) = await SendAsync(method, route, body, cancellationToken, query).ConfigureAwait(false);
            T result;
            try
            {
                result = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(text);
            }
            catch (Newtonsoft.Json.JsonException exception)
            {
                throw new ProblemDetailsException("Could not deserialize the response body.", statusCode, text, exception);
            }

            // An empty body, or the literal null, deserializes to null and is refused here.
            if (result == null)
            {
                throw new ProblemDetailsException("Response was null which was not expected.", statusCode, text, null);
            }

            return result;
        }

        /// <summary>Nulls are left out; a collection gives one name=value per item.</summary>
        private static string QueryString((string Name, object Value)[] query)
        {
            var builder = new System.Text.StringBuilder();
            foreach (var (name, value) in query)
            {
                // A string is also IEnumerable of chars, so it is checked first and, like any
                // non-collection or null value, treated as one item.
                var items = value as System.Collections.IEnumerable;
                if (value is string || items == null)
                {
                    items = new[] { value };
                }

                foreach (var item in items)
                {
                    // Null items are skipped, so an unset parameter adds nothing. The first pair
                    // gets '?' and later ones '&': (lineId, [1, 2]) then (name, "sea line") gives
                    // ?lineId=1&lineId=2&name=sea%20line.
                    if (item != null)
                    {
                        builder.Append(builder.Length == 0 ? '?' : '&').Append(System.Uri.EscapeDataString(name)).Append('=').Append(System.Uri.EscapeDataString(Format(item)));
                    }
                }
            }

            return builder.ToString();
        }

        private static string Format(object value)
        {
            switch (value)
            {
                case System.Enum member:
                    // An enum is written as the Value of its EnumMember attribute where the member
                    // has one, else by its name.
                    var field = member.GetType().GetField(member.ToString());
                    var attribute = (System.Runtime.Serialization.EnumMemberAttribute)System.Attribute.GetCustomAttribute(field, typeof(System.Runtime.Serialization.EnumMemberAttribute));
                    return attribute?.Value ?? member.ToString();
                case bool flag:
                    return flag ? "true" : "false";
                case System.DateTime date:
                    // The sortable "s" pattern writes 31 May 2027 23:30 as 2027-05-31T23:30:00,
                    // with no fraction or offset; escaping later turns each colon into %3A.
                    return date.ToString("s", System.Globalization.CultureInfo.InvariantCulture);
                default:
                    // Invariant culture keeps 999.5 as "999.5" whatever the machine's culture.
                    return System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
