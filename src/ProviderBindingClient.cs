/*
 * Wraps create, list, fetch, update and delete calls for provider bindings under
 * api/provider-bindings. POST and the filtered GET use the collection path, while the id-based
 * GET, PUT and DELETE put the numeric id into the route. Only POST and PUT pass a body to the
 * inherited SendAsync.
 */
namespace BrinoNor.Client
{
    public class ProviderBindingClient : CruiseSearchApiClientBase, IProviderBindingClient
    {
        public ProviderBindingClient(Microsoft.Extensions.Options.IOptions<CruiseSearchApiClientConfig> options, System.Net.Http.HttpClient httpClient)
            : base(httpClient)
        {
        }

        /// <summary>
        /// body defaults to null and is handed to SendAsync as it is. The response is an entity id
        /// model, the same type that PUT and DELETE return.
        /// </summary>
        public System.Threading.Tasks.Task<EntityIdDtoSuccessResponseModel> ProviderBindingsPOSTAsync(ProviderBindingForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<EntityIdDtoSuccessResponseModel>(System.Net.Http.HttpMethod.Post, "api/provider-bindings", body, cancellationToken);
        }

        /// <summary>
        /// brandId has no default, unlike the other filters, so callers must always supply it, even
        /// if only as null. The result is typed directly as ProviderBindingDtoPagedList instead of
        /// the success response wrapper the other calls return, so callers read it differently.
        /// </summary>
        public System.Threading.Tasks.Task<ProviderBindingDtoPagedList> ProviderBindingsGETAsync(System.Collections.Generic.IEnumerable<long> brandId, SuppliersEnum? provider = null, System.Collections.Generic.IEnumerable<MappedObjectType> objectTypes = null, string externalId = null, System.Collections.Generic.IEnumerable<string> internalId = null, ProviderBindingSortOrder? sortOrder = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<ProviderBindingDtoPagedList>(System.Net.Http.HttpMethod.Get, "api/provider-bindings", null, cancellationToken,
                ("brandId", brandId), ("provider", provider), ("objectTypes", objectTypes), ("externalId", externalId), ("internalId", internalId),
                ("sortOrder", sortOrder), ("pageNumber", pageNumber), ("pageSize", pageSize));
        }

        public System.Threading.Tasks.Task<ProviderBindingDtoSuccessResponseModel> ProviderBindingsGET2Async(long id, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<ProviderBindingDtoSuccessResponseModel>(System.Net.Http.HttpMethod.Get, Route("api/provider-bindings/{0}", id), null, cancellationToken);
        }

        public System.Threading.Tasks.Task<EntityIdDtoSuccessResponseModel> ProviderBindingsPUTAsync(long id, ProviderBindingForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<EntityIdDtoSuccessResponseModel>(System.Net.Http.HttpMethod.Put, Route("api/provider-bindings/{0}", id), body, cancellationToken);
        }

        public System.Threading.Tasks.Task<EntityIdDtoSuccessResponseModel> ProviderBindingsDELETEAsync(long id, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<EntityIdDtoSuccessResponseModel>(System.Net.Http.HttpMethod.Delete, Route("api/provider-bindings/{0}", id), null, cancellationToken);
        }
    }
}
