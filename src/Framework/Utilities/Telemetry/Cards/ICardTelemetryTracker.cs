using System;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.Cards
{
    /// <summary>
    /// Card-level tracker for employee cards. Callers pass the card's int id, its Guid, or both;
    /// either may be null.
    /// </summary>
    public interface ICardTelemetryTracker
    {
        /// <summary>
        /// Tracks the employee card creation.
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="cardGuid">The card unique idenifier.</param>
        void TrackEmployeeCardCreation(int? cardId, Guid? cardGuid);

        /// <summary>
        /// Tracks the employee card deletion.
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="cardGuid"></param>
        void TrackEmployeeCardDeletion(int? cardId, Guid? cardGuid);
        
    }
}
