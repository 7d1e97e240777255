/*
 * Gathers fixed game settings in one class: scene names, battle sizes and timings, card image
 * layout, account rules and external links. Most values are compile-time constants, so the
 * compiler copies them into the code that uses them. The layer numbers, sprite rectangles and
 * store address need runtime calls or non-constant types, so they are static readonly fields
 * computed once when the class initializes.
 */
using TCG.Properties;
using UnityEngine;

namespace TCG {
    public class Constants {
        public const string SCENE_SPLASHSCREEN = "SparklingSplashScreen";
        public const string SCENE_RESTART = "Restart";
        public const string SCENE_FIRST = "First";
        public const string SCENE_WORLDMAP = "WorldMap";
        public const string SCENE_ENDURANCE = "EnduranceMode";
        public const string SCENE_MAIN = "Main";
        public const string SCENE_BATTLE = "BattleView";
        public const string SCENE_LOCKED_GAME = "LockedGameView";
        public const string SCENE_INTRO_VIDEO = "IntroVideo";

        public const string GameSparksPropertiesName = "gamesparks";
        public const string PeldadorServerPropertiesName = "sparksoc";
        public const string WorldMapPropertiesLocation = "Balancing/worldmap.properties";

        public const float DoubleTapTime = 0.25f;
        public const int BattleDeckSize = 8;
        public const int PlayerHandSize = 4;
        public const int AiHandSize = 2;
        public const int TableDeckSize = 3;
        public const int BattleMaxEnergy = 10;
        public const float EnergizeRegenerationFactor = 2f;
        public const int TournamentCardRewardCount = 3;
        public const int TournamentCoinRewardCount = 1;
        public const int NewPlayerCardCount = 8;
        public const int NewPlayerCardUnlockTerritory = 1;
        public const float BattleCardDeathAnimationTimeInSeconds = 1.93f;
        public const float BattleStartTimerSeconds = 4f;
        public const string MatGrayscaleKeyword = "GRAYSCALE";
        public const string CardImagesDirectory = "CardTextures/";
        public const string CardHeadSpriteName = "Head";
        public const string CardFullSpriteName = "Full";
        /// <summary>
        /// Evaluates to 180 seconds, which is three minutes.
        /// </summary>
        public const int MinNotificationWaitTimeSeconds = 3*60;
        public const int CardPackSlots = 4;
        public const float CardPackDiscount = 0.5f;
        public const int DeckCount = 3;

        public const string VUNGLE_ID_ANDROID = "VUNGLE_APP_ID_ANDROID_PLACEHOLDER";
        public const string VUNGLE_ID_IOS = "VUNGLE_APP_ID_IOS_PLACEHOLDER";

        public const float FetchPropertiesMinDelay = 1f;
        /// <summary>
        /// Computed at compile time as 5 * 60 = 300, so the fetch delay range runs from 1 to 300.
        /// </summary>
        public const float FetchPropertiesMaxDelay = 5 * 60;

        /// <summary>
        /// The prefix includes its trailing dot, so a key joined to it needs no separator of its
        /// own.
        /// </summary>
        public const string PROPERTY_FLAG = "property.";

        public const int MinimalUsernameLength = 3;
        public const int MinimalPasswordLength = 5;
        /// <summary>
        /// Expects two-digit day and month and a four-digit year, then a 24-hour hour without zero
        /// padding and two-digit minutes.
        /// </summary>
        public const string GameLockDateTimeFormat = "dd/MM/yyyy H:mm";
        
        public const string SendFeedbackURL = "mailto:betatest@studio.example";

        public const string ObneVexWebURL = "https://www.studio.example/";
        public const string ObneVexForumURL = "https://forums.studio.example/forum/games/deck-adventures-wild-arena/jurassic-dinosaur-ark-of-carnivores";
        public const string ObneVexFacebookURL = "https://www.facebook.com/ExampleStudioGames/";

        public const string GameFacebookURL = "https://www.facebook.com/ExampleStudioCardGames/";
        public const string GameTwitterURL = "https://twitter.com/examplestudio";
        public const string GameInstagramURL = "https://www.instagram.com/examplestudiocardgames/";
        public const string GameYoutubeURL = "https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID/";
        public const string ObneVexTOSURL = "https://www.studio.example/terms-of-service/";

        public const string ObneVexDawaUpdateUrl = "https://www.studio.example/dawa_update";

        public const string ObneVexDawaStoreIndependendUrl = "https://www.studio.example/games/card-games/jurassic-dinosaur-ark-carnivores/";

        /// <summary>
        /// NameToLayer runs at runtime and returns -1 when the project has no layer of that name,
        /// so a renamed layer turns up here as -1 rather than as an error.
        /// </summary>
        public static readonly int LayerDefault = LayerMask.NameToLayer ( "Default" );
        public static readonly int LayerDraggedHandCard = LayerMask.NameToLayer ( "Dragged Hand Card" );

        /// <summary>
        /// Rect takes x, y, width and height, so this covers the whole 512 by 512 card texture.
        /// </summary>
        public static readonly Rect CardSpriteRect = new Rect(0, 0, 512, 512);
        /// <summary>
        /// The y offset and height add up to 225 + 287 = 512, so the head region runs from the left
        /// edge up to the top of the texture, 175 pixels wide.
        /// </summary>
        public static readonly Rect CardHeadSpriteRect = new Rect(0f, 225f, 175f, 287f);
        /// <summary>
        /// The x offset and width add up to 177 + 335 = 512, so this region reaches the right edge
        /// at full height.
        /// </summary>
        public static readonly Rect CardFullSpriteRect = new Rect(177f, 0f, 335f, 512f);

        /// <summary>
        /// Read from AppData once, when the class initializes. The store link on the next line is
        /// formatted from it at that time and keeps that value afterwards.
        /// </summary>
        public static readonly string StoreId = Assets.Scripts.TCG.AppData.StoreId;
        public static readonly string AppStoreURL = string.Format("https://play.google.com/store/apps/details?id={0}", StoreId);
        
        public const float GoodyMinPosition = 0.5f;
        public const float GoodyMaxPosition = 0.75f;

        public const string GlobalScoreLeaderboardShortCode = "GlobalScoreLB";

        public const string IntroVideoPath = "intro_video.mp4";

        public const string AdColonyAppId = "ADCOLONY_APP_ID_PLACEHOLDER";
        public const string AdColonyZoneId = "ADCOLONY_ZONE_ID_PLACEHOLDER";

        public const float FeedRefreshMinDelaySeconds = 60f;
    }
}
