using System;
using System.IO;
using System.Text.Json;
using Duende.IdentityModel.OidcClient;

// Reads a provider-information document, prints what the client learns from it, and writes it back.
var information = JsonSerializer.Deserialize(File.ReadAllText(args[0]), SourceGenerationContext.Default.ProviderInformation);
Console.WriteLine($"Issuer: {information.IssuerName}");
Console.WriteLine($"Keys: {information.KeySet.Keys.Count}");
Console.WriteLine($"SupportsUserInfo: {information.SupportsUserInfo}");
Console.WriteLine($"SupportsEndSession: {information.SupportsEndSession}");
Console.WriteLine(JsonSerializer.Serialize(information, SourceGenerationContext.Default.ProviderInformation));
