/*
 * Exposes two read-only calls against the cruise offers endpoints: a filtered, paged search and a
 * lookup of one offer by its identifier. Each method hands the inherited SendAsync an HTTP GET, a
 * relative path, no body and the caller's cancellation token, and the generic argument sets the
 * response type.
 */
namespace BrinoNor.Client
{
    public class CruiseOffersClient : CruiseSearchApiClientBase, ICruiseOffersClient
    {
        public CruiseOffersClient(Microsoft.Extensions.Options.IOptions<CruiseSearchApiClientConfig> options, System.Net.Http.HttpClient httpClient)
            : base(httpClient)
        {
        }

        /// <summary>
        /// Every filter is optional. The arguments are forwarded as name/value pairs, and the
        /// string literals, not the parameter names, set the query keys, so renaming a parameter
        /// changes nothing on the wire but editing a literal does. Collection arguments such as
        /// date, month and destinationId go to SendAsync as whole sequences.
        /// </summary>
        public System.Threading.Tasks.Task<SearchCruiseOffersResultDtoSuccessResponseModel> SearchCruiseOffersAsync(bool? includeMetadata = null, SuppliersEnum? provider = null, long? brandId = null, int? adultCount = null, int? childCount = null, int? infantCount = null, System.DateTime? dateFrom = null, System.DateTime? dateTo = null, System.Collections.Generic.IEnumerable<System.DateTime> date = null, System.Collections.Generic.IEnumerable<string> month = null, int? nightsFrom = null, int? nightsTo = null, System.Collections.Generic.IEnumerable<long> destinationId = null, System.Collections.Generic.IEnumerable<long> cruiseId = null, System.Collections.Generic.IEnumerable<long> lineId = null, System.Collections.Generic.IEnumerable<long> shipId = null, string cabinType = null, System.Collections.Generic.IEnumerable<long> startPortId = null, System.Collections.Generic.IEnumerable<long> endPortId = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<SearchCruiseOffersResultDtoSuccessResponseModel>(System.Net.Http.HttpMethod.Get, "api/cruise-offers", null, cancellationToken,
                ("includeMetadata", includeMetadata), ("provider", provider), ("brandId", brandId), ("adultCount", adultCount), ("childCount", childCount),
                ("infantCount", infantCount), ("dateFrom", dateFrom), ("dateTo", dateTo), ("date", date), ("month", month), ("nightsFrom", nightsFrom), ("nightsTo", nightsTo),
                ("destinationId", destinationId), ("cruiseId", cruiseId), ("lineId", lineId), ("shipId", shipId), ("cabinType", cabinType), ("startPortId", startPortId),
                ("endPortId", endPortId), ("pageNumber", pageNumber), ("pageSize", pageSize));
        }

        public System.Threading.Tasks.Task<CruiseOfferDetailsDtoSuccessResponseModel> GetCruiseOfferByTokenAsync(string offerId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Route receives the template and offerId, and the identifier takes the {0} slot, so
            // an offerId of "abc" gives a path of the form api/cruise-offers/abc.
            return SendAsync<CruiseOfferDetailsDtoSuccessResponseModel>(System.Net.Http.HttpMethod.Get, Route("api/cruise-offers/{0}", offerId), null, cancellationToken);
        }
    }
}
