// Runs a few jobs of the library against the API at the given base URL (default: the stand-in server).
using System;
using System.Linq;
using BrinoNor.Client;
using Microsoft.Extensions.DependencyInjection;

// The first command-line argument, when given, replaces the default base URL.
var baseUrl = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
// One registration by URL string supplies all three clients resolved below.
var services = new ServiceCollection().AddProductApiClient(baseUrl).BuildServiceProvider();
var search = services.GetRequiredService<ICruiseSearchClient>();
var bindings = services.GetRequiredService<IProviderBindingClient>();
var offers = services.GetRequiredService<ICruiseOffersClient>();
const SuppliersEnum code = SuppliersEnum.Traveltek;

var lines = await search.CruiseLinesAsync(code);
Console.WriteLine("Cruise lines: " + string.Join(", ", lines.Data.Select(l => $"{l.Id} {l.Name}")));

// Searches departures from 1 May to 30 June 2027 for two adults and no children.
var cruises = await search.CruisesAsync(code, new DateTime(2027, 5, 1), new DateTime(2027, 6, 30), adults: 2, children: 0);
Console.WriteLine($"Cruises from 2027-05-01 to 2027-06-30: {cruises.Data.Total}");
foreach (var cruise in cruises.Data.Items)
{
    Console.WriteLine($"  {cruise.ResultNo} {cruise.Name}, {cruise.StartDate:yyyy-MM-dd}, {cruise.Nights} nights, {cruise.Price}");
}

// First throws InvalidOperationException when this page has no cruises, and every later step
// depends on that cruise.
var first = cruises.Data.Items.First();
var grades = await search.CabinGradesAsync(code, first.ResultNo);
Console.WriteLine($"Cabin grades of {first.ResultNo}: " + string.Join(", ", grades.Data.Grades));

// Links the first cruise's external id to a made-up internal id; the returned id is then used to
// read the binding back.
var created = await bindings.ProviderBindingsPOSTAsync(new ProviderBindingForCreationDto
{
    BrandId = 1, Provider = code, ObjectType = MappedObjectType.Cruise, ExternalId = first.CodeToCruiseId, InternalId = "internal-" + first.CodeToCruiseId, Name = first.Name,
});
var binding = await bindings.ProviderBindingsGET2Async(created.Data.Id);
Console.WriteLine($"Provider binding {binding.Data.Id}: {binding.Data.ObjectType} {binding.Data.ExternalId} -> {binding.Data.InternalId}, created {binding.Data.Created:u}");

// includeMetadata: true asks for the Metadata block that the next line reads; nightsFrom: 7 keeps
// offers of seven nights or more.
var found = await offers.SearchCruiseOffersAsync(includeMetadata: true, nightsFrom: 7);
Console.WriteLine($"Offers of 7 nights or more: {found.Data.Metadata.ResultCount}; lines: " + string.Join(", ", found.Data.Metadata.Lines.Select(l => l.Name))
    + "; nights: " + string.Join(", ", found.Data.Metadata.Nights));
foreach (var offer in found.Data.Items)
{
    Console.WriteLine($"  {offer.OfferId} {offer.Name} on {offer.Ship.Name}, {offer.Date:yyyy-MM-dd}, {offer.Price} {offer.PriceCurrency}");
}
