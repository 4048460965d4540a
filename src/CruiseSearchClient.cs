/*
 * Wraps the supplier-scoped cruise search endpoints, where every route starts with
 * api/cruise-search/ followed by the supplier code. Reference data calls fetch cruise lines, one
 * cruise line, a ship and destinations. Search calls either run a full cruise query or take a
 * result key alongside most of the same filters. Detail calls fetch cabin grades, cruise content
 * and a deal, and two calls act on a per-supplier cache route. Each method only builds the route
 * and the query pairs and returns the task from the inherited SendAsync, and no state is kept
 * between calls.
 */
namespace BrinoNor.Client
{
    public class CruiseSearchClient : CruiseSearchApiClientBase, ICruiseSearchClient
    {
        public CruiseSearchClient(Microsoft.Extensions.Options.IOptions<CruiseSearchApiClientConfig> options, System.Net.Http.HttpClient httpClient)
            : base(httpClient)
        {
        }

        /// <summary>
        /// code fills the route slot, while cruiseLineIds and name travel as query pairs. Both are
        /// optional, so a call with only code passes null for each.
        /// </summary>
        public System.Threading.Tasks.Task<CruiseLinesDtoListSuccessResponseModel> CruiseLinesAsync(SuppliersEnum code, System.Collections.Generic.IEnumerable<int> cruiseLineIds = null, string name = null, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<CruiseLinesDtoListSuccessResponseModel>(System.Net.Http.HttpMethod.Get, Route("api/cruise-search/{0}/cruise-lines", code), null, cancellationToken,
                ("cruiseLineIds", cruiseLineIds), ("name", name));
        }

        /// <summary>
        /// Uses the same base path as CruiseLinesAsync and appends the numeric cruiseLineId as a
        /// second segment, so an id of 42 ends the path in cruise-lines/42.
        /// </summary>
        public System.Threading.Tasks.Task<CruiseLineDtoSuccessResponseModel> CruiseLines2Async(SuppliersEnum code, int cruiseLineId, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<CruiseLineDtoSuccessResponseModel>(System.Net.Http.HttpMethod.Get, Route("api/cruise-search/{0}/cruise-lines/{1}", code, cruiseLineId), null, cancellationToken);
        }

        public System.Threading.Tasks.Task<ShipDtoSuccessResponseModel> ShipsAsync(SuppliersEnum code, int shipId, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<ShipDtoSuccessResponseModel>(System.Net.Http.HttpMethod.Get, Route("api/cruise-search/{0}/ships/{1}", code, shipId), null, cancellationToken);
        }

        public System.Threading.Tasks.Task<DestinationDtoListSuccessResponseModel> DestinationsAsync(SuppliersEnum code, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<DestinationDtoListSuccessResponseModel>(System.Net.Http.HttpMethod.Get, Route("api/cruise-search/{0}/destinations", code), null, cancellationToken);
        }

        /// <summary>
        /// startDate, endDate, adults and children have no default and are always passed.
        /// Everything else is optional. liveData and totalCount default to false and 0 rather than
        /// null, so a caller who leaves them out still hands those concrete values to SendAsync.
        /// </summary>
        public System.Threading.Tasks.Task<CruiseSearchResponseModelSuccessResponseModel> CruisesAsync(SuppliersEnum code, System.DateTime startDate, System.DateTime endDate, int adults, int children, int? nights = null, int? nightsFrom = null, int? nightsTo = null, System.Collections.Generic.IEnumerable<int> lineId = null, System.Collections.Generic.IEnumerable<int> shipId = null, System.Collections.Generic.IEnumerable<int> regionId = null, int? groupId = null, string voyageCode = null, bool? departUK = null, bool? noFly = null, bool? cruiseOnly = null, bool? flyCruise = null, string port = null, string startPort = null, string endPort = null, string promoCode = null, int? codeToCruiseId = null, int? withPriceOnly = null, bool? cruiseAndFlyUK = null, bool? cruiseOnlyNoUK = null, int? lowestAvailableFare = null, bool? includeSenior = null, bool? liveData = false, int? totalCount = 0, string hash = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default)
        {
            // The pairs follow the parameter list in order. When adding a filter, keep the literal
            // name in step with the query key the endpoint expects.
            return SendAsync<CruiseSearchResponseModelSuccessResponseModel>(System.Net.Http.HttpMethod.Get, Route("api/cruise-search/{0}/cruises", code), null, cancellationToken,
                ("startDate", startDate), ("endDate", endDate), ("adults", adults), ("children", children), ("nights", nights), ("nightsFrom", nightsFrom), ("nightsTo", nightsTo),
                ("lineId", lineId), ("shipId", shipId), ("regionId", regionId), ("groupId", groupId), ("voyageCode", voyageCode), ("departUK", departUK), ("noFly", noFly),
                ("cruiseOnly", cruiseOnly), ("flyCruise", flyCruise), ("port", port), ("startPort", startPort), ("endPort", endPort), ("promoCode", promoCode),
                ("codeToCruiseId", codeToCruiseId), ("withPriceOnly", withPriceOnly), ("cruiseAndFlyUK", cruiseAndFlyUK), ("cruiseOnlyNoUK", cruiseOnlyNoUK),
                ("lowestAvailableFare", lowestAvailableFare), ("includeSenior", includeSenior), ("liveData", liveData), ("totalCount", totalCount), ("hash", hash),
                ("pageNumber", pageNumber), ("pageSize", pageSize));
        }

