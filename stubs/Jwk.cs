// Stand-in for the JSON Web Key types of another library of the same maker, which may not be
// fetched. Only what the serializer context reads and writes is here: a key keeps every member
// it was read with, and writes them back as they were. No typed key members, no cryptography.

using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Duende.IdentityModel.Jwk
{
    /// <summary>A JSON Web Key set (RFC 7517 section 5).</summary>
    public class JsonWebKeySet
    {
        [JsonPropertyName("keys")]
        public List<JsonWebKey> Keys { get; set; }
    }

    /// <summary>One JSON Web Key, held as the members it was read with.</summary>
    public class JsonWebKey
    {
        [JsonExtensionData]
        public Dictionary<string, JsonElement> Members { get; set; }
    }
}
