/*
 * Drives each client through the same registration that callers use and checks both sides of every
 * call: the request that leaves, as captured by the recording handler, and the DTO read back from
 * a canned JSON answer. Most tests build their client through Client<T>, which points an options
 * registration at the handler. The first two also use a loopback server, so that registration by
 * URL string, and by options without a factory, sends real HTTP. The canned JSON uses single
 * quotes, which Newtonsoft accepts. The last two tests cover the error paths: a failing status,
 * and a success body that the typed read rejects.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Xunit;

namespace BrinoNor.Client.Tests
{
    /// <summary>One test a job of shared/jobs.md, through the real registration, then the error paths.</summary>
    public class ClientJobTests
    {
        private const SuppliersEnum Code = SuppliersEnum.Traveltek;

        /// <summary>
        /// xUnit makes a new instance of the class for each test, so this handler and what it
        /// records start fresh every time.
        /// </summary>
        private readonly RecordingHandler _handler = new RecordingHandler();

        private T Client<T>(string json) where T : ICruiseSearchApiClient
        {
            // The canned answer is set before the client is built; a test may change Json later,
            // between calls.
            _handler.Json = json;
            return new ServiceCollection()
                .AddProductApiClient(new CruiseSearchApiClientOptions { BaseAddress = new Uri("http://api.test/"), HttpClientFactory = _ => new HttpClient(_handler) })
                .BuildServiceProvider()
                .GetRequiredService<T>();
        }

        [Fact]
        public async Task Job01_BaseUrlRegistrationResolvesEveryClient()
        {
            using var server = new LoopbackServer();
            var provider = new ServiceCollection().AddProductApiClient(server.Url).BuildServiceProvider();

            Assert.IsType<CruiseSearchClient>(provider.GetRequiredService<ICruiseSearchClient>());
            Assert.IsType<CruiseOffersClient>(provider.GetRequiredService<ICruiseOffersClient>());
            Assert.IsType<ProviderBindingClient>(provider.GetRequiredService<IProviderBindingClient>());
            // The answer is armed before the call so the server is waiting when the request
            // arrives; awaiting it afterwards gives the request line that is asserted.
            var answer = server.AnswerOnceAsync("");
            await provider.GetRequiredService<IDevClient>().TestAsync(Code);
            // The lower-case supplier in the path comes from the enum member's EnumMember value,
            // since Format would otherwise write the capitalised member name.
            Assert.Equal("GET /api/dev/traveltek/test", await answer);
        }

        [Fact]
        public async Task Job02_OptionsRegistrationForcesBaseAddressOrSharesOneClient()
        {
            // The factory's HttpClient has a different BaseAddress on purpose; the assertion below
            // shows that the options' BaseAddress replaces it.
            var options = new CruiseSearchApiClientOptions { BaseAddress = new Uri("http://api.test/"), HttpClientFactory = _ => new HttpClient(_handler) { BaseAddress = new Uri("http://elsewhere.test/") } };
            await new ServiceCollection().AddProductApiClient(options).BuildServiceProvider().GetRequiredService<IDevClient>().TestAsync(Code);
            Assert.Equal("http://api.test/api/dev/traveltek/test", _handler.Request.RequestUri.AbsoluteUri);

            using var server = new LoopbackServer();
            // Options with only a BaseAddress and no HttpClientFactory; the call still reaches the
            // loopback server, so the registration makes its own HttpClient in that case.
            var provider = new ServiceCollection().AddProductApiClient(new CruiseSearchApiClientOptions { BaseAddress = new Uri(server.Url) }).BuildServiceProvider();
            var answer = server.AnswerOnceAsync("{'data':3}");
            // The result's Data holds the value of the answer's data member, so {'data':3} reads
            // back as 3.
            Assert.Equal(3, (await provider.GetRequiredService<ICruiseSearchClient>().CachePOSTAsync(Code)).Data);
            Assert.Equal("POST /api/cruise-search/traveltek/cache", await answer);
        }

        [Fact]
        public async Task Job03_FactoryMakesClientWithoutContainer()
        {
            // Built by hand with no container and no options, so the base address has to sit on
            // the HttpClient itself; the config object has no members.
            var factory = new ServiceProviderExtensions.ProductClientFactory(new HttpClient(_handler) { BaseAddress = new Uri("http://api.test/") }, Options.Create(new CruiseSearchApiClientConfig()));
            _handler.Json = "{'data':{'id':5,'name':'Five'}}";
            var result = await factory.GetClient<ICruiseSearchClient>().CruiseLines2Async(Code, 5);
            Assert.Equal("GET /api/cruise-search/traveltek/cruise-lines/5", _handler.Seen);
            Assert.Equal("Five", result.Data.Name);
        }

        [Fact]
        public async Task Job04_CruiseLinesFilteredByIdsAndName()
        {
            var result = await Client<ICruiseSearchClient>("{'data':[{'id':2,'name':'Sea Line'}]}").CruiseLinesAsync(Code, new[] { 1, 2 }, "sea line");
            // An array parameter repeats its name once per item, and the space in the name filter
            // is escaped as %20.
            Assert.Equal("GET /api/cruise-search/traveltek/cruise-lines?cruiseLineIds=1&cruiseLineIds=2&name=sea%20line", _handler.Seen);
            Assert.Equal("Sea Line", result.Data.Single().Name);
        }

        [Fact]
        public async Task Job05_OneCruiseLine()
        {
            var result = await Client<ICruiseSearchClient>("{'data':{'id':7,'name':'Seven'}}").CruiseLines2Async(Code, 7);
            Assert.Equal("GET /api/cruise-search/traveltek/cruise-lines/7", _handler.Seen);
            Assert.Equal(7, result.Data.Id);
        }

        [Fact]
        public async Task Job06_ShipWithDecks()
        {
            var result = await Client<ICruiseSearchClient>("{'data':{'id':3,'name':'Aurora','decks':[{'id':1,'name':'Lido'}]}}").ShipsAsync(Code, 3);
            Assert.Equal("GET /api/cruise-search/traveltek/ships/3", _handler.Seen);
            Assert.Equal("Lido", result.Data.Decks.Single().Name);
        }

        [Fact]
        public async Task Job07_Destinations()
        {
            var result = await Client<ICruiseSearchClient>("{'data':[{'id':1,'name':'Caribbean'},{'id':2,'name':'Baltic'}]}").DestinationsAsync(Code);
            Assert.Equal("GET /api/cruise-search/traveltek/destinations", _handler.Seen);
            Assert.Equal(new[] { "Caribbean", "Baltic" }, result.Data.Select(x => x.Name));
        }

        [Fact]
        public async Task Job08_CruiseSearchSendsEveryGivenParameter()
        {
            var client = Client<ICruiseSearchClient>("{'data':{'pageNumber':2,'pageSize':1,'resultKey':'k1','total':3,'items':[{'resultNo':'r1','codeToCruiseId':'c1','name':'Isles','startDate':'2027-05-01T00:00:00','nights':7,'lineId':1,'shipId':3,'price':999.5}]}}");
            // The end date carries a time of day, which the sortable format keeps down to the
            // second.
            var result = await client.CruisesAsync(Code, new DateTime(2027, 5, 1), new DateTime(2027, 5, 31, 23, 30, 0), 2, 1, nightsFrom: 5, nightsTo: 9, lineId: new[] { 1, 2 }, shipId: new[] { 3 }, regionId: new[] { 4 }, departUK: true, pageNumber: 2, pageSize: 1);
            // The expected order follows the method's parameters. liveData=false and totalCount=0
            // appear though the call never passes them, so those parameters have non-null
            // defaults; unpassed nullable ones are left out.
            Assert.Equal("GET /api/cruise-search/traveltek/cruises?startDate=2027-05-01T00%3A00%3A00&endDate=2027-05-31T23%3A30%3A00&adults=2&children=1&nightsFrom=5&nightsTo=9"
                + "&lineId=1&lineId=2&shipId=3&regionId=4&departUK=true&liveData=false&totalCount=0&pageNumber=2&pageSize=1", _handler.Seen);
            Assert.Equal("k1", result.Data.ResultKey);
            Assert.Equal(999.5, result.Data.Items.Single().Price);
        }

        [Fact]
        public async Task Job09_FilteringByResultKey()
        {
            // Only the named filters are set; every other one is null and leaves no pair in the
            // query.
            var result = await Client<ICruiseSearchClient>("{'data':{'resultKey':'k1','total':0,'items':[]}}").FilteringAsync(Code, "k1", nights: 7, regionId: "4");
            Assert.Equal("GET /api/cruise-search/traveltek/filtering?resultKey=k1&nights=7&regionId=4", _handler.Seen);
            Assert.Equal(0, result.Data.Total);
        }

        [Fact]
        public async Task Job10_CabinGrades()
        {
            // A result number with a space shows the path escaping: r 1 goes out as r%201.
            var result = await Client<ICruiseSearchClient>("{'data':{'resultNo':'r 1','grades':['Inside','Balcony']}}").CabinGradesAsync(Code, "r 1");
            Assert.Equal("GET /api/cruise-search/traveltek/cabin-grades/r%201", _handler.Seen);
            Assert.Equal(new[] { "Inside", "Balcony" }, result.Data.Grades);
        }

        [Fact]
        public async Task Job11_CruiseContent()
        {
            var result = await Client<ICruiseSearchClient>("{'data':{'codeToCruiseId':'c1','name':'Isles','description':'Seven nights'}}").Cruises2Async(Code, "c1");
            Assert.Equal("GET /api/cruise-search/traveltek/cruises/c1", _handler.Seen);
            Assert.Equal("Seven nights", result.Data.Description);
        }

        [Fact]
        public async Task Job12_CruiseDeal()
        {
            var result = await Client<ICruiseSearchClient>("{'data':{'resultNo':'r1','codeToCruiseId':'c1','name':'Isles','startDate':'2027-05-01T00:00:00','nights':7,'lineId':1,'shipId':3}}").SearchAsync(Code, "c1");
            Assert.Equal("GET /api/cruise-search/traveltek/search/c1", _handler.Seen);
            Assert.Equal(new DateTime(2027, 5, 1), result.Data.StartDate);
            // The answer has no price, so the nullable Price reads back as null.
            Assert.Null(result.Data.Price);
        }

        [Fact]
        public async Task Job13_CacheFillAndClear()
        {
            var client = Client<ICruiseSearchClient>("{'data':4}");
            Assert.Equal(4, (await client.CachePOSTAsync(Code)).Data);
            Assert.Equal("POST /api/cruise-search/traveltek/cache", _handler.Seen);
            // Changing the canned answer between calls lets one client be checked on two
            // endpoints.
            _handler.Json = "{'data':'4 removed'}";
            Assert.Equal("4 removed", (await client.CacheDELETEAsync(Code)).Data);
            Assert.Equal("DELETE /api/cruise-search/traveltek/cache", _handler.Seen);
        }

        [Fact]
        public async Task Job14_DevTest()
        {
            // An empty answer must not throw here, unlike the empty body in the last test, so
            // TestAsync does not deserialize its answer.
            await Client<IDevClient>("").TestAsync(Code);
            Assert.Equal("GET /api/dev/traveltek/test", _handler.Seen);
        }

        [Fact]
        public async Task Job15_CreateProviderBinding()
        {
            var body = new ProviderBindingForCreationDto { BrandId = 9, Provider = Code, ObjectType = MappedObjectType.Ship, ExternalId = "e1", InternalId = "i1" };
            var result = await Client<IProviderBindingClient>("{'data':{'id':11}}").ProviderBindingsPOSTAsync(body);
            Assert.Equal("POST /api/provider-bindings", _handler.Seen);
            // The exact body pins the wire form: camel-case property names, the provider by its
            // lower-case wire name, objectType by its member name, and no name member because Name
            // was left null.
            Assert.Equal("{\"brandId\":9,\"provider\":\"traveltek\",\"objectType\":\"Ship\",\"externalId\":\"e1\",\"internalId\":\"i1\"}", _handler.Body);
            Assert.Equal(11, result.Data.Id);
        }

        [Fact]
        public async Task Job16_FindProviderBindings()
        {
            var client = Client<IProviderBindingClient>("{'items':[{'id':11,'brandId':9,'provider':'traveltek','objectType':'Line','externalId':'e1','internalId':'i1','created':'2027-01-01T00:00:00Z'}],'pageNumber':1,'pageSize':5,'total':1}");
            // Positional arguments in the method's order: brand ids, provider, object types,
            // external id, internal ids, sort order, page number, page size.
            var result = await client.ProviderBindingsGETAsync(new long[] { 9, 10 }, Code, new[] { MappedObjectType.Line, MappedObjectType.Port }, "e1", new[] { "i1" }, ProviderBindingSortOrder.NameAsc, 1, 5);
            Assert.Equal("GET /api/provider-bindings?brandId=9&brandId=10&provider=traveltek&objectTypes=Line&objectTypes=Port&externalId=e1&internalId=i1&sortOrder=NameAsc&pageNumber=1&pageSize=5", _handler.Seen);
            // This answer is not wrapped in data: the paged list is the whole body, and the result
            // exposes Items directly.
            Assert.Equal(MappedObjectType.Line, result.Items.Single().ObjectType);
        }

        [Fact]
        public async Task Job17_ReadProviderBinding()
        {
            var result = await Client<IProviderBindingClient>("{'data':{'id':11,'brandId':9,'provider':'traveltek','objectType':'Port','externalId':'e1','internalId':'i1','name':'Dover','created':'2027-01-01T00:00:00Z'}}").ProviderBindingsGET2Async(11);
            Assert.Equal("GET /api/provider-bindings/11", _handler.Seen);
            Assert.Equal("Dover", result.Data.Name);
        }

        [Fact]
        public async Task Job18_UpdateProviderBinding()
        {
            var body = new ProviderBindingForUpdateDto { Provider = Code, ObjectType = MappedObjectType.Cruise, ExternalId = "e2", InternalId = "i2", Name = "Renamed" };
            var result = await Client<IProviderBindingClient>("{'data':{'id':11}}").ProviderBindingsPUTAsync(11, body);
            Assert.Equal("PUT /api/provider-bindings/11", _handler.Seen);
            // The sent body is read back as the DTO instead of compared as text, so only the
            // changed Name is checked.
            Assert.Equal("Renamed", JsonConvert.DeserializeObject<ProviderBindingForUpdateDto>(_handler.Body).Name);
            Assert.Equal(11, result.Data.Id);
        }

        [Fact]
        public async Task Job19_DeleteProviderBinding()
        {
            var result = await Client<IProviderBindingClient>("{'data':{'id':11}}").ProviderBindingsDELETEAsync(11);
            Assert.Equal("DELETE /api/provider-bindings/11", _handler.Seen);
            Assert.Equal(11, result.Data.Id);
        }

        [Fact]
        public async Task Job20_SearchCruiseOffersWithMetadata()
        {
            var client = Client<ICruiseOffersClient>("{'data':{'items':[{'id':'c1','offerId':'c1','externalIds':[],'name':'Isles','date':'2027-05-01','prices':[],"
                + "'line':{'id':'1','externalIds':[],'name':'Sea Line'},'ship':{'id':'3','externalIds':[],'name':'Aurora'},'destinations':[],'activities':[]}],"
                + "'metadata':{'departureDates':[],'ships':[],'lines':[{'id':'1','name':'Sea Line'}],'departurePorts':[],'endPorts':[],'destinations':[],'nights':[7],'cabinTypes':[],'resultCount':1,'pageCount':1}}}");
            // includeMetadata is the first positional argument; date takes an array of days, each
            // sent as its own date= pair.
            var result = await client.SearchCruiseOffersAsync(true, dateFrom: new DateTime(2027, 5, 1), date: new[] { new DateTime(2027, 5, 1) }, lineId: new long[] { 1 }, pageSize: 10);
            Assert.Equal("GET /api/cruise-offers?includeMetadata=true&dateFrom=2027-05-01T00%3A00%3A00&date=2027-05-01T00%3A00%3A00&lineId=1&pageSize=10", _handler.Seen);
            Assert.Equal(new DateTime(2027, 5, 1), result.Data.Items.Single().Date);
            Assert.Equal("Sea Line", result.Data.Metadata.Lines.Single().Name);
        }

        [Fact]
        public async Task Job21_CruiseOfferDetailsByToken()
        {
            var client = Client<ICruiseOffersClient>("{'data':{'id':'c1','offerId':'c1','name':'Isles','line':{'id':'1','externalIds':[],'name':'Sea Line','descriptions':[{'text':'Family line'}]},"
                + "'ship':{'id':'3','externalIds':[],'name':'Aurora','lineId':'1','cabinTypes':[],'decks':[{'name':'Lido'}],'facilities':[],'images':[]}}}");
            var result = await client.GetCruiseOfferByTokenAsync("c/1");
            // The slash in the token is escaped to %2F, so the token stays a single path segment.
            Assert.Equal("GET /api/cruise-offers/c%2F1", _handler.Seen);
            Assert.Equal("Family line", result.Data.Line.Descriptions.Single().Text);
            Assert.Equal("Lido", result.Data.Ship.Decks.Single().Name);
        }

        [Fact]
        public async Task NonSuccessStatusGivesProblemDetailsWithStatusAndBody()
        {
            var client = Client<IProviderBindingClient>("{'title':'Not Found','status':404}");
            // The 404 status sends the call into the non-success branch of SendAsync, before any
            // JSON is read.
            _handler.Status = HttpStatusCode.NotFound;
            var error = await Assert.ThrowsAsync<ProblemDetailsException>(() => client.ProviderBindingsGET2Async(99));
            Assert.Equal(404, error.StatusCode);
            // Response keeps the raw body unchanged, single quotes and all, since a failing answer
            // is never parsed.
            Assert.Equal("{'title':'Not Found','status':404}", error.Response);
        }

        [Theory]
        [InlineData("{'data':{'id':7}}")]
        [InlineData("{'data':null}")]
        [InlineData("")]
        public async Task SuccessBodyThatBreaksTheContractIsNotReturned(string json)
        {
            // Each body arrives with status 200 and must end in ProblemDetailsException carrying
            // that status and the raw text; the empty body deserializes to null and fails the null
            // check in SendAsync<T>.
            var error = await Assert.ThrowsAsync<ProblemDetailsException>(() => Client<ICruiseSearchClient>(json).CruiseLines2Async(Code, 7));
            Assert.Equal(200, error.StatusCode);
            Assert.Equal(json, error.Response);
        }
    }
}
