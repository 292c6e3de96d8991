/*
 * Reports employee card creation and deletion as telemetry events. The constructor reads the data
 * file and user identifiers from the UI context once. Each tracking call puts them into an
 * EmployeeCardTrackableModel and passes it to one shared tracker method.
 */
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics;
using System;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.Cards
{
    public class CardTelemetryTracker : ICardTelemetryTracker
    {
        /// <summary>
        /// Set once in the constructor. It stays null when the context, its company licence or its
        /// cloud context is missing, and the null is still passed on in each model.
        /// </summary>
        private readonly Guid? _dataFileGuid;
        private readonly Guid? _userId;
        private readonly ITelemetryTracker _telemetryTracker;

        public CardTelemetryTracker(IUIContext context, ITelemetryTracker telemetryTracker = null)
        {
            var huxleyVersion = context?.CloudContext?.HuxleyVersion;
            // A missing context or config collapses to false, so a tracker built here gets a
            // definite enabled flag.
            var isTelemetryEnabled = context?.Config?.IsTelemetryEnabled ?? false;
            _dataFileGuid = context?.CompanyLicence?.DataFileGuid;
            _userId = context?.CloudContext?.MyUserId;

            // An injected tracker takes precedence, and then the version and enabled flag computed
            // above go unused.
            _telemetryTracker = telemetryTracker ?? new TelemetryTracker(huxleyVersion, isTelemetryEnabled);
        }

        /// <summary>
        /// Creation and deletion share one tracker method. IsCreation set to true is the only thing
        /// that tells this event apart from a deletion.
        /// </summary>
        public void TrackEmployeeCardCreation(int? cardId, Guid? cardGuid)
        {
            _telemetryTracker.TrackEmployeeCardCreationAndDeletion(
                new EmployeeCardTrackableModel()
                {
                    CompanyDataFileId = _dataFileGuid,
                    UserId = _userId,
                    CardId = cardId,
                    CardGuid = cardGuid,
                    IsCreation = true,
                });
        }

        /// <summary>
        /// Same payload as creation apart from IsCreation being false, so both events carry
        /// identical identifiers.
        /// </summary>
        public void TrackEmployeeCardDeletion(int? cardId, Guid? cardGuid)
        {
            _telemetryTracker.TrackEmployeeCardCreationAndDeletion(
                new EmployeeCardTrackableModel()
                {
                    CompanyDataFileId = _dataFileGuid,
                    UserId = _userId,
                    CardId = cardId,
                    CardGuid = cardGuid,
                    IsCreation = false,
                });
        }
    }
}
