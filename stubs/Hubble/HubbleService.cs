// Stand-in for the analytics service client (VALNEVIK.Hubble.SDK), which cannot be had here.
// Instead of sending events to the service, it writes each one as a JSON line to the file named
// by the environment variable HUBBLE_EVENTS_FILE, and drops them when that is not set.
using System;
using System.IO;
using Newtonsoft.Json;
using VALNEVIK.Hubble.SDK.Models;

namespace VALNEVIK.Hubble.SDK.Services
{
    public class HubbleService : IHubbleService
    {
        private readonly HubbleConfiguration _configuration;
        private Attributes _attributes = new Attributes(null);
        private string _sessionId;
        private string _identityToken;
        private string _eventsFile;

        public HubbleService(HubbleConfiguration configuration)
        {
            _configuration = configuration;
        }

        public void Initialize()
        {
            _eventsFile = Environment.GetEnvironmentVariable("HUBBLE_EVENTS_FILE");
        }

        public void Track(Trackable trackable)
        {
            if (string.IsNullOrEmpty(_eventsFile)) return;

            var line = JsonConvert.SerializeObject(new
            {
                feature = trackable.Feature,
                reference = trackable.Reference,
                metrics = trackable.Metrics,
                attributes = _attributes.Metrics,
                sessionId = _sessionId,
                clientId = _configuration?.ClientId
            });
            File.AppendAllText(_eventsFile, line + Environment.NewLine);
        }

        public void SetAttributes(Attributes attributes)
        {
            _attributes = attributes;
        }

        public void SetSessionId(string sessionId)
        {
            _sessionId = sessionId;
        }

        public void SetIdentityToken(string identityToken)
        {
            _identityToken = identityToken;
        }
    }
}
