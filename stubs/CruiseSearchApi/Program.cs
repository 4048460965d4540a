// Stand-in for the cruise search API server, which can't be had here; it is no part of the library.
// Every answer is computed from data.json and the request, and written with Newtonsoft.Json and the
// library's own DTOs. Start: dotnet run --project stubs/CruiseSearchApi --urls http://127.0.0.1:5080
using System.Collections.Concurrent;
using BrinoNor.Client;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;

var data = JsonConvert.DeserializeObject<Data>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
var searches = new ConcurrentDictionary<string, List<Cruise>>();
var bindings = new ConcurrentDictionary<long, ProviderBindingDto>();
var nextBindingId = 0L;
var cache = new List<Cruise>();

var app = WebApplication.Create(args);
var search = app.MapGroup("/api/cruise-search/{code}");

search.MapGet("/cruise-lines", (HttpRequest r) => Ok(data.Lines.Where(l => In(r, "cruiseLineIds", l.Id)
    && (!r.Query.ContainsKey("name") || l.Name.Contains(r.Query["name"], StringComparison.OrdinalIgnoreCase))).Select(l => new CruiseLinesDto { Id = l.Id, Name = l.Name })));
search.MapGet("/cruise-lines/{id:int}", (int id) => Found(data.Lines.FirstOrDefault(l => l.Id == id), l => new CruiseLineDto { Id = l.Id, Name = l.Name }));
search.MapGet("/ships/{id:int}", (int id) => Found(data.Ships.FirstOrDefault(s => s.Id == id), s => s));
search.MapGet("/destinations", () => Ok(data.Destinations));
search.MapGet("/cruises", (HttpRequest r) =>
{
    var key = Guid.NewGuid().ToString("N");
    searches[key] = Match(data.Cruises, r).ToList();
    return Page(searches[key], key, r);
});
search.MapGet("/filtering", (HttpRequest r) => searches.TryGetValue(r.Query["resultKey"].ToString(), out var kept)
    ? Page(Match(kept, r).ToList(), r.Query["resultKey"], r) : NotFound("result key"));
search.MapGet("/cabin-grades/{resultNo}", (string resultNo) =>
    Found(data.Cruises.FirstOrDefault(c => c.ResultNo == resultNo), c => new CabinGradesDto { ResultNo = c.ResultNo, Grades = c.Grades }));
search.MapGet("/cruises/{id}", (string id) => Found(data.Cruises.FirstOrDefault(c => c.CodeToCruiseId == id),
    c => new CruiseContentDto { CodeToCruiseId = c.CodeToCruiseId, Name = c.Name, Description = c.Description }));
search.MapGet("/search/{id}", (string id) => Found(data.Cruises.FirstOrDefault(c => c.CodeToCruiseId == id), Deal));
search.MapPost("/cache", () =>
{
    lock (cache) { cache.Clear(); cache.AddRange(data.Cruises); return Ok(cache.Count); }
});
search.MapDelete("/cache", () =>
{
    lock (cache) { var removed = cache.Count; cache.Clear(); return Ok(removed + " cruises removed from the cache"); }
});
app.MapGet("/api/dev/{code}/test", () => Results.Ok());

