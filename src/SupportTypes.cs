namespace BrinoNor.Client
{
    /// <summary>Base of every client interface; ServiceProviderExtensions finds the clients by it.</summary>
    public interface ICruiseSearchApiClient
    {
    }

    /// <summary>Options that every client takes as IOptions; no member is read yet.</summary>
    public class CruiseSearchApiClientConfig
    {
    }

    public class CruiseSearchApiClientOptions
    {
        public System.Uri BaseAddress { get; set; }

        /// <summary>Makes the HttpClient of each client; its BaseAddress is replaced by <see cref="BaseAddress"/>.</summary>
        public System.Func<System.IServiceProvider, System.Net.Http.HttpClient> HttpClientFactory { get; set; }
    }

    /// <summary>A non-success status, or a success body that does not fit the DTO.</summary>
    public class ProblemDetailsException : System.Exception
    {
        public ProblemDetailsException(string message, int statusCode, string response, System.Exception innerException)
            : base(message, innerException)
        {
            StatusCode = statusCode;
            Response = response;
        }

        public int StatusCode { get; private set; }

        public string Response { get; private set; }
    }

    /// <summary>Writes and reads dates as yyyy-MM-dd.</summary>
    public class DateFormatConverter : Newtonsoft.Json.Converters.IsoDateTimeConverter
    {
        public DateFormatConverter()
        {
            DateTimeFormat = "yyyy-MM-dd";
        }
    }
}
