// Stand-in for the Google Play Games plug-in for Unity; not the service. A local player signs in and
// out, achievement progress is recorded, and saved games are kept in memory.
using System;
using System.Collections.Generic;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        static PlayGamesPlatform instance;

        public static bool DebugLogEnabled;

        readonly LocalPlayer player = new LocalPlayer();
        readonly InMemorySavedGames savedGames = new InMemorySavedGames();

        /// <summary>The achievement ids reported complete, with their progress.</summary>
        public readonly Dictionary<string, double> reportedProgress = new Dictionary<string, double>();

        public static PlayGamesPlatform Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PlayGamesPlatform();
                }
                return instance;
            }
        }

        /// <summary>
        /// The configuration is ignored here, unlike the real plug-in, which builds its client from
        /// it.
        /// </summary>
        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            if (instance == null)
            {
                instance = new PlayGamesPlatform();
            }
        }

        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser { get { return player; } }

        public ISavedGameClient SavedGame { get { return savedGames; } }

        /// <summary>
        /// This answers true at once, shows no sign-in screen and ignores silent, whereas the real
        /// plug-in runs the Play Games sign-in flow and can report false.
        /// </summary>
        public void Authenticate(Action<bool> callback, bool silent)
        {
            player.authenticated = true;
            callback(true);
        }

        public void SignOut()
        {
            player.authenticated = false;
        }

        /// <summary>
        /// This only stores the progress and always answers true, with no call to the Play Games
        /// service, so no achievement is unlocked or refused.
        /// </summary>
        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            reportedProgress[achievementID] = progress;
            callback(true);
        }

        class LocalPlayer : ILocalUser
        {
            public bool authenticated { get; set; }

            public string userName { get { return Environment.UserName; } }
        }

        class InMemorySavedGames : ISavedGameClient
        {
            class Game : ISavedGameMetadata
            {
                public string Filename { get; set; }

                public TimeSpan TotalTimePlayed { get; set; }

                public string Description { get; set; }

                public byte[] Data = new byte[0];
            }

            readonly Dictionary<string, Game> games = new Dictionary<string, Game>();

            /// <summary>
            /// This always answers Success and makes an empty game for an unknown name, and it
            /// ignores the data source and conflict strategy. Games live only in this process's
            /// memory, so unlike the real cloud saves they are gone when it ends.
            /// </summary>
            public void OpenWithAutomaticConflictResolution(string filename, DataSource source, ConflictResolutionStrategy resolutionStrategy, Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
            {
                Game game;
                if (!games.TryGetValue(filename, out game))
                {
                    game = new Game { Filename = filename };
                    games[filename] = game;
                }
                callback(SavedGameRequestStatus.Success, game);
            }

            public void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData, Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
            {
                var game = (Game)metadata;
                game.Data = updatedBinaryData;
                if (updateForMetadata.UpdatedPlayedTime.HasValue)
                {
                    game.TotalTimePlayed = updateForMetadata.UpdatedPlayedTime.Value;
                }
                if (updateForMetadata.UpdatedDescription != null)
                {
                    game.Description = updateForMetadata.UpdatedDescription;
                }
                callback(SavedGameRequestStatus.Success, game);
            }

            public void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> completedCallback)
            {
                completedCallback(SavedGameRequestStatus.Success, ((Game)metadata).Data);
            }
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }

    // Declarations only: named by src/GooglePlayGames, called by nothing.
    public enum CommonStatusCodes { }

    public class PlayerStats { }
}

namespace GooglePlayGames.BasicApi.SavedGame
{
    public enum SavedGameRequestStatus { Success = 1, TimeoutError = -1, InternalError = -2, AuthenticationError = -3, BadInputError = -4 }

    public enum ConflictResolutionStrategy { UseLongestPlaytime, UseOriginal, UseUnmerged }

    public interface ISavedGameMetadata
    {
        TimeSpan TotalTimePlayed { get; }
    }

    public interface ISavedGameClient
    {
        void OpenWithAutomaticConflictResolution(string filename, DataSource source, ConflictResolutionStrategy resolutionStrategy, Action<SavedGameRequestStatus, ISavedGameMetadata> callback);

        void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData, Action<SavedGameRequestStatus, ISavedGameMetadata> callback);

        void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> completedCallback);
    }

    public struct SavedGameMetadataUpdate
    {
        public TimeSpan? UpdatedPlayedTime { get; private set; }

        public string UpdatedDescription { get; private set; }

        public class Builder
        {
            TimeSpan? playedTime;
            string description;

            public Builder WithUpdatedPlayedTime(TimeSpan newPlayedTime)
            {
                playedTime = newPlayedTime;
                return this;
            }

            public Builder WithUpdatedDescription(string newDescription)
            {
                description = newDescription;
                return this;
            }

            public SavedGameMetadataUpdate Build()
            {
                return new SavedGameMetadataUpdate { UpdatedPlayedTime = playedTime, UpdatedDescription = description };
            }
        }
    }
}

namespace GooglePlayGames.Native.PInvoke
{
    // Declaration only: named by src/GooglePlayGames/IClientImpl.cs, called by nothing.
    public class PlatformConfiguration { }
}