        /// <summary>
        /// Takes a required resultKey but neither adults nor children, and some filters have
        /// different types from CruisesAsync: regionId is a single string instead of a list of
        /// ints, and lowestAvailableFare is a bool instead of an int. There is also no endPort,
        /// liveData, totalCount or hash argument, so values built for CruisesAsync cannot be copied
        /// across unchanged.
        /// </summary>
        public System.Threading.Tasks.Task<CruiseSearchResponseModelSuccessResponseModel> FilteringAsync(SuppliersEnum code, string resultKey, System.DateTime? startDate = null, System.DateTime? endDate = null, int? nights = null, int? nightsFrom = null, int? nightsTo = null, System.Collections.Generic.IEnumerable<int> lineId = null, System.Collections.Generic.IEnumerable<int> shipId = null, string regionId = null, int? groupId = null, string voyageCode = null, bool? departUK = null, bool? noFly = null, bool? cruiseOnly = null, bool? flyCruise = null, string port = null, string startPort = null, string promoCode = null, int? codeToCruiseId = null, int? withPriceOnly = null, bool? cruiseAndFlyUK = null, bool? cruiseOnlyNoUK = null, bool? lowestAvailableFare = null, bool? includeSenior = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<CruiseSearchResponseModelSuccessResponseModel>(System.Net.Http.HttpMethod.Get, Route("api/cruise-search/{0}/filtering", code), null, cancellationToken,
                ("resultKey", resultKey), ("startDate", startDate), ("endDate", endDate), ("nights", nights), ("nightsFrom", nightsFrom), ("nightsTo", nightsTo),
                ("lineId", lineId), ("shipId", shipId), ("regionId", regionId), ("groupId", groupId), ("voyageCode", voyageCode), ("departUK", departUK), ("noFly", noFly),
                ("cruiseOnly", cruiseOnly), ("flyCruise", flyCruise), ("port", port), ("startPort", startPort), ("promoCode", promoCode), ("codeToCruiseId", codeToCruiseId),
                ("withPriceOnly", withPriceOnly), ("cruiseAndFlyUK", cruiseAndFlyUK), ("cruiseOnlyNoUK", cruiseOnlyNoUK), ("lowestAvailableFare", lowestAvailableFare),
                ("includeSenior", includeSenior), ("pageNumber", pageNumber), ("pageSize", pageSize));
        }

        /// <summary>
        /// resultNo is a string and fills the second route slot after the supplier code.
        /// </summary>
        public System.Threading.Tasks.Task<CabinGradesDtoSuccessResponseModel> CabinGradesAsync(SuppliersEnum code, string resultNo, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<CabinGradesDtoSuccessResponseModel>(System.Net.Http.HttpMethod.Get, Route("api/cruise-search/{0}/cabin-grades/{1}", code, resultNo), null, cancellationToken);
        }

        /// <summary>
        /// Shares the cruises path with CruisesAsync but adds codeToCruiseId as a path segment, and
        /// here it is a string, whereas CruisesAsync sends an int codeToCruiseId as a query value.
        /// </summary>
        public System.Threading.Tasks.Task<CruiseContentDtoSuccessResponseModel> Cruises2Async(SuppliersEnum code, string codeToCruiseId, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<CruiseContentDtoSuccessResponseModel>(System.Net.Http.HttpMethod.Get, Route("api/cruise-search/{0}/cruises/{1}", code, codeToCruiseId), null, cancellationToken);
        }

        public System.Threading.Tasks.Task<CruiseDealDtoSuccessResponseModel> SearchAsync(SuppliersEnum code, string codeToCruiseId, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<CruiseDealDtoSuccessResponseModel>(System.Net.Http.HttpMethod.Get, Route("api/cruise-search/{0}/search/{1}", code, codeToCruiseId), null, cancellationToken);
        }

        /// <summary>
        /// This POST and the DELETE below target the same cache route and differ only in verb and
        /// response type: this one returns a model wrapping an Int32, the other a model wrapping a
        /// string. Neither sends a body.
        /// </summary>
        public System.Threading.Tasks.Task<Int32SuccessResponseModel> CachePOSTAsync(SuppliersEnum code, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<Int32SuccessResponseModel>(System.Net.Http.HttpMethod.Post, Route("api/cruise-search/{0}/cache", code), null, cancellationToken);
        }

        public System.Threading.Tasks.Task<StringSuccessResponseModel> CacheDELETEAsync(SuppliersEnum code, System.Threading.CancellationToken cancellationToken = default)
        {
            return SendAsync<StringSuccessResponseModel>(System.Net.Http.HttpMethod.Delete, Route("api/cruise-search/{0}/cache", code), null, cancellationToken);
        }
    }
}