app.MapPost("/api/provider-bindings", async (HttpRequest r) =>
{
    var body = await Read<ProviderBindingForCreationDto>(r);
    var id = Interlocked.Increment(ref nextBindingId);
    bindings[id] = new ProviderBindingDto { Id = id, BrandId = body.BrandId, Created = DateTime.UtcNow };
    return Ok(Update(bindings[id], body.Provider, body.ObjectType, body.ExternalId, body.InternalId, body.Name));
});
app.MapGet("/api/provider-bindings", (HttpRequest r) =>
{
    if (!r.Query.ContainsKey("brandId")) return Results.Problem(statusCode: 400, title: "brandId is required");
    var found = bindings.Values.Where(b => In(r, "brandId", b.BrandId) && In(r, "provider", b.Provider) && In(r, "objectTypes", b.ObjectType)
        && In(r, "externalId", b.ExternalId) && In(r, "internalId", b.InternalId)).OrderBy(b => b.Id).ToList();
    var order = r.Query["sortOrder"].FirstOrDefault() ?? "CreatedDesc";
    Func<ProviderBindingDto, object> sortKey = order.Replace("Desc", "").Replace("Asc", "") switch
    {
        "Name" => b => b.Name, "Provider" => b => b.Provider, "InternalId" => b => b.InternalId,
        "ObjectType" => b => b.ObjectType, "ExternalId" => b => b.ExternalId, _ => b => b.Created,
    };
    var sorted = order.EndsWith("Desc") ? found.OrderByDescending(sortKey) : found.OrderBy(sortKey);
    var (number, size) = Paging(r);
    return Json(new ProviderBindingDtoPagedList { Items = sorted.Skip((number - 1) * size).Take(size).ToList(), PageNumber = number, PageSize = size, Total = found.Count });
});
app.MapGet("/api/provider-bindings/{id:long}", (long id) => Found(bindings.GetValueOrDefault(id), b => b));
app.MapPut("/api/provider-bindings/{id:long}", async (long id, HttpRequest r) =>
{
    var body = await Read<ProviderBindingForUpdateDto>(r);
    return Found(bindings.GetValueOrDefault(id), b => Update(b, body.Provider, body.ObjectType, body.ExternalId, body.InternalId, body.Name));
});
app.MapDelete("/api/provider-bindings/{id:long}", (long id) =>
    bindings.TryRemove(id, out var removed) ? Ok(new EntityIdDto { Id = removed.Id }) : NotFound("provider binding"));

app.MapGet("/api/cruise-offers", (HttpRequest r) =>
{
    var matches = data.Cruises.Where(c => (Date(r, "dateFrom") is not DateTime from || c.StartDate >= from) && (Date(r, "dateTo") is not DateTime to || c.StartDate <= to)
        && (Int(r, "nightsFrom") is not int min || c.Nights >= min) && (Int(r, "nightsTo") is not int max || c.Nights <= max)
        && In(r, "lineId", c.LineId) && In(r, "shipId", c.ShipId) && In(r, "destinationId", c.Destination) && In(r, "cruiseId", c.CodeToCruiseId)).ToList();
    var (number, size) = Paging(r);
    var result = new SearchCruiseOffersResultDto { Items = matches.Skip((number - 1) * size).Take(size).Select(Offer).ToList() };
    if (r.Query["includeMetadata"] == "true")
    {
        result.Metadata = new CruiseOfferSearchMetadata
        {
            DepartureDates = matches.Select(c => c.StartDate).Distinct().Order().ToList(),
            Lines = data.Lines.Where(l => matches.Any(c => c.LineId == l.Id)).Select(l => new LineOfferSearchMetadataEntry { Id = l.Id.ToString(), Name = l.Name }).ToList(),
            Ships = data.Ships.Where(s => matches.Any(c => c.ShipId == s.Id)).Select(s => new ShipOfferSearchMetadataEntry { Id = s.Id.ToString(), Name = s.Name }).ToList(),
            Destinations = data.Destinations.Where(d => matches.Any(c => c.Destination == d.Id)).Select(d => new DestinationOfferSearchMetadataEntry { Id = d.Id.ToString(), Name = d.Name }).ToList(),
            Nights = matches.Select(c => c.Nights).Distinct().Order().ToList(),
            CabinTypes = matches.SelectMany(c => c.Grades).Distinct().ToList(),
            ResultCount = matches.Count,
            PageCount = (matches.Count + size - 1) / size,
        };
    }

    return Ok(result);
});
app.MapGet("/api/cruise-offers/{offerId}", (string offerId) => Found(data.Cruises.FirstOrDefault(c => c.CodeToCruiseId == offerId), c =>
{
    var line = data.Lines.First(l => l.Id == c.LineId);
    var ship = data.Ships.First(s => s.Id == c.ShipId);
    return new CruiseOfferDetailsDto
    {
        Id = c.CodeToCruiseId, OfferId = c.CodeToCruiseId, Name = c.Name,
        Line = new CruiseOfferLineDto { Id = line.Id.ToString(), Name = line.Name, Descriptions = { new CruiseOfferLineDescriptionDto { Text = line.Description } } },
        Ship = new CruiseOfferShipDto
        {
            Id = ship.Id.ToString(), Name = ship.Name, LineId = line.Id.ToString(),
            Decks = ship.Decks.Select(d => new CruiseOfferDeckDto { Name = d.Name }).ToList(),
            CabinTypes = c.Grades.Select(g => new CruiseOfferShipCabinTypeDto { Name = g }).ToList(),
        },
    };
}));

