/*
 * Tests the serializer context's generated type info through round trips. These cover provider
 * information, key sets, free-form JSON, string collections, TimeSpan text and Int32 range. Most
 * tests share the static default context. The resolver test builds its own context with converters
 * in its options and checks that those converters are used in place of the generated behavior.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Duende.IdentityModel.OidcClient;
using Xunit;

public class SourceGenerationContextTests
{
    /// <summary>
    /// Shared by every test except the resolver test, which needs its own options.
    /// </summary>
    private static readonly SourceGenerationContext Context = SourceGenerationContext.Default;

    /// <summary>
    /// The RSA key carries an x5c array and the EC key carries crv, x and y. An exact round trip
    /// therefore shows that each key keeps whatever members it was read with.
    /// </summary>
    private const string RsaKey = """{"kty":"RSA","kid":"r1","e":"AQAB","n":"0vx7agoebGc","x5c":["MIIC","MIID"]}""";
    private const string EcKey = """{"kty":"EC","kid":"e1","crv":"P-256","x":"f83OJ3D2","y":"x_FEzRu9"}""";
    /// <summary>
    /// A JSON array holding both keys, reused as a bare list and inside a key set.
    /// </summary>
    private const string Keys = "[" + RsaKey + "," + EcKey + "]";

    [Fact]
    public void ProviderInformation_RoundTripsInPropInitOrder_WithComputedFlags()
    {
        // The members are in property declaration order and the closing brace is left off. The
        // expected output can then append the computed flags after them.
        const string members = """{"IssuerName":"https://issuer","KeySet":{"keys":""" + Keys + """},"TokenEndpoint":"https://issuer/token","AuthorizeEndpoint":"https://issuer/authorize","PushedAuthorizationRequestEndpoint":"https://issuer/par","EndSessionEndpoint":"https://issuer/end","UserInfoEndpoint":"https://issuer/userinfo","TokenEndPointAuthenticationMethods":["client_secret_basic","private_key_jwt"]""";

        var information = JsonSerializer.Deserialize(members + "}", Context.ProviderInformation);

        // The computed flags are written after the settable properties. Both are true because both
        // endpoints are non-blank.
        Assert.Equal(members + ""","SupportsUserInfo":true,"SupportsEndSession":true}""", JsonSerializer.Serialize(information, Context.ProviderInformation));
        // The SupportsEndSession value in the input does not take effect. The flag is recomputed
        // from EndSessionEndpoint, which is absent here, so it reads false.
        var claimed = JsonSerializer.Deserialize("""{"UserInfoEndpoint":"https://issuer/userinfo","SupportsEndSession":true}""", Context.ProviderInformation);
        Assert.False(claimed.SupportsEndSession);
        Assert.True(claimed.SupportsUserInfo);
    }

    [Fact]
    public void JsonWebKeySet_KeepsEveryMemberOfEachKey()
    {
        const string document = """{"keys":""" + Keys + "}";

        var set = JsonSerializer.Deserialize(document, Context.JsonWebKeySet);

        Assert.Equal(document, JsonSerializer.Serialize(set, Context.JsonWebKeySet));
        // A list of keys round-trips as the same bare array, with key order kept.
        Assert.Equal(Keys, JsonSerializer.Serialize(JsonSerializer.Deserialize(Keys, Context.ListJsonWebKey), Context.ListJsonWebKey));
        var key = JsonSerializer.Deserialize(RsaKey, Context.JsonWebKey);
        // x5c stays a JsonElement array, so index 1 is the second certificate string.
        Assert.Equal("MIID", key.Members["x5c"][1].GetString());
        Assert.Equal(RsaKey, JsonSerializer.Serialize(key, Context.JsonWebKey));
    }

    [Fact]
    public void FreeFormJson_IsKeptAsRead()
    {
        // Covers each JSON value kind: string, number, boolean, null, array and object.
        const string mixed = """{"s":"text","n":1.5,"b":true,"z":null,"a":[1,"2"],"o":{"k":"v"}}""";

        var members = JsonSerializer.Deserialize(mixed, Context.DictionaryStringJsonElement);

        Assert.Equal(mixed, JsonSerializer.Serialize(members, Context.DictionaryStringJsonElement));
        // An empty object gives an empty dictionary rather than null.
        Assert.Empty(JsonSerializer.Deserialize("{}", Context.DictionaryStringJsonElement));
        var element = JsonSerializer.Deserialize("""[1,{"a":null}]""", Context.JsonElement);
        Assert.Equal(JsonValueKind.Array, element.ValueKind);
        Assert.Equal("""[1,{"a":null}]""", JsonSerializer.Serialize(element, Context.JsonElement));
    }

    [Fact]
    public void StringCollections_ReadItemsInOrder()
    {
        const string array = """["openid","profile","email"]""";
        string[] expected = ["openid", "profile", "email"];

        // Each interface type must give the three items in array order.
        Assert.Equal(expected, JsonSerializer.Deserialize(array, Context.ICollectionString));
        Assert.Equal(expected, JsonSerializer.Deserialize(array, Context.IListString));
        Assert.Equal(expected, JsonSerializer.Deserialize(array, Context.IEnumerableString));
    }

    [Fact]
    public void TimeSpan_UsesConstantFormat()
    {
        var dayAndTwoHours = new TimeSpan(1, 2, 0, 0);

        // Uses the constant "c" format. 90 minutes becomes "01:30:00", and a whole day adds a "1."
        // prefix.
        Assert.Equal("\"01:30:00\"", JsonSerializer.Serialize(TimeSpan.FromMinutes(90), Context.TimeSpan));
        Assert.Equal("\"1.02:00:00\"", JsonSerializer.Serialize(dayAndTwoHours, Context.TimeSpan));
        Assert.Equal(TimeSpan.FromMinutes(90), JsonSerializer.Deserialize("\"01:30:00\"", Context.TimeSpan));
        Assert.Equal(dayAndTwoHours, JsonSerializer.Deserialize("\"1.02:00:00\"", Context.TimeSpan));
    }

    [Fact]
    public void Int32_RejectsValuesOutOfRange()
    {
        Assert.Equal(int.MaxValue, JsonSerializer.Deserialize("2147483647", Context.Int32));
        // 3000000000 exceeds int.MaxValue (2147483647), so reading fails instead of wrapping.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize("3000000000", Context.Int32));
    }

    [Fact]
    public void Resolver_PrefersCallersConverters_AndAnswersOnlyForListedTypes()
    {
        // The converters passed in the options take precedence over the generated handling of
        // string and TimeSpan.
        var context = new SourceGenerationContext(new JsonSerializerOptions { Converters = { new UpperCaseConverter(), new SecondsConverterFactory() } });

        Assert.Equal("HTTPS://ISSUER", JsonSerializer.Deserialize("""{"IssuerName":"https://issuer"}""", context.ProviderInformation).IssuerName);
        // 90 minutes is 5400 seconds, written as a number by SecondsConverter.
        Assert.Equal("5400", JsonSerializer.Serialize(TimeSpan.FromMinutes(90), context.TimeSpan));
        Assert.Equal(TimeSpan.FromMinutes(90), JsonSerializer.Deserialize("5400", context.TimeSpan));
        // Uri is not among the context's listed types, so it returns no type info.
        Assert.Null(Context.GetTypeInfo(typeof(Uri)));
    }

    private sealed class UpperCaseConverter : JsonConverter<string>
    {
        /// <summary>
        /// Upper-cases every string it reads and writes strings unchanged.
        /// </summary>
        public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => reader.GetString().ToUpperInvariant();

        public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options) => writer.WriteStringValue(value);
    }

    private sealed class SecondsConverterFactory : JsonConverterFactory
    {
        public override bool CanConvert(Type typeToConvert) => typeToConvert == typeof(TimeSpan);

        public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options) => new SecondsConverter();

        private sealed class SecondsConverter : JsonConverter<TimeSpan>
        {
            public override TimeSpan Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => TimeSpan.FromSeconds(reader.GetInt32());

            /// <summary>
            /// The int cast drops any fraction of a second.
            /// </summary>
            public override void Write(Utf8JsonWriter writer, TimeSpan value, JsonSerializerOptions options) => writer.WriteNumberValue((int)value.TotalSeconds);
        }
    }
}
