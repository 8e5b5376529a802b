using System;
using System.Collections.Generic;

namespace GooglePlayGames.BasicApi.Events
{
    /**
     * Client for the Events API. Supports loading event metadata and sending progress for events.
     */
    public interface IEventsClient
    {
        /**
         * Retrieves the metadata about all events that are defined for this game.
         */
        void FetchAllEvents(DataSource source, Action<ResponseStatus, List<IEvent>> callback);

        /**
         * Retrieves the metadata about the events with the given IDs.
         */
        void FetchEvent(DataSource source, string eventId, Action<ResponseStatus, IEvent> callback);

        /**
         * Increments the user-visible progress of an event by the given
         * number of steps.
         *
         * @param eventId The ID of the event to increment.
         * @param stepsToIncrement Number of steps to increment the event.
         */
        void IncrementEvent(string eventId, uint stepsToIncrement);
    }
}
