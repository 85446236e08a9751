/*
 * Declares small shared types for the Google Play Games API. These include the data source choice,
 * delegates for invitations and turn-based matches, leaderboard filters, an events client, nearby
 * connection listeners and quest states and statuses.
 */
using System;
using GooglePlayGames.BasicApi.Multiplayer;

namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// ReadCacheOrNetwork is 0, so it is the default value.
    /// </summary>
    public enum DataSource
    {
        ReadCacheOrNetwork,
        ReadNetworkOnly
    }

    public delegate void InvitationReceivedDelegate(Invitation invitation, bool shouldAutoAccept);

    /// <summary>
    /// This enum and the next two start at 1, so default(T), which is 0, matches no named member.
    /// </summary>
    public enum LeaderboardCollection
    {
        Public = 1,
        Social = 2
    }

    public enum LeaderboardStart
    {
        TopScores = 1,
        PlayerCentered = 2
    }

    public enum LeaderboardTimeSpan
    {
        Daily = 1,
        Weekly = 2,
        AllTime = 3
    }
}

namespace GooglePlayGames.BasicApi.Events
{
    using System.Collections.Generic;

    public enum EventVisibility
    {
        Hidden = 1,
        Revealed = 2
    }

    /// <summary>
    /// The fetch methods return results through callbacks that carry a ResponseStatus.
    /// IncrementEvent takes a uint, so steps can never be negative.
    /// </summary>
    public interface IEventsClient
    {
        void FetchAllEvents(DataSource source, Action<ResponseStatus, List<IEvent>> callback);

        void FetchEvent(DataSource source, string eventId, Action<ResponseStatus, IEvent> callback);

        void IncrementEvent(string eventId, uint stepsToIncrement);
    }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}

namespace GooglePlayGames.BasicApi.Nearby
{
    public interface IDiscoveryListener
    {
        void OnEndpointFound(EndpointDetails discoveredEndpoint);

        void OnEndpointLost(string lostEndpointId);
    }

    public interface IMessageListener
    {
        /// <summary>
        /// isReliableMessage tells the listener whether the message came over the reliable channel.
        /// </summary>
        void OnMessageReceived(string remoteEndpointId, byte[] data, bool isReliableMessage);

        void OnRemoteEndpointDisconnected(string remoteEndpointId);
    }

    /// <summary>
    /// Success is 0, so it is also the default value.
    /// </summary>
    public enum InitializationStatus
    {
        Success,
        VersionUpdateRequired,
        InternalError
    }
}

namespace GooglePlayGames.BasicApi.Quests
{
    /// <summary>
    /// The values 1 to 4 follow a milestone's progress from not started to claimed.
    /// </summary>
    public enum MilestoneState
    {
        NotStarted = 1,
        NotCompleted = 2,
        CompletedNotClaimed = 3,
        Claimed = 4
    }

    /// <summary>
    /// This enum and QuestClaimMilestoneStatus share their first five members in the same order, so
    /// 0 to 4 mean the same thing in both. Only the last two differ.
    /// </summary>
    public enum QuestAcceptStatus
    {
        Success,
        BadInput,
        InternalError,
        NotAuthorized,
        Timeout,
        QuestNoLongerAvailable,
        QuestNotStarted
    }

    public enum QuestClaimMilestoneStatus
    {
        Success,
        BadInput,
        InternalError,
        NotAuthorized,
        Timeout,
        MilestoneAlreadyClaimed,
        MilestoneClaimFailed
    }

    /// <summary>
    /// The values run from 1 to 6, and 0 is not a named state.
    /// </summary>
    public enum QuestState
    {
        Upcoming = 1,
        Open = 2,
        Accepted = 3,
        Completed = 4,
        Expired = 5,
        Failed = 6
    }
}
