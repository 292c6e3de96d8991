using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Hubble.SDK.Models;
using VALNEVIK.Hubble.SDK.Services;

namespace Tests
{
    /// <summary>
    /// An analytics service that keeps what the tracker hands it.
    /// </summary>
    internal class RecordingHubbleService : IHubbleService
    {
        public readonly List<Trackable> Tracked = new List<Trackable>();
        public readonly List<Attributes> AttributesSet = new List<Attributes>();
        public int Initialized;

        public void Initialize() => Initialized++;

        public void Track(Trackable trackable) => Tracked.Add(trackable);

        public void SetAttributes(Attributes attributes) => AttributesSet.Add(attributes);

        public void SetSessionId(string sessionId) => SessionId = sessionId;

        public void SetIdentityToken(string identityToken) => IdentityToken = identityToken;

        public string SessionId { get; private set; }

        public string IdentityToken { get; private set; }

        /// <summary>
        /// The metrics of the only event tracked, by id.
        /// </summary>
        public IDictionary<string, object> Metrics() => Tracked.Single().Metrics.ToDictionary(m => m.Id, m => m.Value);
    }
}
