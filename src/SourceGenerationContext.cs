/*
 * Supplies System.Text.Json with ready-made contract metadata for this client's serialized types:
 * the provider information object, the key set, its key list and keys, and the primitives and
 * collections their members use. Every lookup goes through the explicit
 * IJsonTypeInfoResolver.GetTypeInfo, which matches the requested type exactly and calls one
 * Create_ method. That method builds metadata against the options it is given, unless a converter
 * registered on those options claims the type, in which case the converter wins. The public
 * properties never build metadata themselves: they ask Options.GetTypeInfo, which calls back into
 * the resolver and caches the result for each options instance.
 */
#nullable disable warnings
#pragma warning disable CS0618 // Suppress warnings about [Obsolete] members. This code calls them to ensure backwards compat.
#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS0219 // Variables that are assigned but never used

namespace Duende.IdentityModel.OidcClient
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Nodes;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::Duende.IdentityModel.OidcClient;

    internal partial class SourceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {

        /// <summary>
        /// Default settings for the whole class. GeneratedSerializerOptions returns this same
        /// instance, while the Default context is built on a fresh copy of it. Binding Default to
        /// its options and filling that copy's metadata cache therefore leave this instance
        /// untouched. No context shown here is ever constructed on this instance itself.
        /// </summary>
        private readonly static global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new();

        /// <summary>
        /// The default <see cref="global::System.Text.Json.Serialization.JsonSerializerContext"/> associated with a default <see cref="global::System.Text.Json.JsonSerializerOptions"/> instance.
        /// </summary>
        public static global::Duende.IdentityModel.OidcClient.SourceGenerationContext Default { get; } = new global::Duende.IdentityModel.OidcClient.SourceGenerationContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));

        /// <summary>
        /// The source-generated options associated with this context.
        /// </summary>
        protected override global::System.Text.Json.JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

        /// <inheritdoc/>
        public SourceGenerationContext() : this(null)
        {
        }

        /// <inheritdoc/>
        public SourceGenerationContext(global::System.Text.Json.JsonSerializerOptions options) : base(options)
        {
            // The get-only members below take their metadata from the same Options cache that
            // the lazy members use.
            JsonWebKey = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Duende.IdentityModel.Jwk.JsonWebKey>)Options.GetTypeInfo(typeof(global::Duende.IdentityModel.Jwk.JsonWebKey));
            // Each cast holds because the resolver returns a JsonTypeInfo built for exactly the
            // requested type. Options.GetTypeInfo calls the explicit
            // IJsonTypeInfoResolver.GetTypeInfo below, which reaches Create_JsonWebKeySet for this
            // line.
            JsonWebKeySet = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Duende.IdentityModel.Jwk.JsonWebKeySet>)Options.GetTypeInfo(typeof(global::Duende.IdentityModel.Jwk.JsonWebKeySet));
            // Resolving ProviderInformation here also pulls in metadata for its member types, such
            // as string, bool and JsonWebKeySet, because each property's type is looked up through
            // the same Options. Any exception raised while resolving these three types therefore
            // surfaces from the constructor rather than at first use.
            ProviderInformation = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Duende.IdentityModel.OidcClient.ProviderInformation>)Options.GetTypeInfo(typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation));
        }

        /// <summary>
        /// Gives a converter registered on the options priority over the metadata this class would
        /// otherwise build for TJsonMetadataType. On a match, the converter is wrapped as plain
        /// value metadata, so the type is read and written entirely by that converter, with no
        /// property list. With no match it returns false and a null jsonTypeInfo, which sends the
        /// calling Create_ method into its own branch.
        /// </summary>
        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(global::System.Text.Json.JsonSerializerOptions options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            global::System.Text.Json.Serialization.JsonConverter converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            // A null result from the search means no registered converter accepts the type.
            if (converter != null)
            {
                // For JsonWebKey, for example, this replaces the Members extension-data contract
                // with whatever the custom converter reads and writes.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }

            // The out parameter must be assigned on every path; callers overwrite it in their own
            // branch.
            jsonTypeInfo = null;
            return false;
        }

        /// <summary>
        /// Scans options.Converters in list order and returns the first converter whose CanConvert
        /// accepts the type. If two converters both claim TimeSpan, the one added first is used.
        /// Returns null when the list is empty or nothing matches.
        /// </summary>
        private static global::System.Text.Json.Serialization.JsonConverter GetRuntimeConverterForType(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            for (int i = 0; i < options.Converters.Count; i++)
            {
                global::System.Text.Json.Serialization.JsonConverter converter = options.Converters[i];
                // The null-conditional skips null entries instead of throwing, and comparing with
                // true treats that null result as no match.
                if (converter?.CanConvert(type) == true)
                {
                    // A factory only produces converters, so it is asked for one specific to this
                    // type. CreateValueInfo needs that concrete converter, not the factory.
                    return converter is global::System.Text.Json.Serialization.JsonConverterFactory factory ? factory.CreateConverter(type, options) : converter;
                }
            }

            // No match: the caller builds its own metadata instead.
            return null;
        }

        /// <inheritdoc/>
        public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo GetTypeInfo(global::System.Type type)
        {
            // TryGetTypeInfo goes through the Options cache and then this resolver. For a type the
            // resolver does not list, typeInfo comes back null, and that null is returned rather
            // than an exception being thrown.
            Options.TryGetTypeInfo(type, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo typeInfo);
            return typeInfo;
        }

        /// <summary>
        /// Cache for DictionaryStringJsonElement. The first read asks Options.GetTypeInfo, which
        /// reaches Create_DictionaryStringJsonElement through the resolver; later reads return the
        /// stored instance.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> _DictionaryStringJsonElement;
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> DictionaryStringJsonElement => _DictionaryStringJsonElement ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>));
        /// <summary>
        /// Dictionary metadata for the Members property of JsonWebKey. The keys are strings and the
        /// values are JsonElement, so each value keeps its JSON shape, whether string, number,
        /// array or object. The values are handled by the metadata from Create_JsonElement.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> Create_DictionaryStringJsonElement(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> jsonTypeInfo))
            {
                // When a JSON object is read into this type, the creator supplies an empty
                // Dictionary and one entry is added for each member.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> objectInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>(),
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateDictionaryInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>, string, global::System.Text.Json.JsonElement>(options, objectInfo);
                // Null leaves number handling to the property or the options instead of fixing it
                // on the type.
                jsonTypeInfo.NumberHandling = null;
            }
            // Records this context as the resolver the metadata came from. Both branches reach
            // this line, including the custom-converter branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy cache for ICollectionString, filled from the Options cache on first read.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.ICollection<string>> _ICollectionString;
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.ICollection<string>> ICollectionString => _ICollectionString ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.ICollection<string>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.ICollection<string>));
        /// <summary>
        /// Metadata for string collections whose declared type is the interface
        /// ICollection&lt;string&gt;. Elements use the string metadata from Create_String.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.ICollection<string>> Create_ICollectionString(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.ICollection<string>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.ICollection<string>> jsonTypeInfo))
            {
                // No creator is given, since an interface cannot be constructed. What a read
                // produces is left to the library's converter for this collection kind.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.ICollection<string>> objectInfo = new()
                {
                    ObjectCreator = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateICollectionInfo<global::System.Collections.Generic.ICollection<string>, string>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy cache for IEnumerableString, filled from the Options cache on first read.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IEnumerable<string>> _IEnumerableString;
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IEnumerable<string>> IEnumerableString => _IEnumerableString ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IEnumerable<string>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IEnumerable<string>));
        /// <summary>
        /// The TokenEndPointAuthenticationMethods property of ProviderInformation has this declared
        /// type, so its JSON array is read and written through this entry.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IEnumerable<string>> Create_IEnumerableString(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IEnumerable<string>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IEnumerable<string>> jsonTypeInfo))
            {
                // As with ICollection<string>, the interface has no constructor to supply.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IEnumerable<string>> objectInfo = new()
                {
                    ObjectCreator = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IEnumerable<string>, string>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy cache for IListString, filled from the Options cache on first read.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<string>> _IListString;
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<string>> IListString => _IListString ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<string>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<string>));
        /// <summary>
        /// Built like the ICollection&lt;string&gt; case, but through CreateIListInfo for
        /// IList&lt;string&gt;.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<string>> Create_IListString(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<string>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<string>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<string>> objectInfo = new()
                {
                    ObjectCreator = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<string>, string>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy cache for ListJsonWebKey, filled from the Options cache on first read.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Duende.IdentityModel.Jwk.JsonWebKey>> _ListJsonWebKey;
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Duende.IdentityModel.Jwk.JsonWebKey>> ListJsonWebKey => _ListJsonWebKey ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Duende.IdentityModel.Jwk.JsonWebKey>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<global::Duende.IdentityModel.Jwk.JsonWebKey>));
        /// <summary>
        /// Metadata for the Keys list of JsonWebKeySet. Each array element is read as a JsonWebKey
        /// through Create_JsonWebKey.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Duende.IdentityModel.Jwk.JsonWebKey>> Create_ListJsonWebKey(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::Duende.IdentityModel.Jwk.JsonWebKey>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Duende.IdentityModel.Jwk.JsonWebKey>> jsonTypeInfo))
            {
                // A concrete List has a parameterless constructor, so a read starts from an empty
                // list and appends one JsonWebKey per array element. An empty JSON array therefore
                // yields an empty list, not null.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Duende.IdentityModel.Jwk.JsonWebKey>> objectInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.List<global::Duende.IdentityModel.Jwk.JsonWebKey>(),
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::Duende.IdentityModel.Jwk.JsonWebKey>, global::Duende.IdentityModel.Jwk.JsonWebKey>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the default source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Duende.IdentityModel.Jwk.JsonWebKey> JsonWebKey
        {
            // Assigned once in the constructor and never changed afterwards, unlike the lazily
            // filled members.
            get;
        }

        /// <summary>
        /// Object metadata for a single key. On read, ObjectCreator makes an empty JsonWebKey and
        /// then the property from JsonWebKeyPropInit is applied. That property is the only one and
        /// is extension data, so every member of the key object lands in Members. Example:
        /// {"kty":"RSA","kid":"k1"} gives Members with two JsonElement entries, "kty" and "kid".
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Duende.IdentityModel.Jwk.JsonWebKey> Create_JsonWebKey(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Duende.IdentityModel.Jwk.JsonWebKey>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Duende.IdentityModel.Jwk.JsonWebKey> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Duende.IdentityModel.Jwk.JsonWebKey>
                {
                    // Parameterless construction followed by setters. No constructor parameters
                    // are bound, which is why both parameterized entries stay null. The
                    // initializer lambda defers building the property list until the type is
                    // configured, and it closes over these same options.
                    ObjectCreator = () => new global::Duende.IdentityModel.Jwk.JsonWebKey(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => JsonWebKeyPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                };

                // The result is not yet configured; the options finish it, running the property
                // initializer, when they hand it out.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Duende.IdentityModel.Jwk.JsonWebKey>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the default source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Duende.IdentityModel.Jwk.JsonWebKeySet> JsonWebKeySet
        {
            // Assigned once in the constructor and never changed afterwards.
            get;
        }

        /// <summary>
        /// Object metadata for the key set, with Keys as its only property. Reading
        /// {"keys":[{...},{...}]} creates a JsonWebKeySet, builds a List of two JsonWebKey items
        /// and assigns it through the Keys setter.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Duende.IdentityModel.Jwk.JsonWebKeySet> Create_JsonWebKeySet(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Duende.IdentityModel.Jwk.JsonWebKeySet>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Duende.IdentityModel.Jwk.JsonWebKeySet> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Duende.IdentityModel.Jwk.JsonWebKeySet>
                {
                    ObjectCreator = () => new global::Duende.IdentityModel.Jwk.JsonWebKeySet(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => JsonWebKeySetPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Duende.IdentityModel.Jwk.JsonWebKeySet>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy cache for JsonElement metadata, filled from the Options cache on first read.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> _JsonElement;
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> JsonElement => _JsonElement ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement>)Options.GetTypeInfo(typeof(global::System.Text.Json.JsonElement));
        /// <summary>
        /// JsonElement values are written as the JSON they hold and are read as an element over the
        /// incoming value. This metadata backs the values of the Members dictionary.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> Create_JsonElement(global::System.Text.Json.JsonSerializerOptions options)
        {

            // A converter registered for JsonElement replaces the built-in one here, and through
            // the dictionary values it also changes how every key member is read and written.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Text.Json.JsonElement>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> jsonTypeInfo))
            {
                // A value type with a built-in converter needs no property list, so this branch
                // sets no number handling.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Text.Json.JsonElement>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.JsonElementConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the default source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Duende.IdentityModel.OidcClient.ProviderInformation> ProviderInformation
        {
            // Assigned once in the constructor and never changed afterwards.
            get;
        }

        /// <summary>
        /// Object metadata for the provider information: the ten properties from
        /// ProviderInformationPropInit, applied after parameterless construction. The JSON names
        /// are the declared property names, passed through the options' naming policy if one is
        /// set. Default's options set no policy, so its keys are exactly "TokenEndpoint",
        /// "IssuerName" and so on.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Duende.IdentityModel.OidcClient.ProviderInformation> Create_ProviderInformation(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Duende.IdentityModel.OidcClient.ProviderInformation>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Duende.IdentityModel.OidcClient.ProviderInformation> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Duende.IdentityModel.OidcClient.ProviderInformation>
                {
                    ObjectCreator = () => new global::Duende.IdentityModel.OidcClient.ProviderInformation(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ProviderInformationPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Duende.IdentityModel.OidcClient.ProviderInformation>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy cache for TimeSpan, filled from the Options cache on first read.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.TimeSpan> _TimeSpan;
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.TimeSpan> TimeSpan => _TimeSpan ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.TimeSpan>)Options.GetTypeInfo(typeof(global::System.TimeSpan));
        /// <summary>
        /// Uses the built-in TimeSpanConverter unless the options register their own. That
        /// converter writes the constant format, so five minutes appear as "00:05:00".
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.TimeSpan> Create_TimeSpan(global::System.Text.Json.JsonSerializerOptions options)
        {

            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.TimeSpan>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.TimeSpan> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.TimeSpan>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.TimeSpanConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy cache for Int32, filled from the Options cache on first read.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> _Int32;
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Int32 => _Int32 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>)Options.GetTypeInfo(typeof(int));
        /// <summary>
        /// Int32Converter reads and writes a JSON number. A quoted number is accepted only if the
        /// number handling in effect allows strings.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options)
        {

            if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> Create_String(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter registered for string on the options would replace StringConverter for
            // every string member handled through this context.
            if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> jsonTypeInfo))
            {
                // ProviderInformationPropInit reads its endpoints and issuer through this metadata.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The built-in converter accepts only the JSON literals true and false; any other
            // token on read raises a JsonException.
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
            {
                // Used by the SupportsUserInfo and SupportsEndSession flags.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the ten property descriptions of ProviderInformation in the order they are
        /// written: IssuerName, KeySet, five endpoint strings, TokenEndPointAuthenticationMethods,
        /// SupportsUserInfo and SupportsEndSession. The array size and the indices must agree, so a
        /// new property needs a larger array and the next free index.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProviderInformationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // On read, names match case-sensitively unless the options set
            // PropertyNameCaseInsensitive. Under Default, a member named "tokenEndpoint" is
            // skipped and TokenEndpoint keeps the value the constructor gave it.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];

            // The getter and setter take the instance as object, because the metadata API is
            // untyped at that point, and cast it back to ProviderInformation.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                // These flags describe the C# member. PropertyName is the name looked up on the
                // type and, with JsonPropertyName null, the base for the JSON key.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation),
                Converter = null,
                Getter = static obj => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).IssuerName,
                Setter = static (obj, value) => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).IssuerName = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IssuerName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation).GetProperty("IssuerName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Ties the description to these options. Its string metadata is resolved later through
            // Create_String on the same resolver.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);

            // KeySet nests a whole key set object in the provider information. Its value is read
            // through Create_JsonWebKeySet and, below that, through the key list and the keys.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Duende.IdentityModel.Jwk.JsonWebKeySet>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation),
                Converter = null,
                Getter = static obj => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).KeySet,
                Setter = static (obj, value) => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).KeySet = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "KeySet",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation).GetProperty("KeySet", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Duende.IdentityModel.Jwk.JsonWebKeySet), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Duende.IdentityModel.Jwk.JsonWebKeySet>(options, info1);

            // IgnoreCondition left at default means the options' DefaultIgnoreCondition decides.
            // With default options, a null TokenEndpoint is still written, as JSON null.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation),
                Converter = null,
                Getter = static obj => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).TokenEndpoint,
                Setter = static (obj, value) => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).TokenEndpoint = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TokenEndpoint",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation).GetProperty("TokenEndpoint", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info2);

            // Same string pattern; the JSON key is "AuthorizeEndpoint" unless a naming policy
            // changes it.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation),
                Converter = null,
                Getter = static obj => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).AuthorizeEndpoint,
                Setter = static (obj, value) => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).AuthorizeEndpoint = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AuthorizeEndpoint",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation).GetProperty("AuthorizeEndpoint", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info3);

            // The JSON key is the full property name, "PushedAuthorizationRequestEndpoint", under
            // Default.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation),
                Converter = null,
                Getter = static obj => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).PushedAuthorizationRequestEndpoint,
                Setter = static (obj, value) => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).PushedAuthorizationRequestEndpoint = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PushedAuthorizationRequestEndpoint",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation).GetProperty("PushedAuthorizationRequestEndpoint", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info4);

            // Same string pattern as the other endpoints, written and read under the name
            // "EndSessionEndpoint".
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation),
                Converter = null,
                Getter = static obj => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).EndSessionEndpoint,
                Setter = static (obj, value) => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).EndSessionEndpoint = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EndSessionEndpoint",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation).GetProperty("EndSessionEndpoint", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info5);

            // Same string pattern, under the name "UserInfoEndpoint".
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation),
                Converter = null,
                Getter = static obj => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).UserInfoEndpoint,
                Setter = static (obj, value) => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).UserInfoEndpoint = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "UserInfoEndpoint",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation).GetProperty("UserInfoEndpoint", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info6);

            // The declared type IEnumerable<string> routes this member through
            // Create_IEnumerableString. A JSON array such as ["a","b"] becomes a two-item string
            // sequence that the setter assigns.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IEnumerable<global::System.String>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation),
                Converter = null,
                Getter = static obj => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).TokenEndPointAuthenticationMethods,
                Setter = static (obj, value) => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).TokenEndPointAuthenticationMethods = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TokenEndPointAuthenticationMethods",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation).GetProperty("TokenEndPointAuthenticationMethods", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IEnumerable<global::System.String>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IEnumerable<global::System.String>>(options, info7);

            // With no setter, the flag is written from its getter, but a value found on read
            // cannot be assigned. {"SupportsUserInfo":false} leaves the property returning
            // whatever its getter computes.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation),
                Converter = null,
                Getter = static obj => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).SupportsUserInfo,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SupportsUserInfo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation).GetProperty("SupportsUserInfo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Boolean), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info8);

            // Same read-only handling as SupportsUserInfo: written from the getter and skipped on
            // read.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation),
                Converter = null,
                Getter = static obj => ((global::Duende.IdentityModel.OidcClient.ProviderInformation)obj).SupportsEndSession,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SupportsEndSession",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation).GetProperty("SupportsEndSession", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Boolean), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info9);

            // The returned array is the whole member list; a JSON member with no matching name is
            // skipped on read.
            return properties;
        }

        /// <summary>
        /// The key set's one member, Keys, written under its JSON name "keys" (RFC 7517 section 5).
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] JsonWebKeySetPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // One slot, for the single Keys property.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            // JsonPropertyName overrides both the C# name and any naming policy, so the member is
            // always "keys", on read as well as on write.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Duende.IdentityModel.Jwk.JsonWebKey>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Duende.IdentityModel.Jwk.JsonWebKeySet),
                Converter = null,
                Getter = static obj => ((global::Duende.IdentityModel.Jwk.JsonWebKeySet)obj).Keys,
                Setter = static (obj, value) => ((global::Duende.IdentityModel.Jwk.JsonWebKeySet)obj).Keys = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Keys",
                JsonPropertyName = "keys",
                AttributeProviderFactory = static () => typeof(global::Duende.IdentityModel.Jwk.JsonWebKeySet).GetProperty("Keys", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Duende.IdentityModel.Jwk.JsonWebKey>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The List metadata this needs comes from Create_ListJsonWebKey through the resolver.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Duende.IdentityModel.Jwk.JsonWebKey>>(options, info0);

            return properties;
        }

        /// <summary>
        /// The key's one member: extension data that takes every member of the key as read, and writes each back.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] JsonWebKeyPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // One slot, for the single Members property.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            // IsExtensionData makes Members the catch-all. Each JSON member without a matching
            // property is added to it on read, and each entry is written as a member of the key
            // object itself, not under a "Members" key.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Duende.IdentityModel.Jwk.JsonWebKey),
                Converter = null,
                Getter = static obj => ((global::Duende.IdentityModel.Jwk.JsonWebKey)obj).Members,
                Setter = static (obj, value) => ((global::Duende.IdentityModel.Jwk.JsonWebKey)obj).Members = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = true,
                NumberHandling = default,
                PropertyName = "Members",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Duende.IdentityModel.Jwk.JsonWebKey).GetProperty("Members", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The dictionary metadata comes from Create_DictionaryStringJsonElement through the
            // resolver.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>(options, info0);

            return properties;
        }

        /// <summary>
        /// The single entry point the options call to build metadata. Types are compared for exact
        /// equality, so a derived class, List&lt;string&gt; or string[] all fall through to null.
        /// The options passed in, not this.Options, are used, so the metadata binds to whichever
        /// options asked. Each call builds a new instance, and the options cache it, so a type is
        /// normally built once per options instance.
        /// </summary>
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            // Each branch returns at once, so only one Create_ method runs per call. The listed
            // types are all distinct, so the order of the checks does not change which branch
            // matches.
            if (type == typeof(global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>))
            {
                return Create_DictionaryStringJsonElement(options);
            }
            if (type == typeof(global::System.Collections.Generic.ICollection<string>))
            {
                return Create_ICollectionString(options);
            }
            if (type == typeof(global::System.Collections.Generic.IEnumerable<string>))
            {
                return Create_IEnumerableString(options);
            }
            if (type == typeof(global::System.Collections.Generic.IList<string>))
            {
                return Create_IListString(options);
            }
            if (type == typeof(global::System.Collections.Generic.List<global::Duende.IdentityModel.Jwk.JsonWebKey>))
            {
                return Create_ListJsonWebKey(options);
            }
            // JsonWebKey, JsonWebKeySet and ProviderInformation reach their branches from the
            // constructor of every new context.
            if (type == typeof(global::Duende.IdentityModel.Jwk.JsonWebKey))
            {
                return Create_JsonWebKey(options);
            }
            if (type == typeof(global::Duende.IdentityModel.Jwk.JsonWebKeySet))
            {
                return Create_JsonWebKeySet(options);
            }
            if (type == typeof(global::System.Text.Json.JsonElement))
            {
                return Create_JsonElement(options);
            }
            if (type == typeof(global::Duende.IdentityModel.OidcClient.ProviderInformation))
            {
                return Create_ProviderInformation(options);
            }
            if (type == typeof(global::System.TimeSpan))
            {
                return Create_TimeSpan(options);
            }
            if (type == typeof(int))
            {
                return Create_Int32(options);
            }
            // string and bool have no public property on this context. They are reached only
            // through this dispatch, for instance when the properties of ProviderInformation are
            // configured.
            if (type == typeof(string))
            {
                return Create_String(options);
            }
            if (type == typeof(bool))
            {
                return Create_Boolean(options);
            }
            // Null means this context has no metadata for the type. Options.GetTypeInfo then
            // reports the type as unsupported, and a resolver chain can try its next resolver.
            return null;
        }
    }
}
#pragma warning restore CS0162
#pragma warning restore CS0219
