/*
 * Wraps a single GET to the supplier-scoped api/dev/{code}/test route through the non-generic
 * SendAsync, so the returned task carries no response value.
 */
namespace BrinoNor.Client
{
    public class DevClient : CruiseSearchApiClientBase, IDevClient
    {
        public DevClient(Microsoft.Extensions.Options.IOptions<CruiseSearchApiClientConfig> options, System.Net.Http.HttpClient httpClient)
            : base(httpClient)
        {
        }

        public System.Threading.Tasks.Task TestAsync(SuppliersEnum code, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync(System.Net.Http.HttpMethod.Get, Route("api/dev/{0}/test", code), null, cancellationToken);
        }
    }
}
