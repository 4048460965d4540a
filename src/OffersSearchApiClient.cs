/*
 * Defines the JSON shapes that a cruise client reads and writes with Newtonsoft.Json. They cover
 * offer search results and their metadata, offer details, deal search pages, cabin grades, lines,
 * ships, destinations, and provider bindings that pair an external supplier id with an internal
 * id. Each type whose name ends in SuccessResponseModel wraps one member, "data", so a caller
 * deserializes the wrapper and then reads Data. The Required setting on each JsonProperty decides
 * what a payload must hold. Always makes a missing or null value throw JsonSerializationException
 * on read, and a null throw on write; DisallowNull lets a key be absent but not null; Default
 * accepts both.
 */
using Newtonsoft.Json;
using global::System.ComponentModel.DataAnnotations;

namespace BrinoNor.Client
{
    /// <summary>
    /// Full cruise line carried by CruiseOfferDetailsDto.Line. It differs from
    /// CruiseOfferLineLiteDto only by the Descriptions list. Reading needs id, externalIds, name
    /// and descriptions: {"id":"L1","name":"X","externalIds":[]} throws because descriptions is
    /// absent.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferLineDto
    {
        /// <summary>
        /// default! only silences the nullable warning, so a new instance holds null here.
        /// Serializing it before Id is set throws, because Always forbids writing null. [Required]
        /// adds a DataAnnotations check in which a null, empty or whitespace-only string fails.
        /// </summary>
        [JsonProperty("id", Required = Required.Always)]
        [Required]
        public string Id { get; set; } = default!;
        
        /// <summary>
        /// Optional. A null value is left out of the written JSON, and a JSON null on read is
        /// skipped, so the property stays null.
        /// </summary>
        [JsonProperty("internalId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? InternalId { get; set; }
        
        /// <summary>
        /// Starts as an empty Collection, so a new object writes "externalIds":[] instead of
        /// failing the Always rule. An empty array is also accepted on read, because Always checks
        /// presence and null, not length.
        /// </summary>
        [JsonProperty("externalIds", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<ExternalIdDto> ExternalIds { get; set; } = new global::System.Collections.ObjectModel.Collection<ExternalIdDto>();
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
        
        /// <summary>
        /// Optional like InternalId; a missing logo reads as null and is omitted on write.
        /// </summary>
        [JsonProperty("logoUrl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? LogoUrl { get; set; }
        
        /// <summary>
        /// Each entry wraps a single required text string (CruiseOfferLineDescriptionDto). The list
        /// itself must be present but may be empty.
        /// </summary>
        [JsonProperty("descriptions", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<CruiseOfferLineDescriptionDto> Descriptions { get; set; } = new global::System.Collections.ObjectModel.Collection<CruiseOfferLineDescriptionDto>();
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Reduced line carried by CruiseOfferLiteDto.Line. It has the same keys and rules as
    /// CruiseOfferLineDto minus descriptions, so each search hit's line comes without description
    /// texts.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferLineLiteDto
    {
        [JsonProperty("id", Required = Required.Always)]
        [Required]
        public string Id { get; set; } = default!;
        
        [JsonProperty("internalId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? InternalId { get; set; }
        
        /// <summary>
        /// Same rule as every required list here: it must appear and be non-null, but [] is valid.
        /// </summary>
        [JsonProperty("externalIds", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<ExternalIdDto> ExternalIds { get; set; } = new global::System.Collections.ObjectModel.Collection<ExternalIdDto>();
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
        
        [JsonProperty("logoUrl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? LogoUrl { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// One offer row in SearchCruiseOffersResultDto.Items. Only id, offerId, name and the five
    /// nested members are mandatory; dates, nights, prices and type fields are optional. A freshly
    /// constructed instance cannot be serialized until Id, OfferId and Name are set, and also
    /// Line.Id, Line.Name, Ship.Id and Ship.Name. The nested objects created by the initializers
    /// carry their own Always strings, which start as null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferLiteDto
    {
        [JsonProperty("id", Required = Required.Always)]
        [Required]
        public string Id { get; set; } = default!;
        
        [JsonProperty("offerId", Required = Required.Always)]
        [Required]
        public string OfferId { get; set; } = default!;
        
        [JsonProperty("internalId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? InternalId { get; set; }
        
        [JsonProperty("externalIds", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<ExternalIdDto> ExternalIds { get; set; } = new global::System.Collections.ObjectModel.Collection<ExternalIdDto>();
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
        
        /// <summary>
        /// Plain optional text; unlike the full line and ship shapes, this offer's description is a
        /// single string rather than a list.
        /// </summary>
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Description { get; set; }
        
        /// <summary>
        /// Date and DateEnd go through DateFormatConverter instead of the serializer's default
        /// DateTime handling, so their text form is whatever that converter writes and accepts.
        /// Because NullValueHandling is Ignore, a null date is dropped on write before the
        /// converter is reached.
        /// </summary>
        [JsonProperty("date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(DateFormatConverter))]
        public global::System.DateTime? Date { get; set; }
        
        [JsonProperty("dateEnd", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(DateFormatConverter))]
        public global::System.DateTime? DateEnd { get; set; }
        
        /// <summary>
        /// Read as a 32-bit integer. A JSON number above 2147483647 makes the reader throw rather
        /// than wrap around.
        /// </summary>
        [JsonProperty("nights", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Nights { get; set; }
        
        /// <summary>
        /// Price and PriceCurrency are separate optional members, and nothing in this class
        /// requires one when the other is set. Each entry in Prices carries its own price and
        /// currency pair as well.
        /// </summary>
        [JsonProperty("price", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Price { get; set; }
        
        [JsonProperty("priceCurrency", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? PriceCurrency { get; set; }
        
        /// <summary>
        /// Unlike Date and DateEnd, Expires uses the default DateTime handling, so an ISO 8601
        /// string such as "2030-01-31T12:00:00Z" reads directly.
        /// </summary>
        [JsonProperty("expires", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public global::System.DateTime? Expires { get; set; }
        
        [JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Type { get; set; }
        
        [JsonProperty("cabinType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? CabinType { get; set; }
        
        /// <summary>
        /// Each CruiseOfferCabinPriceLiteDto names a required cabinType with an optional price. An
        /// offer may therefore list a cabin type whose price is null.
        /// </summary>
        [JsonProperty("prices", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<CruiseOfferCabinPriceLiteDto> Prices { get; set; } = new global::System.Collections.ObjectModel.Collection<CruiseOfferCabinPriceLiteDto>();
        
        /// <summary>
        /// The initializer keeps Line non-null on a new object, but its required strings are still
        /// null until filled in, so the whole offer stays unserializable until then.
        /// </summary>
        [JsonProperty("line", Required = Required.Always)]
        [Required]
        public CruiseOfferLineLiteDto Line { get; set; } = new CruiseOfferLineLiteDto();
        
        [JsonProperty("ship", Required = Required.Always)]
        [Required]
        public CruiseOfferShipLiteDto Ship { get; set; } = new CruiseOfferShipLiteDto();
        
        /// <summary>
        /// Destinations and Activities are required lists of id and name string pairs; both may be
        /// empty.
        /// </summary>
        [JsonProperty("destinations", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<CruiseOfferDestinationLiteDto> Destinations { get; set; } = new global::System.Collections.ObjectModel.Collection<CruiseOfferDestinationLiteDto>();
        
        [JsonProperty("activities", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<CruiseOfferActivityLiteDto> Activities { get; set; } = new global::System.Collections.ObjectModel.Collection<CruiseOfferActivityLiteDto>();
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Summary lists returned next to offer search items through
    /// SearchCruiseOffersResultDto.Metadata: dates, ships, lines, ports, destinations, night
    /// counts, cabin types, and the result and page counts. Every key is Always, so a metadata
    /// object missing any one of them fails to read, even though the parent may omit the whole
    /// metadata object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferSearchMetadata
    {
        /// <summary>
        /// These are plain DateTime values parsed by the default handler, not through
        /// DateFormatConverter as CruiseOfferLiteDto.Date is. Their text form can therefore differ
        /// from the offer dates.
        /// </summary>
        [JsonProperty("departureDates", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<global::System.DateTime> DepartureDates { get; set; } = new global::System.Collections.ObjectModel.Collection<global::System.DateTime>();
        
        [JsonProperty("ships", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<ShipOfferSearchMetadataEntry> Ships { get; set; } = new global::System.Collections.ObjectModel.Collection<ShipOfferSearchMetadataEntry>();
        
        [JsonProperty("lines", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<LineOfferSearchMetadataEntry> Lines { get; set; } = new global::System.Collections.ObjectModel.Collection<LineOfferSearchMetadataEntry>();
        
        /// <summary>
        /// DeparturePorts and EndPorts share PortOfferSearchMetadataEntry, so both hold string id
        /// and name pairs.
        /// </summary>
        [JsonProperty("departurePorts", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<PortOfferSearchMetadataEntry> DeparturePorts { get; set; } = new global::System.Collections.ObjectModel.Collection<PortOfferSearchMetadataEntry>();
        
        [JsonProperty("endPorts", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<PortOfferSearchMetadataEntry> EndPorts { get; set; } = new global::System.Collections.ObjectModel.Collection<PortOfferSearchMetadataEntry>();
        
        [JsonProperty("destinations", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<DestinationOfferSearchMetadataEntry> Destinations { get; set; } = new global::System.Collections.ObjectModel.Collection<DestinationOfferSearchMetadataEntry>();
        
        /// <summary>
        /// Nights holds ints and CabinTypes holds bare strings, unlike the other lists, which hold
        /// id and name objects.
        /// </summary>
        [JsonProperty("nights", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<int> Nights { get; set; } = new global::System.Collections.ObjectModel.Collection<int>();
        
        [JsonProperty("cabinTypes", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<string> CabinTypes { get; set; } = new global::System.Collections.ObjectModel.Collection<string>();
        
        /// <summary>
        /// ResultCount and PageCount are value types, so they carry no [Required] and can never be
        /// null. Always still makes their keys mandatory on read: a payload without "pageCount"
        /// throws instead of yielding 0. The = 0 initializer matters only for instances built in
        /// code.
        /// </summary>
        [JsonProperty("resultCount", Required = Required.Always)]
        public int ResultCount { get; set; } = 0;
        
        [JsonProperty("pageCount", Required = Required.Always)]
        public int PageCount { get; set; } = 0;
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// One cabin category of a full ship, listed in CruiseOfferShipDto.CabinTypes. Only name is
    /// required; code, type, colour code, description and image are optional strings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferShipCabinTypeDto
    {
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
        
        [JsonProperty("code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Code { get; set; }
        
        [JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Type { get; set; }
        
        [JsonProperty("colourCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ColourCode { get; set; }
        
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Description { get; set; }
        
        [JsonProperty("imageUrl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ImageUrl { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Full ship carried by CruiseOfferDetailsDto.Ship. Required keys are id, externalIds, name and
    /// lineId, plus the cabinTypes, decks, facilities and images lists. Size and capacity figures
    /// are optional int? values that are omitted when null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferShipDto
    {
        [JsonProperty("id", Required = Required.Always)]
        [Required]
        public string Id { get; set; } = default!;
        
        [JsonProperty("internalId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? InternalId { get; set; }
        
        [JsonProperty("externalIds", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<ExternalIdDto> ExternalIds { get; set; } = new global::System.Collections.ObjectModel.Collection<ExternalIdDto>();
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
        
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Description { get; set; }
        
        /// <summary>
        /// LineId is a required string here, whereas CruiseDealDto.LineId is an int, so ids cannot
        /// be copied between the two shapes without conversion.
        /// </summary>
        [JsonProperty("lineId", Required = Required.Always)]
        [Required]
        public string LineId { get; set; } = default!;
        
        /// <summary>
        /// Default DateTime handling applies; a missing launch date reads as null.
        /// </summary>
        [JsonProperty("launchDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public global::System.DateTime? LaunchDate { get; set; }
        
        /// <summary>
        /// Length, Occupancy, Tonnage, TotalCabins and TotalCrew are each read as 32-bit ints. A
        /// value outside the Int32 range makes reading throw.
        /// </summary>
        [JsonProperty("length", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Length { get; set; }
        
        [JsonProperty("occupancy", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Occupancy { get; set; }
        
        /// <summary>
        /// Rating is text, not a number, so a JSON number here does not fit the declared type.
        /// </summary>
        [JsonProperty("rating", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Rating { get; set; }
        
        [JsonProperty("tonnage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Tonnage { get; set; }
        
        [JsonProperty("totalCabins", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCabins { get; set; }
        
        [JsonProperty("totalCrew", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCrew { get; set; }
        
        /// <summary>
        /// Each of the four ship lists must be present and may be empty, as with externalIds.
        /// </summary>
        [JsonProperty("cabinTypes", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<CruiseOfferShipCabinTypeDto> CabinTypes { get; set; } = new global::System.Collections.ObjectModel.Collection<CruiseOfferShipCabinTypeDto>();
        
        [JsonProperty("decks", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<CruiseOfferDeckDto> Decks { get; set; } = new global::System.Collections.ObjectModel.Collection<CruiseOfferDeckDto>();
        
        [JsonProperty("facilities", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<CruiseOfferFacilityDto> Facilities { get; set; } = new global::System.Collections.ObjectModel.Collection<CruiseOfferFacilityDto>();
        
        /// <summary>
        /// Each image requires a URL; a caption is optional.
        /// </summary>
        [JsonProperty("images", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<CruiseOfferShipImageDto> Images { get; set; } = new global::System.Collections.ObjectModel.Collection<CruiseOfferShipImageDto>();
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Single ship image inside CruiseOfferShipDto.Images. The URL must be present, and the
    /// [Required] check also rejects an empty string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferShipImageDto
    {
        [JsonProperty("imageUrl", Required = Required.Always)]
        [Required]
        public string ImageUrl { get; set; } = default!;
        
        [JsonProperty("caption", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Caption { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Reduced ship carried by CruiseOfferLiteDto.Ship. It keeps id, externalIds and name as
    /// required, and replaces the full ship's image list with one optional imageUrl.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferShipLiteDto
    {
        [JsonProperty("id", Required = Required.Always)]
        [Required]
        public string Id { get; set; } = default!;
        
        [JsonProperty("internalId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? InternalId { get; set; }
        
        [JsonProperty("externalIds", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<ExternalIdDto> ExternalIds { get; set; } = new global::System.Collections.ObjectModel.Collection<ExternalIdDto>();
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
        
        [JsonProperty("imageUrl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ImageUrl { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// One page of CruiseDealDto rows. Unlike ProviderBindingDtoPagedList, its paging members are
    /// nullable: with DisallowNull a key may be omitted, but "pageNumber": null throws.
    /// {"pageNumber":1,"pageSize":20,"total":45} reads with Items left null, so callers must check
    /// Items before enumerating it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseSearchResponseModel
    {
        [JsonProperty("pageNumber", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? PageNumber { get; set; }
        
        [JsonProperty("pageSize", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? PageSize { get; set; }
        
        /// <summary>
        /// Optional string returned with the page; a missing key leaves it null.
        /// </summary>
        [JsonProperty("resultKey", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ResultKey { get; set; }
        
        /// <summary>
        /// Items uses Default, so it may be missing or null. It has no empty-collection
        /// initializer, unlike the required lists, and therefore starts as null.
        /// </summary>
        [JsonProperty("items", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<CruiseDealDto>? Items { get; set; }
        
        [JsonProperty("total", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Total { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Envelope for the deal search page. {} reads with Data null, {"data":null} throws because of
    /// DisallowNull, and a null Data is omitted on write.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseSearchResponseModelSuccessResponseModel
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public CruiseSearchResponseModel? Data { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Deck entry inside ShipDto.Decks; every member is optional. Id is an int? under DisallowNull,
    /// so a deck may omit its id, but "id": null throws. CruiseOfferDeckDto, by contrast, carries
    /// only a required name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class DeckDto
    {
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }
        
        [JsonProperty("caption", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Caption { get; set; }
        
        [JsonProperty("imageUrl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ImageUrl { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Cabin grade strings tied to a required resultNo, which has the same key name and string type
    /// as CruiseDealDto.ResultNo. Both keys must be present, and the grade list may be empty.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CabinGradesDto
    {
        [JsonProperty("resultNo", Required = Required.Always)]
        [Required]
        public string ResultNo { get; set; } = default!;
        
        [JsonProperty("grades", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<string> Grades { get; set; } = new global::System.Collections.ObjectModel.Collection<string>();
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Envelope for CabinGradesDto, with the same data rules as every wrapper here: the key may be
    /// absent but not null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CabinGradesDtoSuccessResponseModel
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public CabinGradesDto? Data { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Content for one cruise: required codeToCruiseId and name, with an optional description that
    /// is omitted when null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseContentDto
    {
        [JsonProperty("codeToCruiseId", Required = Required.Always)]
        [Required]
        public string CodeToCruiseId { get; set; } = default!;
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
        
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Description { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Envelope for CruiseContentDto.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseContentDtoSuccessResponseModel
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public CruiseContentDto? Data { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// One row in CruiseSearchResponseModel.Items. StartDate, Nights, LineId and ShipId are
    /// non-nullable value types under Always, so each must appear in the JSON and cannot be null.
    /// {"nights":null} throws, and so does omitting the key. Only price is optional.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseDealDto
    {
        [JsonProperty("resultNo", Required = Required.Always)]
        [Required]
        public string ResultNo { get; set; } = default!;
        
        [JsonProperty("codeToCruiseId", Required = Required.Always)]
        [Required]
        public string CodeToCruiseId { get; set; } = default!;
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
        
        /// <summary>
        /// Default DateTime parsing applies. Because the type is not nullable, an instance built in
        /// code without a value writes DateTime.MinValue rather than omitting the key.
        /// </summary>
        [JsonProperty("startDate", Required = Required.Always)]
        public global::System.DateTime StartDate { get; set; }
        
        [JsonProperty("nights", Required = Required.Always)]
        public int Nights { get; set; }
        
        /// <summary>
        /// LineId and ShipId are ints here, while the offer shapes use string ids with a list of
        /// external ids.
        /// </summary>
        [JsonProperty("lineId", Required = Required.Always)]
        public int LineId { get; set; }
        
        [JsonProperty("shipId", Required = Required.Always)]
        public int ShipId { get; set; }
        
        [JsonProperty("price", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Price { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Envelope for a single CruiseDealDto.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseDealDtoSuccessResponseModel
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public CruiseDealDto? Data { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Id and name of one line. It has the same keys as CruiseLinesDto; this type is returned
    /// singly through CruiseLineDtoSuccessResponseModel.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseLineDto
    {
        [JsonProperty("id", Required = Required.Always)]
        public int Id { get; set; }
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Envelope for one CruiseLineDto.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseLineDtoSuccessResponseModel
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public CruiseLineDto? Data { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Same id and name shape as CruiseLineDto, used as the element type of the list wrapper below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseLinesDto
    {
        [JsonProperty("id", Required = Required.Always)]
        public int Id { get; set; }
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// List envelope. {"data":[]} reads as an empty list, an omitted data reads as null, and
    /// "data": null throws.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseLinesDtoListSuccessResponseModel
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<CruiseLinesDto>? Data { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Activity reference in CruiseOfferLiteDto.Activities, with a required string id and name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferActivityLiteDto
    {
        [JsonProperty("id", Required = Required.Always)]
        [Required]
        public string Id { get; set; } = default!;
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Per-cabin price inside CruiseOfferLiteDto.Prices. The cabin type is mandatory, while price
    /// and currency are optional, so an entry such as {"cabinType":"Inside"} reads with Price and
    /// PriceCurrency null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferCabinPriceLiteDto
    {
        [JsonProperty("cabinType", Required = Required.Always)]
        [Required]
        public string CabinType { get; set; } = default!;
        
        [JsonProperty("price", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Price { get; set; }
        
        [JsonProperty("priceCurrency", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? PriceCurrency { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Deck entry of the full offer ship; it carries only a required name, unlike DeckDto.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferDeckDto
    {
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Destination reference in CruiseOfferLiteDto.Destinations; it has the same id and name string
    /// pair as the activity shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferDestinationLiteDto
    {
        [JsonProperty("id", Required = Required.Always)]
        [Required]
        public string Id { get; set; } = default!;
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Detail view of one offer: id, offerId and name plus the full line and ship shapes. All five
    /// keys are required. As with the lite offer, the initializer-created Line and Ship hold null
    /// required strings until they are filled in.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferDetailsDto
    {
        [JsonProperty("id", Required = Required.Always)]
        [Required]
        public string Id { get; set; } = default!;
        
        [JsonProperty("offerId", Required = Required.Always)]
        [Required]
        public string OfferId { get; set; } = default!;
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
        
        [JsonProperty("line", Required = Required.Always)]
        [Required]
        public CruiseOfferLineDto Line { get; set; } = new CruiseOfferLineDto();
        
        [JsonProperty("ship", Required = Required.Always)]
        [Required]
        public CruiseOfferShipDto Ship { get; set; } = new CruiseOfferShipDto();
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Envelope for CruiseOfferDetailsDto.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferDetailsDtoSuccessResponseModel
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public CruiseOfferDetailsDto? Data { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Facility entry of a full ship, holding only a required name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferFacilityDto
    {
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// One description text of a full line; the text key must be present and non-null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CruiseOfferLineDescriptionDto
    {
        [JsonProperty("text", Required = Required.Always)]
        [Required]
        public string Text { get; set; } = default!;
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Destination with an int id, unlike DestinationOfferSearchMetadataEntry, which uses a string
    /// id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class DestinationDto
    {
        [JsonProperty("id", Required = Required.Always)]
        public int Id { get; set; }
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// List envelope for destinations, with the same absent-versus-null rule as the other list
    /// wrappers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class DestinationDtoListSuccessResponseModel
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<DestinationDto>? Data { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Destination choice listed in CruiseOfferSearchMetadata.Destinations, with a string id and
    /// name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class DestinationOfferSearchMetadataEntry
    {
        [JsonProperty("id", Required = Required.Always)]
        [Required]
        public string Id { get; set; } = default!;
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// The id is a 64-bit long, so values above 2147483647 read without overflow, unlike the int
    /// ids in the deal, line, ship and destination shapes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EntityIdDto
    {
        [JsonProperty("id", Required = Required.Always)]
        public long Id { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Envelope for EntityIdDto. {"data":{"id":7}} gives Data.Id 7, and {} gives Data null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EntityIdDtoSuccessResponseModel
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public EntityIdDto? Data { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Pairs a supplier with that supplier's own id for the same object. Both keys are required.
    /// Provider goes through StringEnumConverter, which writes the SuppliersEnum member name as a
    /// string. On read, a string that matches no member throws JsonSerializationException, and by
    /// default a bare integer is also accepted.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ExternalIdDto
    {
        [JsonProperty("provider", Required = Required.Always)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public SuppliersEnum Provider { get; set; }
        
        [JsonProperty("id", Required = Required.Always)]
        [Required]
        public string Id { get; set; } = default!;
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Envelope for a bare int. {"data":5} gives 5, {} gives null, and {"data":null} throws under
    /// DisallowNull.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Int32SuccessResponseModel
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Data { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Line choice in CruiseOfferSearchMetadata.Lines, with a string id and name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class LineOfferSearchMetadataEntry
    {
        [JsonProperty("id", Required = Required.Always)]
        [Required]
        public string Id { get; set; } = default!;
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Port choice shared by CruiseOfferSearchMetadata.DeparturePorts and EndPorts.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class PortOfferSearchMetadataEntry
    {
        [JsonProperty("id", Required = Required.Always)]
        [Required]
        public string Id { get; set; } = default!;
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Stored mapping between an external supplier id and an internal id for one brand and object
    /// type. It has every field of ProviderBindingForCreationDto plus id and created. All keys
    /// except name are required.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ProviderBindingDto
    {
        [JsonProperty("id", Required = Required.Always)]
        public long Id { get; set; }
        
        [JsonProperty("brandId", Required = Required.Always)]
        public long BrandId { get; set; }
        
        /// <summary>
        /// Provider and ObjectType are both written and read as enum member names through
        /// StringEnumConverter. An unknown name on read throws.
        /// </summary>
        [JsonProperty("provider", Required = Required.Always)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public SuppliersEnum Provider { get; set; }
        
        [JsonProperty("objectType", Required = Required.Always)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MappedObjectType ObjectType { get; set; }
        
        [JsonProperty("externalId", Required = Required.Always)]
        [Required]
        public string ExternalId { get; set; } = default!;
        
        /// <summary>
        /// ExternalId and InternalId are both required strings, and the [Required] check also
        /// rejects an empty string for either.
        /// </summary>
        [JsonProperty("internalId", Required = Required.Always)]
        [Required]
        public string InternalId { get; set; } = default!;
        
        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }
        
        /// <summary>
        /// Created is a non-nullable DateTime with default parsing, so a payload without "created"
        /// fails to read.
        /// </summary>
        [JsonProperty("created", Required = Required.Always)]
        public global::System.DateTime Created { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Page of provider bindings. Unlike CruiseSearchResponseModel, items, pageNumber, pageSize and
    /// total are all Always, so each must be present and non-null. The class does not relate Total
    /// to Items.Count: with 45 bindings and a page size of 20, a page can hold 20 items while Total
    /// is 45.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ProviderBindingDtoPagedList
    {
        [JsonProperty("items", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<ProviderBindingDto> Items { get; set; } = new global::System.Collections.ObjectModel.Collection<ProviderBindingDto>();
        
        [JsonProperty("pageNumber", Required = Required.Always)]
        public int PageNumber { get; set; }
        
        [JsonProperty("pageSize", Required = Required.Always)]
        public int PageSize { get; set; }
        
        [JsonProperty("total", Required = Required.Always)]
        public int Total { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Envelope for a single ProviderBindingDto.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ProviderBindingDtoSuccessResponseModel
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ProviderBindingDto? Data { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Body for creating a binding. It has the ProviderBindingDto fields minus id and created,
    /// which appear only on the returned ProviderBindingDto.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ProviderBindingForCreationDto
    {
        [JsonProperty("brandId", Required = Required.Always)]
        public long BrandId { get; set; }
        
        [JsonProperty("provider", Required = Required.Always)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public SuppliersEnum Provider { get; set; }
        
        [JsonProperty("objectType", Required = Required.Always)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MappedObjectType ObjectType { get; set; }
        
        [JsonProperty("externalId", Required = Required.Always)]
        [Required]
        public string ExternalId { get; set; } = default!;
        
        [JsonProperty("internalId", Required = Required.Always)]
        [Required]
        public string InternalId { get; set; } = default!;
        
        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Body for updating a binding. It carries the creation fields minus brandId, so no brand key
    /// is sent, and like the creation shape it has no id member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ProviderBindingForUpdateDto
    {
        [JsonProperty("provider", Required = Required.Always)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public SuppliersEnum Provider { get; set; }
        
        [JsonProperty("objectType", Required = Required.Always)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MappedObjectType ObjectType { get; set; }
        
        [JsonProperty("externalId", Required = Required.Always)]
        [Required]
        public string ExternalId { get; set; } = default!;
        
        [JsonProperty("internalId", Required = Required.Always)]
        [Required]
        public string InternalId { get; set; } = default!;
        
        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Offer search result: a required items list of CruiseOfferLiteDto and an optional metadata
    /// object. A null Metadata is left out on write and may be missing on read, so readers must
    /// check it before using the counts or lists.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class SearchCruiseOffersResultDto
    {
        [JsonProperty("items", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<CruiseOfferLiteDto> Items { get; set; } = new global::System.Collections.ObjectModel.Collection<CruiseOfferLiteDto>();
        
        [JsonProperty("metadata", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public CruiseOfferSearchMetadata? Metadata { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Envelope for offer search results, with the same absent-versus-null rule for data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class SearchCruiseOffersResultDtoSuccessResponseModel
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public SearchCruiseOffersResultDto? Data { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Ship with an int id, a required name and a required list of DeckDto, whose own members are
    /// all optional.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ShipDto
    {
        [JsonProperty("id", Required = Required.Always)]
        public int Id { get; set; }
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
        
        [JsonProperty("decks", Required = Required.Always)]
        [Required]
        public global::System.Collections.Generic.ICollection<DeckDto> Decks { get; set; } = new global::System.Collections.ObjectModel.Collection<DeckDto>();
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Envelope for a single ShipDto.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ShipDtoSuccessResponseModel
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ShipDto? Data { get; set; }
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Ship choice in CruiseOfferSearchMetadata.Ships, with a string id and name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ShipOfferSearchMetadataEntry
    {
        [JsonProperty("id", Required = Required.Always)]
        [Required]
        public string Id { get; set; } = default!;
        
        [JsonProperty("name", Required = Required.Always)]
        [Required]
        public string Name { get; set; } = default!;
    
    }

}

namespace BrinoNor.Client
{
    /// <summary>
    /// Envelope for a bare string. {"data":""} gives an empty string, {} gives null, and
    /// {"data":null} throws under DisallowNull.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class StringSuccessResponseModel
    {
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string? Data { get; set; }
    
    }

}