app.Run();

// The cruises that start within [startDate, endDate] and match the nights, line, ship and region given.
IEnumerable<Cruise> Match(IEnumerable<Cruise> cruises, HttpRequest r) => cruises.Where(c =>
    (Date(r, "startDate") is not DateTime start || c.StartDate >= start) && (Date(r, "endDate") is not DateTime end || c.StartDate <= end)
    && (Int(r, "nights") is not int nights || c.Nights == nights) && (Int(r, "nightsFrom") is not int min || c.Nights >= min)
    && (Int(r, "nightsTo") is not int max || c.Nights <= max) && In(r, "lineId", c.LineId) && In(r, "shipId", c.ShipId) && In(r, "regionId", c.Destination));

IResult Page(List<Cruise> cruises, string key, HttpRequest r)
{
    var (number, size) = Paging(r);
    return Ok(new CruiseSearchResponseModel { PageNumber = number, PageSize = size, ResultKey = key, Total = cruises.Count, Items = cruises.Skip((number - 1) * size).Take(size).Select(Deal).ToList() });
}

CruiseDealDto Deal(Cruise c) => new CruiseDealDto
{
    ResultNo = c.ResultNo, CodeToCruiseId = c.CodeToCruiseId, Name = c.Name, StartDate = c.StartDate, Nights = c.Nights, LineId = c.LineId, ShipId = c.ShipId, Price = c.Price,
};

CruiseOfferLiteDto Offer(Cruise c) => new CruiseOfferLiteDto
{
    Id = c.CodeToCruiseId, OfferId = c.CodeToCruiseId, Name = c.Name, Description = c.Description, Date = c.StartDate, DateEnd = c.StartDate.AddDays(c.Nights),
    Nights = c.Nights, Price = c.Price, PriceCurrency = c.Currency,
    Line = new CruiseOfferLineLiteDto { Id = c.LineId.ToString(), Name = data.Lines.First(l => l.Id == c.LineId).Name },
    Ship = new CruiseOfferShipLiteDto { Id = c.ShipId.ToString(), Name = data.Ships.First(s => s.Id == c.ShipId).Name },
    Destinations = data.Destinations.Where(d => d.Id == c.Destination).Select(d => new CruiseOfferDestinationLiteDto { Id = d.Id.ToString(), Name = d.Name }).ToList(),
};

EntityIdDto Update(ProviderBindingDto binding, SuppliersEnum provider, MappedObjectType objectType, string externalId, string internalId, string name)
{
    (binding.Provider, binding.ObjectType, binding.ExternalId, binding.InternalId, binding.Name) = (provider, objectType, externalId, internalId, name);
    return new EntityIdDto { Id = binding.Id };
}

IResult Found<T>(T item, Func<T, object> answer) => item == null ? NotFound(typeof(T).Name) : Ok(answer(item));
IResult NotFound(string what) => Results.Problem(statusCode: 404, title: "Unknown " + what);
IResult Ok(object value) => Json(new { data = value });
IResult Json(object value) => Results.Content(JsonConvert.SerializeObject(value), "application/json");
async Task<T> Read<T>(HttpRequest r) => JsonConvert.DeserializeObject<T>(await new StreamReader(r.Body).ReadToEndAsync());

// A parameter that is absent lets every value through; else one of its values must equal the item's.
bool In(HttpRequest r, string name, object value) => !r.Query.TryGetValue(name, out StringValues given)
    || given.Contains(value.ToString(), StringComparer.OrdinalIgnoreCase);
int? Int(HttpRequest r, string name) => r.Query.ContainsKey(name) ? int.Parse(r.Query[name]) : null;
DateTime? Date(HttpRequest r, string name) => r.Query.ContainsKey(name) ? DateTime.Parse(r.Query[name], System.Globalization.CultureInfo.InvariantCulture) : null;
(int Number, int Size) Paging(HttpRequest r) => (Int(r, "pageNumber") ?? 1, Int(r, "pageSize") ?? 10);

record Data(List<Line> Lines, List<ShipDto> Ships, List<DestinationDto> Destinations, List<Cruise> Cruises);

record Line(int Id, string Name, string Description);

record Cruise(string ResultNo, string CodeToCruiseId, string Name, DateTime StartDate, int Nights, int LineId, int ShipId, int Destination,
    double? Price, string Currency, List<string> Grades, string Description);
