/*
 * Holds what a client knows about an identity provider: its issuer, key set, endpoint URLs and
 * accepted token-endpoint authentication methods. The two support flags are computed from whether
 * their endpoint string has content, so they cannot be set on their own.
 */
using System.Collections.Generic;
using Duende.IdentityModel.Jwk;

namespace Duende.IdentityModel.OidcClient
{
    /// <summary>
    /// What the client knows of the provider: its issuer, endpoints and key set.
    /// </summary>
    public class ProviderInformation
    {
        public string IssuerName { get; set; }

        public JsonWebKeySet KeySet { get; set; }

        public string TokenEndpoint { get; set; }

        public string AuthorizeEndpoint { get; set; }

        public string PushedAuthorizationRequestEndpoint { get; set; }

        public string EndSessionEndpoint { get; set; }

        public string UserInfoEndpoint { get; set; }

        public IEnumerable<string> TokenEndPointAuthenticationMethods { get; set; }

        /// <summary>
        /// An endpoint that is null, empty or only whitespace counts as absent. For example, "  "
        /// yields false.
        /// </summary>
        public bool SupportsUserInfo => !string.IsNullOrWhiteSpace(UserInfoEndpoint);

        /// <summary>
        /// Follows the same rule as SupportsUserInfo, applied to EndSessionEndpoint.
        /// </summary>
        public bool SupportsEndSession => !string.IsNullOrWhiteSpace(EndSessionEndpoint);
    }
}
