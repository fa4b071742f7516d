/*
 * Sets up the game object: window size, the gamer services component, XACT audio and cues,
 * textures, fonts, the looping title video, and the per-level high score tables. Initialize fills
 * every local and network top-ten score and name list with ten zero or empty entries, so later
 * code can index positions 0 to 9 directly. It also hooks sign-in and sign-out events, which
 * recompute whether any signed-in profile may join online sessions; a sign-out by the controlling
 * player also sends the game to the splash state. startGame resets the level and the player and
 * switches to playing. Only on its first call does it create and pause-prime both music cues and
 * ask the Guide for a storage device to load from; after that it resumes whichever cue is
 * selected.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Net;

namespace norlaVo
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    { 
        /// <summary>
        /// Starts empty; Initialize creates it.
        /// </summary>
        List<string> tempPlayerName;
        /// <summary>
        /// Filled nowhere here; Initialize creates both gamer lists empty.
        /// </summary>
        List<string> signedInGamers;
        List<bool> signedInGamersWithLive;
        StorageDevice storageDevice;
        StateOfGame oldstate;
        StateOfGame deviceChangeReturnState;
        /// <summary>
        /// Starts at quavifen; startGame sets it to playing, and a sign-out by the controlling
        /// player sets it to splash.
        /// </summary>
        public StateOfGame state = StateOfGame.quavifen;
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        /// <summary>
        /// The constructor uses these as the preferred back buffer size, and LoadContent uses the
        /// width for the full-width title and header rectangles.
        /// </summary>
        public int screenWidth = 1280;
        public int screenHeight = 720;
        private Player player;
        private Level1 level1;
        public SoundBank soundBank;
        AudioEngine audioEngine;
        WaveBank waveBank;
        /// <summary>
        /// LoadContent first takes this cue from the sound bank; the first startGame call replaces
        /// it with a fresh cue of the same name.
        /// </summary>
        public Cue music;
        /// <summary>
        /// Both names stay empty until LoadContent sets them, so startGame must not run before
        /// content is loaded.
        /// </summary>
        string midiString = "";
        string musicString = "";
        int midiCount = 0;
        /// <summary>
        /// Set up in the same way as music; isMidi decides which of the two cues startGame resumes.
        /// </summary>
        public Cue midi;
        /// <summary>
        /// False by default, so startGame resumes the music cue rather than the midi cue.
        /// </summary>
        bool isMidi = false;
        KeyboardState keyboard;
        GamePadState pad1;
        KeyboardState oldKeyboard;
        GamePadState oldPad1;
        string containerName = "quavifenTheGameSave";
        string containerPathName = "QuavifenSave0001.sav";
        int oldHiScore3 = 0;
        int oldHiScore1 = 0;
        int oldHiScore2 = 0;
        int oldHiScore6 = 0;
        int oldHiScore5 = 0;
        int oldHiScore4 = 0;
        int oldHiScore7 = 0;
        int countTimeToWait = 0;
        public int loadedHiScore3 = 0;
        public int loadedHiScore1 = 0;
        public int loadedHiScore2 = 0;
        public int loadedHiScore6 = 0;
        public int loadedHiScore5 = 0;
        public int loadedHiScore4 = 0;
        public int loadedHiScore8 = 0;
        public int loadedHiScore7 = 0;
        private Texture2D titleTex;
        private Texture2D titleTex2;
        private Texture2D pausedTex;
        private Texture2D howToPlayTex;
        private Texture2D controlsTex;
        private Texture2D gameOverTex;
        private Texture2D hiScoreTex;
        private Texture2D congratsTex;
        private Texture2D titleMenuTex;
        private Texture2D pauseMenuTex;
        private Texture2D pauseScreenTex;
        private Texture2D optionScreenTex;
        private Texture2D optionsMenuTex;
        private Texture2D creditsTex;
        private Texture2D levelMenuTex;
        private Texture2D levelMenuChoiceTex;
        private Texture2D congratChoiceTex;
        private Texture2D crackerFrame;
        private Texture2D speedBoostTex;
        private Texture2D threeLevelsTex;
        private Texture2D completedTex;
        private Texture2D dontForgetSaveTex;
        private Texture2D yesOrNoTex;
        private Texture2D scoreTimeComboLivesTex;
        private Texture2D titleSafeTex;
        private Texture2D viewNetworkScores;
        private Texture2D viewLocalScoresText;
        private Texture2D backTex;
        private Texture2D deleteLastCharTex;
        private Texture2D teamQuavifenTex;
        private Texture2D presentsTex;
        private Rectangle titleRect;
        private Rectangle headderRect;
        private Rectangle backRect;
        private GameData gameData;
        private NetGameData netGameData;
        /// <summary>
        /// Each score list is paired with a name list of the same level number; local and network
        /// copies are kept separately, and every one holds exactly ten entries after Initialize.
        /// </summary>
        private List<int> top10Scores3;
        private List<string> top10Names3;
        private List<int> netTop10Scores3;
        private List<string> netTop10Names3;
        private List<int> top10Scores1;
        private List<string> top10Names1;
        private List<int> netTop10Scores1;
        private List<string> netTop10Names1;
        private List<int> top10Scores2;
        private List<string> top10Names2;
        private List<int> netTop10Scores2;
        private List<string> netTop10Names2;
        private List<int> top10Scores6;
        private List<string> top10Names6;
        private List<int> netTop10Scores6;
        private List<string> netTop10Names6;
        private List<int> top10Scores5;
        private List<string> top10Names5;
        private List<int> netTop10Scores5;
        private List<string> netTop10Names5;
        private List<int> top10Scores4;
        private List<string> top10Names4;
        private List<int> netTop10Scores4;
        private List<string> netTop10Names4;
        private List<int> top10Scores8;
        private List<string> top10Names8;
        private List<int> netTop10Scores8;
        private List<string> netTop10Names8;
        private List<int> top10Scores7;
        private List<string> top10Names7;
        private List<int> netTop10Scores7;
        private List<string> netTop10Names7;
        public static int scroll;
        int countRecieve = 0;
        
        NetworkHelper networkHelper;
        bool mergeStructToVar = false;
        bool mainDebugMode = false;
        bool philsDebugModeIsOn = false;
        bool networkScores = false;
        private Video titleVideo;
        private SpriteFont font;
        private SpriteFont font2;
        private SpriteFont font3;
        private SpriteFont font4;
        private SpriteFont font5;
        private SpriteFont font6;
        /// <summary>
        /// Created when the field is initialised, before the constructor body runs.
        /// </summary>
        PacketReader packetReader = new PacketReader();
        bool somethingToSend = false;
        bool networkRanLastFrame = false;
        TimeSpan elapsedTime = TimeSpan.Zero;
        TimeSpan elapsedStartTime = TimeSpan.Zero;
        TimeSpan elapsedToggleTime = TimeSpan.Zero;
        /// <summary>
        /// Recomputed by doesGamerHaveGold on every sign-in or sign-out event.
        /// </summary>
        private bool someoneHasGold = false;
        bool networkIsOn = false;
        string timeOfSaveFile = "";
        string timeOfLastSave = "";
        private string playerNameGuest = "";
        bool isAguest = false;
        private bool canSaveToNetworkFile = false;
        int noOfLevelsIveMade = 7;
        /// <summary>
        /// Defaults to the first pad; the sign-out handler compares the leaving gamer's index with
        /// this value.
        /// </summary>
        private PlayerIndex controllingPlayer = PlayerIndex.One;
        private int countCharEntered = 0;
        private bool gettingGuestname = false;
        private int alphabetChoice = 0;
        private int totalSignedInGamers = 0;
        private int totalGuestSlots = 0;
        private int alphaColour = 255;
        private int alphaColour2 = 0;
        private string playername = "";
        private bool gotPlayerName = false;
        private bool collectedSignedInGamers = false;
        private bool doneTop10 = false;
        private string hiScore1Name = "";
        private bool frameOn = false;
        
        private bool confirmation = false;
        private string loadStatus = "";
        private string warningMessage = "";
        private bool fromLoad = true;
        int menuChoice = 0;
        int pauseChoice = 0;
        int optionsChoice = 0;
        int yesOrNo = 0;
        int levelChoice = 0;
        int congratChoice = 0;
        int gameOverChoice = 0;
        int hiScoreChoice = 0;
        int listOfGamersChoice = 0;
        /// <summary>
        /// The highest level counter starts at 1.
        /// </summary>
        private int maxLevel = 1;
        bool unlocked = false;
        bool lastWasTitle = true;
        /// <summary>
        /// True until startGame finishes its first call; it gates cue creation and the load prompt
        /// so they happen once.
        /// </summary>
        bool isFirstRun = true;
        /// <summary>
        /// Set only once the storage selector has actually been started from startGame.
        /// </summary>
        bool loadGuideHasBeenCalled = false;
        /// <summary>
        /// startGame sets this just before the asynchronous storage selector begins, and it will
        /// not start another selector while this is set.
        /// </summary>
        bool operationPending = false;
        bool deviceChangedHooked = false;
        bool waitingMenu = true;
        bool autoSaveOn = false;
        string mergeStatus="0";
        string continueMessage = "";
        string rank = "";
        /// <summary>
        /// Built at field initialisation; LoadContent starts the title video on it.
        /// </summary>
        VideoPlayer videoplayer = new VideoPlayer();

        public Game1()
        {
            // In XNA the graphics device manager has to be created in the constructor so that it
            // registers with the game before the device is created.
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
            // These preferred sizes are applied when the device is created, giving a 1280 by 720
            // back buffer.
            graphics.PreferredBackBufferHeight = screenHeight;
            graphics.PreferredBackBufferWidth = screenWidth;
            // Guide calls and the SignedInGamer events used below rely on this gamer services
            // component being registered.
            Components.Add(new GamerServicesComponent(this));
        }

        /// <summary>
        /// Restarts a run and enters the playing state; on the first call it also prepares audio
        /// and requests a load.
        /// </summary>
        private void startGame()
        {
            // Both the level and the player are reset before the state changes, so the first
            // playing frame sees fresh objects.
            level1.restartLevel();
            player.restart();
            state = StateOfGame.playing;

            // Only the first start takes fresh cues and asks the Guide for a storage device;
            // isFirstRun is cleared at the end of this method.
            if (isFirstRun)
            {
            // Fresh cues are taken using the names stored in LoadContent, replacing the cue
            // objects created there.
            music = soundBank.GetCue(musicString);
            midi = soundBank.GetCue(midiString);
            // Each cue is played and paused straight away so it sits in a paused state, which the
            // resume branch below checks for with IsPaused.
            music.Play();
            music.Pause();
            midi.Play();
            midi.Pause();

            // If the Guide is already showing or an operation is pending, no request is made;
            // because isFirstRun is cleared below, this block is not reached on later starts.
            if (!loadGuideHasBeenCalled)
            {
                if (!Guide.IsVisible && !operationPending)
                {
                    operationPending = true;

                    // The selector runs asynchronously and calls FindStorageDevice when done,
                    // passing "loadRequest" as its state object.
                    Guide.BeginShowStorageDeviceSelector(
                                FindStorageDevice, "loadRequest");
                    loadGuideHasBeenCalled = true;
                }
            }
            }

            // Only a paused cue is resumed, so a cue that is already playing is left alone. On a
            // first start with music on and isMidi false, the music cue was just paused above, so
            // it resumes at once.
            if (musicIsOn)
            {
                if (isMidi)
                {
                    if (midi.IsPaused)
                        midi.Resume();
                }
                else
                {
                    if (music.IsPaused)
                        music.Resume();
                }
            }
            // Cleared after the first-run block, so later calls skip cue creation and the load
            // prompt.
            isFirstRun = false;
            // Any continue message from an earlier screen is cleared when play begins.
            continueMessage = "";
        }

        protected override void Initialize()
        {

            // Each list gets a capacity of 10 here and ten entries in the loop below, so its Count
            // is 10 and indices 0 to 9 are valid.
            top10Scores3 = new List<int>(10);
            top10Names3 = new List<string>(10);
            netTop10Scores3 = new List<int>(10);
            netTop10Names3 = new List<string>(10);

            top10Scores1 = new List<int>(10);
            top10Names1 = new List<string>(10);
            netTop10Scores1 = new List<int>(10);
            netTop10Names1 = new List<string>(10);

            top10Scores2 = new List<int>(10);
            top10Names2 = new List<string>(10);
            netTop10Scores2 = new List<int>(10);
            netTop10Names2 = new List<string>(10);

            top10Scores6 = new List<int>(10);
            top10Names6 = new List<string>(10);
            netTop10Scores6 = new List<int>(10);
            netTop10Names6 = new List<string>(10);

            top10Scores5 = new List<int>(10);
            top10Names5 = new List<string>(10);
            netTop10Scores5 = new List<int>(10);
            netTop10Names5 = new List<string>(10);

            top10Scores4 = new List<int>(10);
            top10Names4 = new List<string>(10);
            netTop10Scores4 = new List<int>(10);
            netTop10Names4 = new List<string>(10);

            top10Scores8 = new List<int>(10);
            top10Names8 = new List<string>(10);
            netTop10Scores8 = new List<int>(10);
            netTop10Names8 = new List<string>(10);

            top10Scores7 = new List<int>(10);
            top10Names7 = new List<string>(10);
            netTop10Scores7 = new List<int>(10);
            netTop10Names7 = new List<string>(10);

            // The network data lists are filled in the same way.
            netGameData.netTop10ScoreLevel3 = new List<int>(10);
            netGameData.netTop10NameLevel3 = new List<string>(10);

            netGameData.netTop10ScoreLevel1 = new List<int>(10);
            netGameData.netTop10NameLevel1 = new List<string>(10);

            netGameData.netTop10ScoreLevel2 = new List<int>(10);
            netGameData.netTop10NameLevel2 = new List<string>(10);

            netGameData.netTop10ScoreLevel6 = new List<int>(10);
            netGameData.netTop10NameLevel6 = new List<string>(10);

            netGameData.netTop10ScoreLevel5 = new List<int>(10);
            netGameData.netTop10NameLevel5 = new List<string>(10);

            netGameData.netTop10ScoreLevel4 = new List<int>(10);
            netGameData.netTop10NameLevel4 = new List<string>(10);

            netGameData.netTop10ScoreLevel8 = new List<int>(10);
            netGameData.netTop10NameLevel8 = new List<string>(10);

            netGameData.netTop10ScoreLevel7 = new List<int>(10);
            netGameData.netTop10NameLevel7 = new List<string>(10);


            // Only score lists are created on gameData here, with no matching name lists.
            gameData.top10ScoreLevel1 = new List<int>(10);
            gameData.top10ScoreLevel2 = new List<int>(10);
            gameData.top10ScoreLevel3 = new List<int>(10);
            gameData.top10ScoreLevel4 = new List<int>(10);
            gameData.top10ScoreLevel5 = new List<int>(10);
            gameData.top10ScoreLevel6 = new List<int>(10);
            gameData.top10ScoreLevel7 = new List<int>(10);
            gameData.top10ScoreLevel8 = new List<int>(10);

            tempPlayerName = new List<string>();


            // Runs ten times, adding a 0 score and an empty name to every table, which makes each
            // table a full set of ten empty slots.
            for (int i = 0; i < 10; i++)
            {
                top10Scores3.Add(0);
                top10Names3.Add("");
                netTop10Scores3.Add(0);
                netTop10Names3.Add("");

                top10Scores1.Add(0);
                top10Names1.Add("");
                netTop10Scores1.Add(0);
                netTop10Names1.Add("");

                top10Scores2.Add(0);
                top10Names2.Add("");
                netTop10Scores2.Add(0);
                netTop10Names2.Add("");

                top10Scores6.Add(0);
                top10Names6.Add("");
                netTop10Scores6.Add(0);
                netTop10Names6.Add("");

                top10Scores5.Add(0);
                top10Names5.Add("");
                netTop10Scores5.Add(0);
                netTop10Names5.Add("");

                top10Scores4.Add(0);
                top10Names4.Add("");
                netTop10Scores4.Add(0);
                netTop10Names4.Add("");

                top10Scores8.Add(0);
                top10Names8.Add("");
                netTop10Scores8.Add(0);
                netTop10Names8.Add("");

                top10Scores7.Add(0);
                top10Names7.Add("");
                netTop10Scores7.Add(0);
                netTop10Names7.Add("");

                netGameData.netTop10ScoreLevel3.Add(0);
                netGameData.netTop10NameLevel3.Add("");

                netGameData.netTop10ScoreLevel1.Add(0);
                netGameData.netTop10NameLevel1.Add("");

                netGameData.netTop10ScoreLevel2.Add(0);
                netGameData.netTop10NameLevel2.Add("");

                netGameData.netTop10ScoreLevel6.Add(0);
                netGameData.netTop10NameLevel6.Add("");

                netGameData.netTop10ScoreLevel5.Add(0);
                netGameData.netTop10NameLevel5.Add("");

                netGameData.netTop10ScoreLevel4.Add(0);
                netGameData.netTop10NameLevel4.Add("");

                netGameData.netTop10ScoreLevel8.Add(0);
                netGameData.netTop10NameLevel8.Add("");

                netGameData.netTop10ScoreLevel7.Add(0);
                netGameData.netTop10NameLevel7.Add("");

                gameData.top10ScoreLevel1.Add(0);
                gameData.top10ScoreLevel2.Add(0);
                gameData.top10ScoreLevel3.Add(0);
                gameData.top10ScoreLevel4.Add(0);
                gameData.top10ScoreLevel5.Add(0);
                gameData.top10ScoreLevel6.Add(0);
                gameData.top10ScoreLevel7.Add(0);
                gameData.top10ScoreLevel8.Add(0);
            }

            signedInGamers = new List<string>();
            signedInGamersWithLive = new List<bool>();

            // Created before the handlers are hooked, because the sign-out handler writes its
            // Message.
            networkHelper = new NetworkHelper();
            // Both handlers recompute someoneHasGold whenever a profile signs in or out.
            SignedInGamer.SignedIn += SignedInGamer_SignedIn;
            SignedInGamer.SignedOut += SignedInGamer_SignedOut;
                      
            // In XNA, base.Initialize calls LoadContent, so the lists above are ready before
            // content loads.
            base.Initialize();
            

        }

        /// <summary>
        /// Recomputes the online flag, then ends play if the profile that left was the one in
        /// control.
        /// </summary>
        void SignedInGamer_SignedOut(object sender, SignedOutEventArgs e)
        {
            doesGamerHaveGold();
            //if the signed out user is the one playing
            if(e.Gamer.PlayerIndex == controllingPlayer)
            {
                // The message is stored on the network helper, and play drops to the splash state.
                networkHelper.Message = "current player signed out";
                state = StateOfGame.splash;
            }
        }

        void SignedInGamer_SignedIn(object sender, SignedInEventArgs e)
        {
            doesGamerHaveGold();
        }


        /// <summary>
        /// Loads audio, sprites, fonts and menu art, and starts the title video.
        /// </summary>
        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
            // The XACT engine has to exist before the wave bank and the sound bank, because both
            // are built from it.
            audioEngine = new AudioEngine("Content\\audio\\allIWant.xgs");
            waveBank = new WaveBank(audioEngine, "Content\\audio\\Wave Bank.xwb");
            soundBank = new SoundBank(audioEngine, "Content\\audio\\Sound Bank.xsb");

            // Initial cues taken so music and midi are not null before startGame replaces them.
            music = soundBank.GetCue("all_i_want");
            midi = soundBank.GetCue("all_i_want_midi");

            // These names are used again by startGame to take fresh cues.
            musicString = "all_i_want";
            midiString = "all_i_want_midi";

            // The player and the level share the same sound bank, so all sound cues come from one
            // bank.
            player = new Player(soundBank);
            level1 = new Level1(soundBank);

            // Four textures go to the player: two sprite sheets and two jump images.
            player.LoadContent(Content.Load<Texture2D>("images/player/2mattspritesheetred138"),
                Content.Load<Texture2D>("images/player/mattjumpred138two"),
                Content.Load<Texture2D>("images/player/philspritesheetred138"),
                Content.Load<Texture2D>("images/player/philjump138"));
            level1.LoadContent(Content);
            font = Content.Load<SpriteFont>("fonts/Kootenay");
            font2 = Content.Load<SpriteFont>("fonts/Font2");
            font3 = Content.Load<SpriteFont>("fonts/Font3");
            font4 = Content.Load<SpriteFont>("fonts/Kootenay2");
            font5 = Content.Load<SpriteFont>("fonts/Font5");
            font6 = Content.Load<SpriteFont>("fonts/Kootenay3");
            titleTex = Content.Load<Texture2D>("images/menus/titlechristmas");
            titleTex2 = Content.Load<Texture2D>("images/menus/titlechristmas2");
            // The title rectangle is 800 pixels tall, taller than the 720-pixel back buffer, so
            // the bottom of the title art runs past the screen.
            titleRect = new Rectangle(0, 0, screenWidth, 800);
            // Header strip across the full width, 164 pixels tall.
            headderRect = new Rectangle(0, 0, screenWidth, 164);
            teamQuavifenTex = Content.Load<Texture2D>("images/menus/aminalteam");
            presentsTex = Content.Load<Texture2D>("images/menus/presents");
            pausedTex = Content.Load<Texture2D>("images/menus/paused");
            howToPlayTex = Content.Load<Texture2D>("images/menus/howtoplay");
            gameOverTex = Content.Load<Texture2D>("images/menus/gameOver");
            hiScoreTex = Content.Load<Texture2D>("images/menus/hiscores");
            congratsTex = Content.Load<Texture2D>("images/menus/congrats");
            titleMenuTex = Content.Load<Texture2D>("images/menus/titlemenu");
            pauseMenuTex = Content.Load<Texture2D>("images/menus/pausemenu");
            pauseScreenTex = Content.Load<Texture2D>("images/menus/pausescreen");
            optionScreenTex = Content.Load<Texture2D>("images/menus/optionscreen");
            optionsMenuTex = Content.Load<Texture2D>("images/menus/optionsmenu");
            creditsTex = Content.Load<Texture2D>("images/menus/credits");
            levelMenuTex = Content.Load<Texture2D>("images/menus/levelselect");
            levelMenuChoiceTex = Content.Load<Texture2D>("images/menus/levelmenuchoicenew");
            congratChoiceTex = Content.Load<Texture2D>("images/menus/congratsmenuchoice");
            speedBoostTex = Content.Load<Texture2D>("images/speedboost");
            threeLevelsTex = Content.Load<Texture2D>("images/3levels");
            completedTex = Content.Load<Texture2D>("images/menus/completed");
            dontForgetSaveTex = Content.Load<Texture2D>("images/forgetsave");
            crackerFrame = Content.Load<Texture2D>("images/menus/cracker-frame");
            yesOrNoTex = Content.Load<Texture2D>("images/menus/yesOrNo");
            scoreTimeComboLivesTex = Content.Load<Texture2D>("images/scoreTimeComboLives");
            titleSafeTex = Content.Load<Texture2D>("images/safe");
            viewLocalScoresText = Content.Load<Texture2D>("images/menus/viewlocalscores");
            viewNetworkScores = Content.Load<Texture2D>("images/menus/viewnetworkscores");
            deleteLastCharTex = Content.Load<Texture2D>("images/menus/deletelastchar");
            titleVideo = Content.Load<Video>("video/am11");
            controlsTex = Content.Load<Texture2D>("images/menus/controls");
            backTex = Content.Load<Texture2D>("images/menus/back");
            // Placed at 850,600 and sized to the back texture, so it depends on backTex loading on
            // the line above.
            backRect = new Rectangle(850, 600, backTex.Width, backTex.Height);
            
            // The title video starts as soon as content is loaded, muted and looping.
            videoplayer.Play(titleVideo);
                videoplayer.IsMuted = true;
                videoplayer.IsLooped = true;

        }

        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Sets someoneHasGold to true if any signed-in profile may join online sessions, and to
        /// false otherwise.
        /// </summary>
        private void doesGamerHaveGold()
        {
            // With no profiles signed in the loop is skipped, so the flag is set to false here.
            if (Gamer.SignedInGamers.Count == 0)
                someoneHasGold = false;

            // Returns at the first profile that is allowed online sessions. For profiles [not
            // allowed, allowed], i=0 is not the last index, then i=1 sets true and returns; for
            // [not allowed, not allowed], i=1 is the last index, so the flag becomes false.
            for (int i = 0; i < Gamer.SignedInGamers.Count; i++)
            {
                if (Gamer.SignedInGamers[i].Privileges.AllowOnlineSessions)
                {
                    someoneHasGold = true;
                    return;
                }
                else
                {
                    if (i == Gamer.SignedInGamers.Count - 1)
                        someoneHasGold = false;
                }
             }
        }
    }
}
