/*
 * Runs one playable stage of a scrolling platform game: it loads the stage textures, lays out snow
 * ledges, collectable bells, background decorations, one enemy and its snowball for whichever
 * Levels value Game1.CurrentLevel holds, and then moves, tests and draws them. LoadContent has to
 * run first, because setupLevel reads texture sizes and then hands over to SwitchLevel, which
 * calls the CreateLevelN, createLevelBlocksN and setupBellsN routines for the current level.
 * Update shifts every scrolling object by the shared integer Game1.scroll, with background pieces
 * moving by fractions of it. checkPlayerLevelCollision applies enemy, snowball, bell, postbox and
 * ledge contact against a Player, and Draw paints the layers back to front. restartLevel moves
 * everything to Y 2000 and places the level again, and the class shares state with Game1 through
 * static fields such as scroll, isHit, screenpos, CurrentLevel and the per-level high scores.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;


namespace norlaVo
{   
    
    /// <summary>
    /// Keeps every stage object in fixed arrays and single fields rather than per-level objects, so
    /// which of the seven layouts is live depends only on what SwitchLevel or resetpositions last
    /// wrote; changing Game1.CurrentLevel without calling one of them leaves the old layout in
    /// place.
    /// </summary>
    class Level1
    {
        /// <summary>
        /// Struct storing details of the elements.
        /// </summary>
        struct StructForSprites
        {
            /// <summary>
            /// A struct, so array elements of ledge and bells must be changed in place through the
            /// index or a ref; editing a copy held in a local leaves the array untouched, which is
            /// why setupSprite takes its sprite by ref.
            /// </summary>
            public Texture2D spriteTexture;
            public Rectangle spriteRect;
            /// <summary>
            /// Read only for bells and the snowball; ledges are drawn whatever this holds. A
            /// freshly created array leaves it false, so bells stay hidden until setupBellsN or
            /// restartLevel sets it true.
            /// </summary>
            public Boolean Visible;
        }
        
        // storing variables
        int noOfSnowBlocks = 200;
        /// <summary>
        /// How many leading ledge entries are scrolled and drawn, set per level in SwitchLevel to
        /// 30 or 31, while noOfSnowBlocks (200) sizes the array; the player and enemy ledge loops
        /// still walk all 200 entries, including parked and empty ones.
        /// </summary>
        int noOfSnowBlocksUsed = 0;
        int numberOfBells = 200;
        /// <summary>
        /// Bounds drawing and the visibility reset in restartLevel, so it has to equal the highest
        /// index the level's setupBellsN fills plus one; the scroll and pickup loops instead use
        /// numberOfBells, the full 200.
        /// </summary>
        int numberOfBellsUsed = 0;
        int countForFramesLights = 0;
        /// <summary>
        /// Calls of updateBells since the last pickup; starting at 80, above the 70 link window,
        /// means the first bell of a run never counts as a link.
        /// </summary>
        int countForLink = 80;
        /// <summary>
        /// Length of the current run of linked pickups; an unlinked pickup sets it back to 0, and
        /// restartLevel zeroes it.
        /// </summary>
        public int countCombos = 0;
        int countForFramesTree = 0;
        /// <summary>
        /// Source X of the current frame in the animated tree sheet, stepped by updateTree1 and
        /// read by drawMattsTree1.
        /// </summary>
        int currentFrameTree = 0;
        int countForFramesBells = 0;
        /// <summary>
        /// Source X offset for a bell animation, stepped back and forth by updateBellsMotion.
        /// </summary>
        int currentFrameBells = 0;
        /// <summary>
        /// Combo target for the 1000 bonus; SwitchLevel sets it one below numberOfBellsUsed in
        /// every level because the first bell cannot be a link. Example, level One: 11 bells each
        /// taken within 69 calls of the previous one give countCombos 10, equal to bellComboNo.
        /// </summary>
        int bellComboNo = 0;

        // struct variables
        StructForSprites[] ledge;
        /// <summary>
        /// One entry per bell slot; only indices below numberOfBellsUsed are drawn, but all 200 are
        /// scrolled and tested when visible.
        /// </summary>
        StructForSprites[] bells;
        /// <summary>
        /// The single snowball the enemy throws; while hidden its rectangle follows the enemy so a
        /// throw starts from the enemy's position.
        /// </summary>
        StructForSprites snowballs;
        /// <summary>
        /// Built in LoadContent after setupLevel; restartLevel reloads it and CreateLevel6 and
        /// CreateLevel7 set its start position.
        /// </summary>
        Enemy chainsawguy1;

        // Teture2Ds
        Texture2D ledgeTexture;
        Texture2D ledgeTextureSingle;
        Texture2D ledgeTextureLeft;
        Texture2D ledgeTextureRight;
        Texture2D snowBackgroundTex;
        Texture2D house1Tex;
        /// <summary>
        /// Sprite sheet read through a 367 × 322 source window whose X comes from
        /// currentFrameLights.
        /// </summary>
        Texture2D lightsTex;
        Texture2D postboxTex;
        Texture2D snowmanhap1Tex;
        Texture2D star;
        Texture2D tree;
        Texture2D bell;
        Texture2D cd;
        Texture2D snowball;
        /// <summary>
        /// Drawn as a fixed 1280 × 150 strip from Y 675, between the background and the gameplay
        /// sprites.
        /// </summary>
        Texture2D blackBarTex;
        
        Texture2D camelTex;
        Texture2D cityTex;
        Texture2D mattsHouseTex;
        Texture2D nativityTex;
        Texture2D santaGirlTex;
        Texture2D sleighTex;
        Texture2D tree1MattTex;
        Texture2D tree2MattTex;
        Texture2D hintTex;
        /// <summary>
        /// One sheet holding two 96 × 164 figures side by side; drawMrSnowman reads the one at
        /// source X 0 and drawMrsSnowman the one at X 96.
        /// </summary>
        Texture2D mrMrsSnowmenTex;
        Texture2D mattsHouse3Tex;
        Texture2D myCottageTex;
        Texture2D thinTreesTex;
        

        // Vector2s
        Vector2 snowBackgroundPos;
        Vector2 lightsPos;
        Vector2 house1Pos;
        /// <summary>
        /// snowBackgroundPos and snowmanhap1Pos are float vectors, so the 0.8 parallax step in
        /// updateBackground keeps its fractions from frame to frame, unlike the integer Rectangle
        /// fields, which lose the fraction on every step.
        /// </summary>
        Vector2 snowmanhap1Pos;
        

        // Rectangles
        Rectangle postbox1Rect;
        /// <summary>
        /// Destination of the lights animation; it moves at the full scroll speed in updateLights,
        /// not by a parallax fraction.
        /// </summary>
        Rectangle lightsRect;
        Rectangle starRect;
        Rectangle treeRect;
        
        /// <summary>
        /// These rectangles start at Y 2000 with the texture's own size, and each CreateLevelN
        /// moves, and sometimes resizes, only the ones its level shows.
        /// </summary>
        Rectangle camelRect;
        Rectangle cityRect;
        Rectangle mattsHouseRect;
        Rectangle nativityRect;
        Rectangle santaGirlRect;
        Rectangle sleighRect;
        Rectangle tree1MattRect;
        Rectangle tree2MattRect;
        Rectangle hintRect;
        /// <summary>
        /// The two snowman rectangles share one texture but keep separate positions, and
        /// updateBackground moves them at different rates, 0.88 and 0.8 of scroll.
        /// </summary>
        Rectangle mrSnowmenRect;
        Rectangle mrsSnowmenRect;
        Rectangle mattsHouse3Rect;
        Rectangle myCottageRect;
        Rectangle thinTreesRect;

        // ints    
        public int hitTimer;
        /// <summary>
        /// Per-level bonus set in SwitchLevel and added unchanged to the score when the postbox is
        /// reached; nothing in this class lowers it.
        /// </summary>
        public int timeLimit;
        private int currentFrameLights;

        // bools
        public bool flagfordidmoveright = false;
        /// <summary>
        /// While true the snowball is shown and moves left each call; it is cleared on enemy
        /// contact, on a snowball hit and when the ball passes X -500.
        /// </summary>
        bool isSnowballInMotion = false;
        /// <summary>
        /// Direction flag for updateBellsMotion's back-and-forth frame stepping.
        /// </summary>
        bool isReverse = false;

        // debug and sound
        public float debug;
        /// <summary>
        /// Cues played from this bank are "chainsaw", "start", "collect" and "end".
        /// </summary>
        SoundBank soundBank;

        // string
        public String gotCombos = "";  
        
        /// <summary>
        /// Create a new level 1
        /// </summary>
        public Level1(SoundBank soundBank)
        {            
            // Only stores the bank; textures, arrays and the enemy do not exist until LoadContent
            // runs.
            this.soundBank = soundBank;
        }

        /// <summary>
        /// Setup details of given sprite.
        /// </summary>
        /// <param name="sprite">Which sprite to setup</param>
        /// <param name="x">X position</param>
        /// <param name="y">y position</param>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        void setupSprite(ref StructForSprites sprite,
            int x, int y, int width, int height)
        {
            // Leaves Visible as it was, which lets the ReSetupBellsN routines put bells back at
            // their start without bringing back ones already collected.
            sprite.spriteRect.Width = width;
            sprite.spriteRect.Height = height;
            sprite.spriteRect.X = x;
            sprite.spriteRect.Y = y;          
        }

        /// <summary>
        /// Setup details of given sprite.
        /// </summary>
        /// <param name="sprite">Which sprite to setup</param>
        /// <param name="x">X position</param>
        /// <param name="y">y position</param>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        /// <param name="visible">Whether or not this sprite is visible</param>
        void setupSprite(ref StructForSprites sprite,
            int x, int y, int width, int height, Boolean visible)
        {
            // Also sets Visible, which the setupBellsN routines use to show every placed bell at
            // the start of a level.
            sprite.spriteRect.Width = width;
            sprite.spriteRect.Height = height;
            sprite.spriteRect.X = x;
            sprite.spriteRect.Y = y;
            sprite.Visible = visible;
        }
    
        /// <summary>
        /// Load all textures.
        /// </summary>
        /// <param name="content">Content manager</param>
        public void LoadContent(ContentManager content)
        {                          
            // Later code sizes rectangles from the postbox, tree and decoration textures, so all
            // of these loads have to complete before setupLevel is called below.
            ledgeTexture = content.Load<Texture2D>("images/thinwall2");
            ledgeTextureSingle = content.Load<Texture2D>("images/100snowwall");
            ledgeTextureLeft = content.Load<Texture2D>("images/50leftsnowwall"); 
            ledgeTextureRight = content.Load<Texture2D>("images/50rightsnowwall");
            snowBackgroundTex = content.Load<Texture2D>("images/snowgroundrepeat");
            house1Tex = content.Load<Texture2D>("images/house1");            
            lightsTex = content.Load<Texture2D>("images/lights");
            snowmanhap1Tex = content.Load<Texture2D>("images/snowmanhap1");
            postboxTex = content.Load<Texture2D>("images/postbox2");
            star = content.Load<Texture2D>("images/star");          
            tree = content.Load<Texture2D>("images/tree4");
            bell = content.Load<Texture2D>("images/bell2");
            cd = content.Load<Texture2D>("images/cd");
            snowball = content.Load<Texture2D>("images/snowball");

            // others
            camelTex = content.Load<Texture2D>("images/camel");
            cityTex = content.Load<Texture2D>("images/city");
            mattsHouseTex = content.Load<Texture2D>("images/mattshouse");
            nativityTex = content.Load<Texture2D>("images/nativity");
            santaGirlTex = content.Load<Texture2D>("images/santagirl");
            sleighTex = content.Load<Texture2D>("images/sleigh2");
            tree1MattTex = content.Load<Texture2D>("images/tree1mat");
            tree2MattTex = content.Load<Texture2D>("images/tree2mat");
            hintTex = content.Load<Texture2D>("images/messages/hint");
            mrMrsSnowmenTex = content.Load<Texture2D>("images/background/mrmrssnowmen");
            mattsHouse3Tex = content.Load<Texture2D>("images/background/mattshouse3");
            myCottageTex = content.Load<Texture2D>("images/background/cottagedone");
            thinTreesTex = content.Load<Texture2D>("images/background/thintrees");

            // setupLevel reads the sizes of the textures loaded above, so it has to come after
            // them; blackBarTex is only read by Draw, so it can be loaded afterwards.
            setupLevel(); // Create the first level.            

            // load enemy, initial position and size
            chainsawguy1 = new Enemy(content, 600, -50, 70, 71);

            // Load black bar level interface
            blackBarTex = content.Load<Texture2D>("images/blackbar");
        }

        /// <summary>
        /// Setup the initial level
        /// </summary>
        public void setupLevel()
        {         
            // Create a new array with enough structs to store our snow blocks
            ledge = new StructForSprites[noOfSnowBlocks];
            bells = new StructForSprites[numberOfBells];

            // default positions, everything is hidden and lives with 0,0 width and height
            snowBackgroundPos = new Vector2(0, 2000);
            house1Pos = new Vector2(650, 2000);
            lightsPos = new Vector2(0, 2000);
            lightsRect = new Rectangle(360, 2000, 250, 220);
            snowmanhap1Pos = new Vector2(220, 2000);
            // The height keeps the texture's aspect ratio at width 70, computed in float before
            // truncating: for a 100 × 200 texture the ratio 2.0 gives 140.
            postbox1Rect = new Rectangle(850, 2000, 70, (int)((float)postboxTex.Height / postboxTex.Width * 70));
            starRect = new Rectangle(0, 2000, 140, 140);
            treeRect = new Rectangle(50, 2000, 200, (int)((float)tree.Height / tree.Width * 200));           
            
            // Decorations start at their texture's natural size; some CreateLevelN routines scale
            // them down by overwriting Width and Height.
            camelRect = new Rectangle(0, 2000, camelTex.Width, camelTex.Height);
            cityRect = new Rectangle(0, 2000, cityTex.Width, cityTex.Height);
            mattsHouseRect = new Rectangle(0, 2000, mattsHouseTex.Width, mattsHouseTex.Height);
            nativityRect = new Rectangle(0, 2000, nativityTex.Width, nativityTex.Height);
            santaGirlRect = new Rectangle(0, 2000, santaGirlTex.Width, santaGirlTex.Height);
            sleighRect = new Rectangle(0, 2000, sleighTex.Width, sleighTex.Height);
            tree1MattRect = new Rectangle(0, 2000, tree1MattTex.Width, tree1MattTex.Height);
            tree2MattRect = new Rectangle(0, 2000, tree2MattTex.Width, tree2MattTex.Height);
            hintRect = new Rectangle(0, 2000, hintTex.Width, hintTex.Height);
            mrSnowmenRect = new Rectangle(0, 2000, mrMrsSnowmenTex.Width, mrMrsSnowmenTex.Height);
            mrsSnowmenRect = new Rectangle(0, 2000, mrMrsSnowmenTex.Width, mrMrsSnowmenTex.Height);
            mattsHouse3Rect = new Rectangle(0, 2000, mattsHouse3Tex.Width, mattsHouse3Tex.Height);
            myCottageRect = new Rectangle(0, 2000, myCottageTex.Width, myCottageTex.Height);
            thinTreesRect = new Rectangle(0, 2000, thinTreesTex.Width, thinTreesTex.Height);

            // Runs after every object is parked, so the level it builds does not inherit positions
            // from another level.
            SwitchLevel();

            // The snowball starts hidden at (200, 200), 20 × 20; the next
            // checkPlayerLevelCollision moves it onto the enemy.
            snowballs.spriteTexture = snowball;
            setupSprite(ref snowballs, 200, 200, 20, 20, false);

            // Zeroing the shared scroll means nothing moves until other code sets Game1.scroll
            // again.
            Game1.scroll = 0;
        }

        /// <summary>
        /// Sets up the various levels of the game.
        /// </summary>
        public void SwitchLevel()
        {
            // Store how many ledges we have used on this level
            switch (Game1.CurrentLevel)
            {
                // Each case stores the level's old high score, timeLimit bonus, combo target and
                // used counts before building, because drawLedges, drawBells and restartLevel read
                // those counts; a CurrentLevel value matching no case changes nothing here.
                case Levels.One:
                    // Copies the stored best score for this level into Game1.oldHiScore.
                    Game1.oldHiScore = Game1.hiScore1;
                    // Level One's 1475 is added to the score unchanged when the postbox is
                    // reached.
                    timeLimit = 1475;
                    // One less than the 11 bells placed for this level.
                    bellComboNo = 10;
                    noOfSnowBlocksUsed = 30;
                    numberOfBellsUsed = 11;
                    CreateLevel1();
                    createLevelBlocks1();
                    setupBells1();
                    break;

                case Levels.Two:
                    Game1.oldHiScore = Game1.hiScore2;
                    timeLimit = 2075;
                    bellComboNo = 12;
                    noOfSnowBlocksUsed = 30;
                    numberOfBellsUsed = 13;
                    CreateLevel2();
                    createLevelBlocks2();
                    setupBells2();
                    break;

                case Levels.Three:
                    Game1.oldHiScore = Game1.hiScore3;
                    timeLimit = 1475;
                    bellComboNo = 21;
                    noOfSnowBlocksUsed = 30;
                    numberOfBellsUsed = 22;
                    CreateLevel3();
                    createLevelBlocks3();
                    setupBells3();
                    break;

                case Levels.Four:
                    Game1.oldHiScore = Game1.hiScore4;
                    timeLimit = 1675;
                    bellComboNo = 22;
                    noOfSnowBlocksUsed = 30;
                    numberOfBellsUsed = 23;
                    CreateLevel4();
                    createLevelBlocks4();
                    setupBells4();
                    break;

                // Levels Five to Seven draw 31 ledge entries instead of 30.
                case Levels.Five:
                    Game1.oldHiScore = Game1.hiScore5;
                    timeLimit = 1675;
                    bellComboNo = 26;
                    noOfSnowBlocksUsed = 31;
                    numberOfBellsUsed = 27;
                    CreateLevel5();
                    createLevelBlocks5();
                    setupBells5();
                    break;

                case Levels.Six:
                    Game1.oldHiScore = Game1.hiScore6;
                    timeLimit = 2075;
                    bellComboNo = 25;
                    noOfSnowBlocksUsed = 31;
                    numberOfBellsUsed = 26;
                    CreateLevel6();
                    createLevelBlocks6();
                    setupBells6();
                    break;

                case Levels.Seven:
                    Game1.oldHiScore = Game1.hiScore7;
                    timeLimit = 2075;
                    bellComboNo = 33;
                    noOfSnowBlocksUsed = 31;
                    numberOfBellsUsed = 34;
                    CreateLevel7();
                    createLevelBlocks7();
                    setupBells7();
                    break;
            }
        }
        /// <summary>
        /// Hides everything. Sets all sprites to invisible
        /// </summary>
        private void HideEverything()
        {
            // default positions, everything is hidden and lives with 0,0 width and height
            snowBackgroundPos = new Vector2(0, 2000);
            house1Pos = new Vector2(650, 2000);
            lightsPos = new Vector2(0, 2000);
            lightsRect = new Rectangle(360, 2000, 250, 220);
            snowmanhap1Pos = new Vector2(220, 2000);
            postbox1Rect = new Rectangle(850, 2000, 70, (int)((float)postboxTex.Height / postboxTex.Width * 70));
            starRect = new Rectangle(0, 2000, 140, 140);
            treeRect = new Rectangle(50, 2000, 200, (int)((float)tree.Height / tree.Width * 200));           
            
            camelRect = new Rectangle(0, 2000, camelTex.Width, camelTex.Height);
            cityRect = new Rectangle(0, 2000, cityTex.Width, cityTex.Height);
            mattsHouseRect = new Rectangle(0, 2000, mattsHouseTex.Width, mattsHouseTex.Height);
            nativityRect = new Rectangle(0, 2000, nativityTex.Width, nativityTex.Height);
            santaGirlRect = new Rectangle(0, 2000, santaGirlTex.Width, santaGirlTex.Height);
            sleighRect = new Rectangle(0, 2000, sleighTex.Width, sleighTex.Height);
            tree1MattRect = new Rectangle(0, 2000, tree1MattTex.Width, tree1MattTex.Height);
            tree2MattRect = new Rectangle(0, 2000, tree2MattTex.Width, tree2MattTex.Height);
            hintRect = new Rectangle(0, 2000, hintTex.Width, hintTex.Height);
            mrSnowmenRect = new Rectangle(0, 2000, mrMrsSnowmenTex.Width, mrMrsSnowmenTex.Height);
            mrsSnowmenRect = new Rectangle(0, 2000, mrMrsSnowmenTex.Width, mrMrsSnowmenTex.Height);
            mattsHouse3Rect = new Rectangle(0, 2000, mattsHouse3Tex.Width, mattsHouse3Tex.Height);
            myCottageRect = new Rectangle(0, 2000, myCottageTex.Width, myCottageTex.Height);
            thinTreesRect = new Rectangle(0, 2000, thinTreesTex.Width, thinTreesTex.Height);          

            // Only the first 40 entries are reset, which covers every index any level fills or
            // draws (at most 31 ledges and 34 bells); each gets zero width and height at (0,
            // 2000), so nothing of it is drawn.
            for (int i = 0; i < 40; i++)
            {
                ledge[i].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[i], 0, 2000, 0, 0);
            }

            // Visible is left as it was here; restartLevel sets it again after SwitchLevel.
            for (int i = 0; i < 40; i++)
            {
                bells[i].spriteTexture = bell;
                setupSprite(ref bells[i], 0, 2000, 0, 0);
            }

            // Same hidden snowball start as in setupLevel, at (200, 200) with Visible false.
            snowballs.spriteTexture = snowball;
            setupSprite(ref snowballs, 200, 200, 20, 20, false);

            Game1.scroll = 0;
        }

        /// <summary>
        /// Restarts the current level. Call the switch level method
        /// </summary>
        public void restartLevel()
        {
            // The order matters: parking first clears decorations another level may have moved,
            // SwitchLevel then places this level and marks its bells visible, and resetpositions
            // places everything again while clearing Game1.screenpos.
            HideEverything();
            // The enemy is reloaded before SwitchLevel, so the start X and Y that CreateLevel6 and
            // CreateLevel7 write come last for those levels.
            chainsawguy1.reloadEnemy();
            SwitchLevel();
            resetpositions();

            // Makes every used bell visible again, including any the ReSetupBellsN pass left
            // hidden.
            for (int j = 0; j < numberOfBellsUsed; j++)
            {
                bells[j].Visible = true;
            }

            // Setting countForLink back to 80 stops the first pickup after a restart from counting
            // as a link, and clearing gotCombos removes any earlier bonus message.
            countCombos = 0;
            countForLink = 80;
            gotCombos = "";
            Game1.scroll = 0;           
        }

        /**
         * Resets the position of everything
         * **/
        public void resetpositions()
        {
            if (flagfordidmoveright)
                Game1.screenpos += 0f;

            // Rebuilds the current layout using ReSetupBellsN instead of setupBellsN, so each bell
            // returns to its start but keeps its Visible value; the counts and timeLimit set by
            // SwitchLevel are not touched.
            switch (Game1.CurrentLevel)
            {
                case Levels.One:
                    CreateLevel1();
                    createLevelBlocks1();
                    ReSetupBells1();
                    break;
                case Levels.Two:
                    CreateLevel2();
                    createLevelBlocks2();
                    ReSetupBells2();
                    break;
                case Levels.Three:
                    CreateLevel3();
                    createLevelBlocks3();
                    ReSetupBells3();
                    break;
                case Levels.Four:
                    CreateLevel4();
                    createLevelBlocks4();
                    ReSetupBells4();
                    break;
                case Levels.Five:
                    CreateLevel5();
                    createLevelBlocks5();
                    ReSetupBells5();
                    break;
                case Levels.Six:
                    CreateLevel6();
                    createLevelBlocks6();
                    ReSetupBells6();
                    break;
                case Levels.Seven:
                    CreateLevel7();
                    createLevelBlocks7();
                    ReSetupBells7();
                    break;
            }
                        
            // debug takes the negated screen position before it is zeroed: a screenpos of 350
            // lowers debug by 350.
            debug -= Game1.screenpos;
            Game1.screenpos = 0;
            flagfordidmoveright = false;
        }

        /// <summary>
        /// Takes state by ref so that touching the postbox can switch the caller to
        /// StateOfGame.congrats. The steps run in a fixed order on every call: the hit timer, enemy
        /// contact, the end of a hit, snowball tracking and throwing, snowball contact, the
        /// postbox, bell pickups, and last the ledge falling test.
        /// </summary>
        public void checkPlayerLevelCollision(GameTime gameTime, Player player, ref StateOfGame state)
        {
            // PLAYER COLLIDING WITH ENEMY --------------------
            if (Game1.isHit == true)
            {
                // Incremented before the contact test, so on the first frame of contact hitTimer
                // is still 0 and the hit begins; from the next call it is at least 1, and neither
                // the hit start nor the chainsaw cue repeats.
                hitTimer++;
            }
            // The enemy turns toward the player: left is set true when the player's left edge is
            // left of the enemy's, which makes checkEnemyLedgeCollision patrol it at X speed -1
            // once the hit ends.
            if (intersectsWithEnemy(player.PlayerRect, chainsawguy1.chainsawEnemyRect, player) == true)
            {
                if (player.playerRect.Left < chainsawguy1.chainsawEnemyRect.Left)
                {
                    chainsawguy1.left = true;
                }
                else { chainsawguy1.left = false; }

                if (hitTimer < 1) { Game1.isHit = true; }// players node to stop first

                // On every frame of contact, not only the first, the snowball stops, both speeds
                // and Game1.scroll drop to zero and the jump flags are cleared.
                isSnowballInMotion = false;

                chainsawguy1.chainsawEnemySpeed.X = 0;
                chainsawguy1.chainsawEnemySpeed.Y = 0;
                player.speed.X = 0;
                player.speed.Y = 0;

                Game1.scroll = 0;
                
                player.isFalling = false;
                player.isJumping = false;
                player.canJump = false;
                // play sound as it starts
                if (Game1.isHit == true && hitTimer < 1)
                {
                    // The cue plays only on the frame the hit starts, when hitTimer is still 0.
                    soundBank.GetCue("chainsaw").Play();
                }
            }            

            // no longer colliding with chainsaw thing, and timer reached , back to normal.
            if (Game1.isHit == true && hitTimer > 200)
            {
                // Reached on the 201st call after the hit began (hitTimer 0 on the first frame,
                // 201 here), whether or not the player still touches the enemy. It costs one life
                // and 200 points, calls player.Respawn, restarts the enemy at speed (1, 1) and
                // clears the hit.
                soundBank.GetCue("start").Play();
                player.lives--;
                player.score -= 200;
                player.Respawn(this);
                chainsawguy1.chainsawEnemySpeed.X = 1f;
                chainsawguy1.chainsawEnemySpeed.Y = 1f;
                hitTimer = 0;
                Game1.isHit = false;

                // Levels Four to Seven resume scrolling at the player's initial X speed; in levels
                // One to Three scroll stays at the 0 set during contact.
                if (Game1.CurrentLevel != Levels.One && Game1.CurrentLevel != Levels.Two && Game1.CurrentLevel != Levels.Three)
                    Game1.scroll = player.PlayerInitialSpeedX;// to start scrolling

                // A snowball still on screen when the hit ends is set moving again.
                if (snowballs.Visible == true)// player hit by snowman, make another one to come,
                    isSnowballInMotion = true;
            }

            // A hidden snowball rides 20 px right of and 25 px below the enemy's top-left corner,
            // so a throw starts from there.
            if (snowballs.Visible == false)// follows chain saw guy
            {
                snowballs.spriteRect.X = chainsawguy1.chainsawEnemyRect.X + 20;
                snowballs.spriteRect.Y = chainsawguy1.chainsawEnemyRect.Y + 25;
            }

            //Throw snowash if in range, if alive
            if (player.playerRect.X < (chainsawguy1.chainsawEnemyRect.X - 20) && player.playerRect.Y < (chainsawguy1.chainsawEnemyRect.Y + 200) && Game1.isHit == false)
            {
                // This range test runs on every call, so after a thrown ball resets past X -500 it
                // is thrown again while the player stays left of the enemy's X minus 20 and above
                // its Y plus 200, and no hit is in progress. Example: an enemy at (1800, 120)
                // throws while the player's X is below 1780 and Y below 320.
                isSnowballInMotion = true;// only gets thrown once.
            }

            if (isSnowballInMotion == true)//follows the chain saw guy
            {
                snowballs.Visible = true;
                // X -= 2 - scroll moves the ball 2 px left of the scrolling world on each call:
                // with scroll -3 its X drops by 5, with scroll 0 by 2.
                snowballs.spriteRect.X -= 2 - Game1.scroll;                
            }

            // Past X -500 the ball goes back to the enemy's X and is hidden; on the next call the
            // hidden-ball step moves it to the enemy offset again.
            if (snowballs.spriteRect.X < -500)
            {
                snowballs.spriteRect.X = chainsawguy1.chainsawEnemyRect.X;
                snowballs.Visible = false;
                isSnowballInMotion = false;
            }

            // A snowball hit applies at once, with no 200-call wait; enemy X speed is set to 1 but
            // its Y speed is not changed here.
            if (snowballs.Visible == true)
            {
                // snowman collision with player                
                if (intersectsWithSnowball(player.PlayerRect, snowballs.spriteRect) == true)
                {
                   // if player is not dead, 
                    if (Game1.isHit == false)
                    {
                        soundBank.GetCue("start").Play();
                        player.lives--;
                        player.score -= 200;
                        player.Respawn(this);
                        chainsawguy1.chainsawEnemySpeed.X = 1f;
                        hitTimer = 0;
                        Game1.isHit = false;
                        isSnowballInMotion = false;
                        snowballs.spriteRect.X = chainsawguy1.chainsawEnemyRect.X + 20;
                        snowballs.Visible = false;
                    }
                }
            }

            // postbox intersecting with player
            if (intersectsWithPostbox(player.playerRect, postbox1Rect, player) == true)
            {
                // Touching the postbox plays "end", switches state to congrats, adds 1000 only
                // when countCombos equals bellComboNo exactly, and always adds timeLimit. Example,
                // level Two with all 12 links: 1000 + 2075 = 3075 points.
                soundBank.GetCue("end").Play();
                state = StateOfGame.congrats;
                // bonuses
                if (countCombos == bellComboNo)
                {
                    player.score += 1000;
                    gotCombos = "well done, you linked all bells: bonus = 1000";
                }
                player.score += timeLimit;
            }

            // Bell pickups run after the postbox test, so a bell taken on the same frame is not
            // counted toward that frame's bonus.
            updateBells(player);

            // Collision centre with ledge
            for (int i = 0; i < noOfSnowBlocks; i++)
            {
                // Walks all 200 entries, parked and empty ones included, and only ever sets
                // isFalling to true, never false; any entry that player.intersectsWith reports no
                // contact with is enough while the player is not jumping.
                if (player.intersectsWith(player.PlayerRect, ledge[i].spriteRect) == false)
                {
                    if (!player.isJumping)
                    {
                        player.isFalling = true;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the chain saw guy enemy colliding with snow
        /// </summary>
        public void checkEnemyLedgeCollision()
        {
            // Every pass writes the enemy's Y speed, so the value left after the loop comes from
            // index 199; what puts the enemy on a ledge is the Y snap inside intersectsWithLedge.
            for (int i = 0; i < noOfSnowBlocks; i++)
            {

                // follows the snow ledges
                if (intersectsWithLedge(chainsawguy1.chainsawEnemyRect, ledge[i].spriteRect) == true)
                {
                    if (!Game1.isHit)
                    {
                        // When no hit is in progress, X speed follows the enemy's left flag: -1
                        // when it is true and +1 otherwise; checkPlayerLevelCollision sets that
                        // flag on contact.
                        if (chainsawguy1.left)//patrol left and right
                            chainsawguy1.chainsawEnemySpeed.X = -1;
                        else chainsawguy1.chainsawEnemySpeed.X = 1;
                    }
                    
                    chainsawguy1.chainsawEnemySpeed.Y = 0;
                }
                else// on air
                    chainsawguy1.chainsawEnemySpeed.Y = 1;
            }

            // During a hit the enemy is stopped completely, overriding any speed the loop set.
            if (Game1.isHit)//stop moving to left n right
                chainsawguy1.chainsawEnemySpeed = new Vector2(0, 0);
        }

        /// <summary>
        /// Checks the bottom sides of the chainsaw enemy with the snow
        /// </summary>
        /// <param name="r1"></param>
        /// <param name="r2"></param>
        /// <returns></returns>
        public bool intersectsWithLedge(Rectangle r1, Rectangle r2)
        {
            // The horizontal overlap test is strict: edges that only touch, r1.Right equal to
            // r2.Left, do not count.
            if (r1.Left < r2.Right && r1.Right > r2.Left)
            {
                // A gap of up to 3 px either way between the enemy's bottom and the ledge top
                // counts as standing on it, and Y is snapped so the bottom sits 2 px below the
                // top. Example: ledge top 635, height 71: Y becomes 566 and the bottom 637, a gap
                // of -2 that stays inside the window next frame. The snap writes to chainsawguy1
                // whatever r1 was passed.
                if (r2.Top - r1.Bottom <= 3 && r2.Top - r1.Bottom >= -3)
                {
                    //moving downwards carry on, snap to top so as not to stagger
                    chainsawguy1.chainsawEnemyRect.Y = (r2.Top - chainsawguy1.chainsawEnemyRect.Height) + 2;
                    return true;
                }
                else// can be a bit higher than ledge
                {
                    // Overlapping sideways but more than 3 px from the ledge top: Y speed becomes
                    // 0 when no hit is in progress, holding the enemy at its height, and 1 during
                    // a hit.
                    if (!Game1.isHit) chainsawguy1.chainsawEnemySpeed.Y = 0;
                    else chainsawguy1.chainsawEnemySpeed.Y = 1;// made to fall down
                    
                }
            }
            return false;
        }

        /// <summary>
        /// Checks whether or not player collides with the chain saw enemy
        /// </summary>
        /// <param name="r1"></param>
        /// <param name="r2"></param>
        /// <param name="player"></param>
        /// <returns></returns>
        public bool intersectsWithEnemy(Rectangle r1, Rectangle r2, Player player)
        {
            // The player's box shrinks by 22 px on each side when player.left is true and by 25
            // otherwise, by 30 at the top and 40 at the bottom, and the enemy's box shrinks by 10
            // on each side. Example: a player at X 100, 80 wide, facing right spans 125 to 155, so
            // an enemy at X 150 (inner left 160) is not hit.
            int playerOffsetX;// if player left or right
            if (player.left)
                playerOffsetX = 22;
            else playerOffsetX = 25;
           
            // The comparisons are inclusive, so inner boxes that only touch count as a hit.
            if (r2.Left +10 <= r1.Right - playerOffsetX &&
                r2.Right -10 >= r1.Left + playerOffsetX &&
                r2.Top <= r1.Bottom - 40 &&
                r2.Bottom >= r1.Top + 30)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks postbox intersecting with player.
        /// </summary>
        /// <param name="r1"></param>
        /// <param name="r2"></param>
        /// <param name="player"></param>
        /// <returns></returns>
        public bool intersectsWithPostbox(Rectangle r1, Rectangle r2, Player player)
        {
            // Same side insets as intersectsWithEnemy: 22 px when the player faces left and 25
            // otherwise.
            int playerOffsetX;// if player left or right
            if (player.left)
                playerOffsetX = 22;
            else playerOffsetX = 25;

            // Vertically the player's box loses 80 px at both top and bottom, so the postbox must
            // reach 80 px above the player's bottom and 80 px below the player's top.
            if (r2.Left + 10 <= r1.Right - playerOffsetX &&
                r2.Right - 10 >= r1.Left + playerOffsetX &&
                r2.Top <= r1.Bottom - 80 &&
                r2.Bottom >= r1.Top + 80)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks player links with bell.
        /// </summary>
        /// <param name="r1"></param>
        /// <param name="r2"></param>
        /// <returns></returns>
        public bool intersectsWithBell(Rectangle r1, Rectangle r2)
        {
            //bells are scrolling and the player, needs playeroffset on the right.
            int playerOffsetX = 20;
            // Only the bell's left edge moves in, by 4 px; the player's box loses 20 px on each
            // side, 5 at the top and 15 at the bottom. Example: a player at X 100, 80 wide, spans
            // 120 to 160; a 30 px bell at X 150 spans 154 to 180 and overlaps, since 154 ≤ 160 and
            // 180 ≥ 120.
            if (r2.Left + 4 <= r1.Right - playerOffsetX &&
                r2.Right >= r1.Left + playerOffsetX &&
                r2.Top <= r1.Bottom - 15 &&
                r2.Bottom >= r1.Top + 5)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks snowball collides with player.
        /// </summary>
        /// <param name="r1"></param>
        /// <param name="r2"></param>
        /// <returns></returns>
        public bool intersectsWithSnowball(Rectangle r1, Rectangle r2)
        {
            //bells are scrolling and the player, needs playeroffset on the right.
            int playerOffsetX = 20;
            // For the 20 px snowball, an inset of 10 on each side leaves a zero-width line at its
            // centre (X 200 gives 210 to 210); the player's box loses 20 px on each side, 19 at
            // the top and 20 at the bottom.
            if (r2.Left + 10 <= r1.Right - playerOffsetX &&
                r2.Right - 10 >= r1.Left + playerOffsetX &&
                r2.Top <= r1.Bottom - 20 &&
                r2.Bottom >= r1.Top + 19)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Updates all sprites which scroll
        /// </summary>
        public void Update()
        {
            // Ledges, bells and the postbox move by Game1.scroll first, so the enemy ledge test
            // below sees this frame's ledge positions; the enemy itself is shifted only after that
            // test.
            updateLedge();
            updateBellsMove();
            postbox1Rect.X += Game1.scroll;
            
            checkEnemyLedgeCollision();            

            // The enemy takes the full scroll before its own Update applies its speed.
            chainsawguy1.chainsawEnemyRect.X += Game1.scroll;                        
            chainsawguy1.Update();

            // The lights both animate and scroll in this call, while the tree call only steps its
            // animation frame; the tree rectangles are moved in updateBackground.
            updateLights();
            updateTree1();

            // Parallax is applied last, after all full-speed movement.
            updateBackground();            
        } 

        private void updateBellsMove()
        {
            // Moves all 200 entries, hidden and collected bells included, while updateLedge moves
            // only the used ledges.
            for (int i = 0; i < numberOfBells; i++)
            {
                bells[i].spriteRect.X += Game1.scroll;
            }
        }

        /// <summary>
        /// Updates the ledges.
        /// </summary>
        private void updateLedge()
        {
            // Only the used ledges scroll; entries at or above noOfSnowBlocksUsed stay where they
            // were.
            for (int i = 0; i < noOfSnowBlocksUsed; i++)
            {
                ledge[i].spriteRect.X += Game1.scroll;
            }
        }

        private void updateBells(Player player)
        {
            // Incremented before the test, once per checkPlayerLevelCollision call.
            countForLink++;

            for (int i = 0; i < numberOfBells; i++)
            {               

                // Hidden bells are skipped, so a collected bell cannot be taken again even though
                // its rectangle keeps scrolling.
                if (bells[i].Visible == true)// intersectswith takes already steeped on values. must run on visible only
                {
                    if (intersectsWithBell(player.playerRect, bells[i].spriteRect))
                    {
                        // linked
                        bells[i].Visible = false;
                        player.score += 50;
                        // A pickup links when it comes at most 69 calls after the previous one:
                        // countForLink is set to 0 on a pickup and reaches 69 on the 69th call
                        // after it, which still passes the test. A linked bell is worth 125 in
                        // total; an unlinked one gives 50 and sets countCombos back to 0.
                        if (countForLink < 70)
                        {
                            player.score += 75;
                            countCombos++;
                        }
                        else
                            countCombos = 0;

                        soundBank.GetCue("collect").Play();       

                        countForLink = 0;
                        // At most one bell is taken per call, even if the player overlaps two.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Updates lights
        /// </summary>
        private void updateLights()
        {
            // The frame advances every 18 calls, when the counter passes 17. Offsets run 0, 367,
            // 734, 1101, and the next step, 1468, is at least 1463 so it wraps to 0, giving a
            // four-frame loop.
            countForFramesLights += 1;
            if (countForFramesLights > 17)
            {
                countForFramesLights = 0;
                currentFrameLights += 367;
                if (currentFrameLights >= 1463) { currentFrameLights = 0; }
            }
            lightsRect.X += Game1.scroll;
        }

        private void updateTree1()
        {
            // Offsets run 0, 355, 710, and then 1065 reaches 1048 and wraps to 0: three frames,
            // each held for 18 calls.
            countForFramesTree += 1;
            if (countForFramesTree > 17)
            {
                countForFramesTree = 0;
                currentFrameTree += 355;
                if (currentFrameTree >= 1048) { currentFrameTree = 0; }
            }
        }

        private void updateBellsMotion()
        {
            // Steps back and forth every 15 calls: 0, 194, 388, then 582 reaches 577, so the
            // offset becomes 194 and isReverse makes the next step go down to 0, giving 0, 194,
            // 388, 194, 0, 194, and so on.
            countForFramesBells += 1;
            if (countForFramesBells > 14)
            {
                countForFramesBells = 0;
                if (isReverse == true)
                {
                    currentFrameBells -= 194;
                    isReverse = false;
                }
                else 
                    currentFrameBells += 194;

                if (currentFrameBells >= 577) 
                { 
                    currentFrameBells = 194;  
                    isReverse = true;
                }
            }
        }

        /// <summary>
        /// Draws everything in the game.
        /// </summary>
        /// <param name="spriteBatch"></param>
        public void Draw(SpriteBatch spriteBatch)
        {
            //layer 0 closest to background
            drawCity(spriteBatch);
            // The city and cottage are drawn first so that every later layer covers them, and the
            // black bar later covers anything that reaches below Y 675.
            drawMyCottage(spriteBatch);

            //layer 1
            DrawBackGround1(spriteBatch);
            drawCamel(spriteBatch);
            drawNativity(spriteBatch);
            drawMattsHouse(spriteBatch);
            drawMattsTree1(spriteBatch);
            drawMattsTree2(spriteBatch);
            drawSantaGirl(spriteBatch);
            drawSleigh(spriteBatch);
            drawMrSnowman(spriteBatch);
            drawMrsSnowman(spriteBatch);
            drawHint(spriteBatch);
            drawMattsHouse3(spriteBatch);
            drawThinTrees(spriteBatch);

            //Black bar at bottom of the screen for level interface
            //draws after background but before player, enemies.
            spriteBatch.Draw(blackBarTex, new Rectangle(0, 675, 1280, 150), Color.White);

            // layer 2

            drawLedges(spriteBatch);
            drawBells(spriteBatch);          
            drawSnowballs(spriteBatch);
            // The enemy comes last and covers ledges, bells and the snowball; the player is not
            // drawn by this class.
            chainsawguy1.Draw(spriteBatch);
        }

        /// <summary>
        /// Draws all the sprites in the background layer 1. 
        /// Sprites in the background which scroll at different speed to foregound.
        /// </summary>
        /// <param name="spriteBatch">SpriteBatch</param>
        private void DrawBackGround1(SpriteBatch spriteBatch)
        {
            // Six copies of the ground tile at 1024 px steps from snowBackgroundPos.X, the last
            // starting 5120 px along; that X moves by 0.8 of scroll in updateBackground.
            spriteBatch.Draw(snowBackgroundTex, new Rectangle((int)snowBackgroundPos.X,
                            (int)snowBackgroundPos.Y, snowBackgroundTex.Width, snowBackgroundTex.Height), Color.White);

            spriteBatch.Draw(snowBackgroundTex, new Rectangle((int)snowBackgroundPos.X + 1024,
                            (int)snowBackgroundPos.Y, snowBackgroundTex.Width, snowBackgroundTex.Height), Color.White);


            spriteBatch.Draw(snowBackgroundTex, new Rectangle((int)snowBackgroundPos.X + 2048,
                                        (int)snowBackgroundPos.Y, snowBackgroundTex.Width, snowBackgroundTex.Height), Color.White);

            spriteBatch.Draw(snowBackgroundTex, new Rectangle((int)snowBackgroundPos.X + 3072,
                                       (int)snowBackgroundPos.Y, snowBackgroundTex.Width, snowBackgroundTex.Height), Color.White);

            spriteBatch.Draw(snowBackgroundTex, new Rectangle((int)snowBackgroundPos.X + 4096,
                                        (int)snowBackgroundPos.Y, snowBackgroundTex.Width, snowBackgroundTex.Height), Color.White);

            spriteBatch.Draw(snowBackgroundTex, new Rectangle((int)snowBackgroundPos.X + 5120,
                                        (int)snowBackgroundPos.Y, snowBackgroundTex.Width, snowBackgroundTex.Height), Color.White);


            // The lights sit between the ground tiles and the house, so the house covers them
            // where they overlap.
            drawLights(spriteBatch);

            // Buildings
            spriteBatch.Draw(house1Tex, new Rectangle((int)house1Pos.X + Game1.scroll,//wont scroll here the size of the background
                                    (int)house1Pos.Y, house1Tex.Width, house1Tex.Height), Color.White);

            // Characters
            spriteBatch.Draw(snowmanhap1Tex, new Rectangle((int)snowmanhap1Pos.X,
                                    (int)snowmanhap1Pos.Y, snowmanhap1Tex.Width, snowmanhap1Tex.Height), Color.White);
            
            // The house is offset only by this frame's Game1.scroll, which does not build up,
            // while postbox1Rect and treeRect keep the X that Update moved them to; starRect is
            // never moved by scroll in this class.
            spriteBatch.Draw(postboxTex, postbox1Rect, Color.White);
            spriteBatch.Draw(tree, treeRect, Color.White);
            spriteBatch.Draw(star, starRect, Color.White);
        }

        private void drawLedges(SpriteBatch spriteBatch)
        {
            // Every used entry is drawn whatever its Visible value.
            for (int i = 0; i < noOfSnowBlocksUsed; i++)
            {
                spriteBatch.Draw(ledge[i].spriteTexture, ledge[i].spriteRect, Color.White);                
            }
        }

        private void drawLights(SpriteBatch spriteBatch)
        {
            // The source window's X picks one of the four frames stepped by updateLights; the
            // sheet frame is scaled into lightsRect's 250 × 220.
            spriteBatch.Draw(lightsTex, lightsRect, new Rectangle(currentFrameLights, 0, 367, 322), Color.White);
        }

        private void drawBells(SpriteBatch spriteBatch)
        {
            // Only used, visible bells are drawn; collected ones stay in the array but hidden.
            for (int i = 0; i < numberOfBellsUsed; i++)
            {
                if (bells[i].Visible == true)
                {
                    spriteBatch.Draw(bells[i].spriteTexture, bells[i].spriteRect, Color.White);                   
                }
            }
        }

        private void drawSnowballs(SpriteBatch spriteBatch)
        {
            // Drawn only while visible, which covers the time it is thrown until it passes X -500
            // or hits the player.
            if (snowballs.Visible == true)
            spriteBatch.Draw(snowball, snowballs.spriteRect,  Color.White);
        }


        private void drawCamel(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(camelTex, camelRect, Color.White);
        }

        private void drawNativity(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(nativityTex, nativityRect, Color.White);
        }

        private void drawMattsHouse(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(mattsHouseTex, mattsHouseRect, Color.White);
        }

        private void drawMattsTree1(SpriteBatch spriteBatch)
        {
            // A 351 × 477 source window at currentFrameTree picks one of three frames, scaled to
            // whatever size the current level gave the rectangle.
            spriteBatch.Draw(tree1MattTex, tree1MattRect, new Rectangle(currentFrameTree, 0, 351, 477), Color.White);
        }

        private void drawMrSnowman(SpriteBatch spriteBatch)
        {
            // Only the position comes from mrSnowmenRect; the size is always 96 × 164 from the
            // left half of the sheet.
            spriteBatch.Draw(mrMrsSnowmenTex,
                new Rectangle(mrSnowmenRect.X, mrSnowmenRect.Y, 96, 164),
                new Rectangle(0, 0, 96, 164),
                Color.White);
        }

        private void drawMrsSnowman(SpriteBatch spriteBatch)
        {
            // Same fixed size, taken from the right half of the sheet at source X 96.
            spriteBatch.Draw(mrMrsSnowmenTex,
                new Rectangle(mrsSnowmenRect.X, mrsSnowmenRect.Y, 96, 164),
                new Rectangle(96, 0, 96, 164),
                Color.White);
        }

        private void drawHint(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(hintTex, hintRect, Color.White);
        }

        private void drawMyCottage(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(myCottageTex, myCottageRect, Color.White);
        }

        private void drawMattsHouse3(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(mattsHouse3Tex, mattsHouse3Rect, Color.White);
        }

        private void drawThinTrees(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(thinTreesTex, thinTreesRect, Color.White);
        }

        private void drawMattsTree2(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(tree2MattTex, tree2MattRect, Color.White);
        }

        private void drawSantaGirl(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(santaGirlTex, santaGirlRect, Color.White);
        }

        private void drawSleigh(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(sleighTex, sleighRect, Color.White);
        }

        private void drawCity(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(cityTex, cityRect, Color.White);
            // A second copy of the city 1688 px to the right of the first, moving with it at half
            // the scroll speed.
            spriteBatch.Draw(cityTex, new Rectangle(cityRect.X + 1688, cityRect.Y, cityRect.Width, cityRect.Height), Color.White);
        }

        /// <summary>
        /// Background sprites scrolling at different speed
        /// </summary>
        private void updateBackground()
        {
            // source speed of background
            snowBackgroundPos.X += Game1.scroll * 0.8f;
            // Integer rectangles truncate toward zero on each step: with scroll -1, 0.8 gives -0.8
            // and so 0, so they do not move at that speed; with scroll -3 they move 2.
            camelRect.X += (int)(Game1.scroll * 0.8f);
            // source speed of backgroud
            snowmanhap1Pos.X += Game1.scroll * 0.8f;
            // Half speed: scroll -3 gives -1.5, so 1 px per call.
            cityRect.X += (int)(Game1.scroll * 0.5f);
            nativityRect.X += (int)(Game1.scroll * 0.8f);
            tree1MattRect.X += (int)(Game1.scroll * 0.9f);
            tree2MattRect.X += (int)(Game1.scroll * 0.8f);
            mattsHouseRect.X += (int)(Game1.scroll * 0.8f);
            santaGirlRect.X += (int)(Game1.scroll * 0.8f);
            treeRect.X += (int)(Game1.scroll * 0.7f);
            sleighRect.X += (int)(Game1.scroll * 0.8f);  
            // Scroll must reach 6 in size (6 × 0.18 = 1.08) before the cottage moves even 1 px per
            // call.
            myCottageRect.X += (int)(Game1.scroll * 0.18f);
            thinTreesRect.X += (int)(Game1.scroll * 0.6f);           
            mrsSnowmenRect.X += (int)(Game1.scroll * 0.8f);
            // At scroll -3, 0.88 gives -2.64 and so -2, the same step as the 0.8 pieces.
            mrSnowmenRect.X += (int)(Game1.scroll * 0.88f);
            mattsHouse3Rect.X += (int)(Game1.scroll * 0.5f);            
        }

        /*
         *  CREATE EACH OF THE LEVELS - HARDCODED COORDINATES
         * **/
        private void CreateLevel1()
        {
            // Set background positions
            snowBackgroundPos.X = 0;
            snowBackgroundPos.Y = 530;

            // Level One's postbox at (120, 190) sits over the ledge run built on Y 320 from about
            // X -60 to 440.
            postbox1Rect.X = 120;
            postbox1Rect.Y = 190;

            camelRect.X = 120;
            camelRect.Y = 250;
            cityRect.X = 0;
            cityRect.Y = 150;
            // The left snowman figure stands at (1100, 480) and the hint at (880, 390); the hint
            // never scrolls, since updateBackground does not move hintRect.
            mrSnowmenRect.X = 1100;
            mrSnowmenRect.Y = 480;
            hintRect.X = 880;
            hintRect.Y = 390;
        }

        /// <summary>
        /// Creates the level of 1 object.
        /// </summary>
        private void createLevelBlocks1()
        {
            // we will increment X by snowBlockWidth and Y by snowBlockHeight every run.
            float snowBlockIdentifier = 0;
            int MoveAlongX = 0;
            int countForArrayPosition = 0;

            // First ledge-------------------------            
            // Left single
            while (countForArrayPosition < 5)
            {
                // X = 100 × identifier + 100, so entries 0 to 4 sit at 100, 200, 300, 400 and 500
                // on Y 638, and the identifier ends at 5.
                MoveAlongX = (int)(100 * snowBlockIdentifier) + 100;

                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 638, 100, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            // next ledge-------------------------
            snowBlockIdentifier += 1.8f;
            // The 1.8 step leaves a gap: identifier 6.8 puts entries 5 to 7 at about 780, 880 and
            // 980, so the floor breaks between 600 and 780.
            countForArrayPosition = 5;
            while (countForArrayPosition < 8)
            {
                MoveAlongX = (int)(100 * snowBlockIdentifier) + 100;

                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 638, 100, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            // higher ledge   -------------------------
            snowBlockIdentifier = 4.1f;
            // Identifier 4.1 and the extra -15 put entries 8 and 9 at about 495 and 595 on Y 552,
            // one step above the floor.
            countForArrayPosition = 8;
            while (countForArrayPosition < 10)
            {
                MoveAlongX = (int)(100 * snowBlockIdentifier) + 100;

                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX - 15, 552, 100, 26);
                snowBlockIdentifier++;

                countForArrayPosition++;
            }


            // up moving ledge postod1
            snowBlockIdentifier = 6.5f;
            // The + 100 is no longer added here: identifier 6.5 gives 650 for entry 10 and 750 for
            // entry 11 on Y 465, and 8.7 then puts entry 12 at about 870 on Y 360.
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[10].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[10], MoveAlongX, 465, 100, 26);
            snowBlockIdentifier++;
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[11].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[11], MoveAlongX, 465, 100, 26);

            snowBlockIdentifier++;
            snowBlockIdentifier += .2f;
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[12].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[12], MoveAlongX, 360, 100, 26);

            // up moving ledge postod2
            snowBlockIdentifier++;
            snowBlockIdentifier += .8f;
            // Identifier 9.7 + 0.8 = 10.5 places entries 13 to 15 at 1050, 1150 and 1250 on Y 280.
            countForArrayPosition = 13;
            while (countForArrayPosition < 16)
            {
                MoveAlongX = (int)(100 * snowBlockIdentifier);
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 280, 100, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }


            //small tops ledges,   -------------------------
            snowBlockIdentifier = 5f;
            // The + 100 is used again with identifier 5: entries 16 to 18 go to 600, 700 and 800
            // on Y 215, leaving the identifier at 8.
            countForArrayPosition = 16;
            while (countForArrayPosition < 19)
            {
                MoveAlongX = (int)(100 * snowBlockIdentifier) + 100;

                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 215, 100, 26);
                snowBlockIdentifier++;

                countForArrayPosition++;
            }

            // next up, for left to right move
            snowBlockIdentifier -= 2.8f;
            // 8 - 2.8 gives 5.2, so entry 19 lands at about 520 and, after the decrement, entry 20
            // at about 420, both on Y 270.
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[19].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[19], MoveAlongX, 270, 100, 26);

            snowBlockIdentifier--;
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[20].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[20], MoveAlongX, 270, 100, 26);

            // ledge with present at level end, last.
            snowBlockIdentifier -= 4.8f;
            // 4.2 - 4.8 gives -0.6, so entries 21 to 25 run from about -60 to 340 on Y 320, the
            // first partly left of the screen.
            countForArrayPosition = 21;
            while (countForArrayPosition < 26)
            {
                MoveAlongX = (int)(100 * snowBlockIdentifier);
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 320, 100, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            // Left single at end
            ledge[26].spriteTexture = ledgeTexture;
            // Entry 26 extends the floor at X 0, left of the first run at 100.
            setupSprite(ref ledge[26], 0, 638, 100, 26);
        }

        /// <summary>
        /// Setup bells1, hard coded
        /// </summary>
        private void setupBells1()
        {
            // Entries 0 and 1 go to X 300 and 420 on Y 580, and the offset is left at 540.
            int bellOfsetX = 300;

            for (int i = 0; i < 2; i++)
            {
                bells[i].spriteTexture = bell;
                setupSprite(ref bells[i], bellOfsetX, 580, bell.Width, bell.Height, true);

                bellOfsetX += 120;
            }

            // The running offset then moves right to 560, 735, 885 and 1105 for entries 2 to 5,
            // climbing from Y 450 to 190.
            bellOfsetX += 20;
            bells[2].spriteTexture = bell;
            setupSprite(ref bells[2], bellOfsetX, 450, bell.Width, bell.Height, true);
            
            bellOfsetX += 175;
            bells[3].spriteTexture = bell;
            setupSprite(ref bells[3], bellOfsetX, 390, bell.Width, bell.Height, true);

            bellOfsetX += 150;
            bells[4].spriteTexture = bell;
            setupSprite(ref bells[4], bellOfsetX, 290, bell.Width, bell.Height, true);

            bellOfsetX += 220;
            bells[5].spriteTexture = bell;
            setupSprite(ref bells[5], bellOfsetX, 190, bell.Width, bell.Height, true);

            // Then it moves back left: 805, 665, 515, 365 and 215 for entries 6 to 10, so the
            // 11-bell chain loops back over the start.
            bellOfsetX -= 300;
            bells[6].spriteTexture = bell;
            setupSprite(ref bells[6], bellOfsetX, 120, bell.Width, bell.Height, true);

            bellOfsetX -= 140;
            bells[7].spriteTexture = bell;
            setupSprite(ref bells[7], bellOfsetX, 120, bell.Width, bell.Height, true);

            bellOfsetX -= 150;
            bells[8].spriteTexture = bell;
            setupSprite(ref bells[8], bellOfsetX, 170, bell.Width, bell.Height, true);
           
            bellOfsetX -= 150;
            bells[9].spriteTexture = bell;
            setupSprite(ref bells[9], bellOfsetX, 230, bell.Width, bell.Height, true);

            bellOfsetX -= 150;
            bells[10].spriteTexture = bell;
            setupSprite(ref bells[10], bellOfsetX, 230, bell.Width, bell.Height, true);

        }

        /// <summary>
        /// Re Setup bells1, hard coded
        /// </summary>
        private void ReSetupBells1()
        {
            // The same coordinates as setupBells1, set through the overload that keeps Visible; an
            // edit to one list has to be copied to the other or a restart puts bells in different
            // places than the first start.
            int bellOfsetX = 300;

            for (int i = 0; i < 2; i++)
            {
                bells[i].spriteTexture = bell;
                setupSprite(ref bells[i], bellOfsetX, 580, bell.Width, bell.Height);

                bellOfsetX += 120;
            }

            bellOfsetX += 20;
            bells[2].spriteTexture = bell;
            setupSprite(ref bells[2], bellOfsetX, 450, bell.Width, bell.Height);

            bellOfsetX += 175;
            bells[3].spriteTexture = bell;
            setupSprite(ref bells[3], bellOfsetX, 390, bell.Width, bell.Height);

            bellOfsetX += 150;
            bells[4].spriteTexture = bell;
            setupSprite(ref bells[4], bellOfsetX, 290, bell.Width, bell.Height);

            bellOfsetX += 220;
            bells[5].spriteTexture = bell;
            setupSprite(ref bells[5], bellOfsetX, 190, bell.Width, bell.Height);

            bellOfsetX -= 300;
            bells[6].spriteTexture = bell;
            setupSprite(ref bells[6], bellOfsetX, 120, bell.Width, bell.Height);

            bellOfsetX -= 140;
            bells[7].spriteTexture = bell;
            setupSprite(ref bells[7], bellOfsetX, 120, bell.Width, bell.Height);

            bellOfsetX -= 150;
            bells[8].spriteTexture = bell;
            setupSprite(ref bells[8], bellOfsetX, 170, bell.Width, bell.Height);

            bellOfsetX -= 150;
            bells[9].spriteTexture = bell;
            setupSprite(ref bells[9], bellOfsetX, 230, bell.Width, bell.Height);

            bellOfsetX -= 150;
            bells[10].spriteTexture = bell;
            setupSprite(ref bells[10], bellOfsetX, 230, bell.Width, bell.Height);

        }

        private void CreateLevel2()
        {
            // Set background positions
            snowBackgroundPos.X = 0;
            snowBackgroundPos.Y = 530;

            // Level Two's postbox at (1100, 200) is near the last ledges at about 1060 to 1260 on
            // Y 320.
            postbox1Rect.X = 1100;
            postbox1Rect.Y = 200;

            nativityRect.X = 900;
            nativityRect.Y = 420;
            // Width and height are divided by 1.5 and truncated: a 300 px texture becomes 200.
            nativityRect.Width = (int)(nativityTex.Width/1.5f);
            nativityRect.Height = (int)(nativityTex.Height/1.5f);

            treeRect.X = 740;
            treeRect.Y = 450;
            // Integer division to a quarter: a 401 px texture gives 100.
            treeRect.Width = tree.Width / 4;
            treeRect.Height = tree.Height / 4;

            // A new rectangle at half size replaces the parked one.
            tree2MattRect = new Rectangle(200, 400, tree2MattTex.Width / 2, tree2MattTex.Height / 2);        
        }

        private void createLevelBlocks2()
        {
            int countForArrayPosition = 0;
            // we will increment X by snowBlockWidth and Y by snowBlockHeight every run.
            float snowBlockIdentifier = 0;
            int MoveAlongX = 0;

            // First ledge- north and west------------------------
            for (int i = 0; i < 13; i++)
            {
                // Thirteen 100 px blocks from 0 to 1200 on Y 638 give level Two an unbroken floor,
                // unlike level One's gap.
                MoveAlongX = (int)(100 * snowBlockIdentifier);
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 638, 100, 26);
                countForArrayPosition++;
                snowBlockIdentifier++;
            }            
            
            // higher ledge   -------------------------
            snowBlockIdentifier = 5f;
            // Entry 13 at 500 on Y 560, then entry 14, 70 wide, at 350 on Y 440.
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 560, 100, 26);
            countForArrayPosition++;
            // right single
            snowBlockIdentifier -= 1.5f;
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 440, 70, 26);

            //-------------------------
            countForArrayPosition++;
            // Bottom
            snowBlockIdentifier = 0;
            // Entries 15 to 18 form two stacked pairs at X 0 and 100, on Y 380 and Y 240.
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 380, 100, 26);
            countForArrayPosition++;
            // next ledge
            snowBlockIdentifier++;
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 380, 100, 26);
            countForArrayPosition++;

            // Top
            snowBlockIdentifier = 0;
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 240, 100, 26);
            countForArrayPosition++;
            // next ledge
            snowBlockIdentifier++;
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 240, 100, 26);
            countForArrayPosition++;

            // Next circle has present and is top to bottom
            // Top
            snowBlockIdentifier += 2.4f;
            // Identifier 1 + 2.4 = 3.4 puts entries 19 and 20 at about 340 and 440 on Y 200.
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 200, 100, 26);
            countForArrayPosition++;
            // next ledge
            snowBlockIdentifier++;
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 200, 100, 26);
            countForArrayPosition++;

            //moving ledge
            snowBlockIdentifier += 1.7f;
            // Entries 21 to 26 step right at about 610, 710, 810, 930, 1060 and 1160 with Y 320,
            // 230, 230, 360, 320 and 320, so 27 entries are filled in all.
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 320, 100, 26);
            countForArrayPosition++;

            // Bottom next to circle
            snowBlockIdentifier += 1f;
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 230, 100, 26);
            countForArrayPosition++;

            // left bottom after small circle
            snowBlockIdentifier += 1f;
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 230, 100, 26);
            countForArrayPosition++;

            snowBlockIdentifier += 1.2f;
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 360, 100, 26);
            countForArrayPosition++;

            snowBlockIdentifier += 1.3f;
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 320, 100, 26);
            countForArrayPosition++;
            // next ledge
            snowBlockIdentifier++;
            MoveAlongX = (int)(100 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 320, 100, 26);
            countForArrayPosition++;
        }

        /// <summary>
        /// Setup bells2, hard coded.
        /// </summary>
        private void setupBells2()
        {
            // The offset moves 350, 650, 520, 370, 270 and 150 for entries 0 to 5, rising from Y
            // 550 to 270 and 310.
            int bellOfsetX = 300;
            int countForArrayPosition = 0;

            //---------
            bellOfsetX += 50;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 550, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 300;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 550, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX -= 130;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 480, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX -= 150;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 360, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX -= 100;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 270, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX -= 120;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 310, bell.Width, bell.Height, true);
            countForArrayPosition++;
            // Entry 6 reuses X 150 at Y 120, straight above entry 5.
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 120, bell.Width, bell.Height, true);
            countForArrayPosition++;

            // Then 270, 450, 690, 650, 840 and 975 for entries 7 to 12, thirteen bells in all,
            // matching numberOfBellsUsed 13.
            bellOfsetX += 120;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 90, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 180;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 125, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 240;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 145, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX -= 40;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 245, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 190;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 445, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 135;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 245, bell.Width, bell.Height, true);
            countForArrayPosition++;
        }

        private void ReSetupBells2()
        {
            // Mirrors setupBells2 coordinate for coordinate but keeps each bell's Visible value.
            int bellOfsetX = 300;
            int countForArrayPosition = 0;

            //---------
            bellOfsetX += 50;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 550, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 300;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 550, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX -= 130;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 480, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX -= 150;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 360, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX -= 100;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 270, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX -= 120;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 310, bell.Width, bell.Height);
            countForArrayPosition++;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 120, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 120;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 90, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 180;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 125, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 240;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 145, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX -= 40;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 245, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 190;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 445, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 135;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 245, bell.Width, bell.Height);
            countForArrayPosition++;
        }

        private void CreateLevel3()
        {
            // Set background positions
            snowBackgroundPos = new Vector2(0, 530);
            // Only level Three brings the house, lights, happy snowman, star and full-size tree up
            // from Y 2000, assigning whole new values rather than single fields.
            house1Pos = new Vector2(750, 280);
            lightsPos = new Vector2(0, 280);
            lightsRect = new Rectangle(500, 370, 250, 220);
            snowmanhap1Pos = new Vector2(220, 500);

            // The postbox sits near the top at (950, 40), with its height worked out from the
            // texture's aspect ratio as in setupLevel.
            postbox1Rect = new Rectangle(950, 40, 70, (int)((float)postboxTex.Height / postboxTex.Width * 70));

            starRect = new Rectangle(100, 70, 140, 140);
            treeRect = new Rectangle(50, 290, 200, (int)((float)tree.Height / tree.Width * 200));
           
        }

        private void createLevelBlocks3()
        {
            // we will increment X by snowBlockWidth and Y by snowBlockHeight every run.
            float snowBlockIdentifier = 0;
            int MoveAlongX = 0;
            int countForArrayPosition = 0;


            // First ledge-------------------------            
            // Left single
            while (countForArrayPosition < 5)
            {
                // Same opening as level One: 100 to 500 and then about 780, 880 and 980 on Y 638.
                MoveAlongX = (int)(100 * snowBlockIdentifier) + 100;
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 638, 100, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            // next ledge-------------------------
            snowBlockIdentifier += 1.8f;
            countForArrayPosition = 5;
            while (countForArrayPosition < 8)
            {
                MoveAlongX = (int)(100 * snowBlockIdentifier) + 100;
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 638, 100, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            // higher ledge   -------------------------
            snowBlockIdentifier = 8.1f;
            // Identifier 8.1 instead of level One's 4.1 puts this step at about 895 and 995 on Y
            // 552.
            countForArrayPosition = 8;
            while (countForArrayPosition < 10)
            {
                MoveAlongX = (int)(100 * snowBlockIdentifier) + 100;
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX - 15, 552, 100, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            snowBlockIdentifier = 5.1f;
            // Adding 140 here, 5.1 gives about 650 on Y 445 for entry 10; entry 11 goes to about
            // 440 on Y 380, and entries 12 and 13 to about 110 on Y 390 and 280.
            MoveAlongX = (int)(100 * snowBlockIdentifier) + 140;
            ledge[10].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[10], MoveAlongX, 445, 100, 26);
            snowBlockIdentifier++;

            snowBlockIdentifier = 3.4f;
            MoveAlongX = (int)(100 * snowBlockIdentifier) + 100;
            ledge[11].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[11], MoveAlongX, 380, 100, 26);
            snowBlockIdentifier++;

            snowBlockIdentifier = .1f;
            MoveAlongX = (int)(100 * snowBlockIdentifier) + 100;
            ledge[12].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[12], MoveAlongX, 390, 100, 26);
            snowBlockIdentifier++;

            // small higher
            snowBlockIdentifier = .1f;
            MoveAlongX = (int)(100 * snowBlockIdentifier) + 100;
            ledge[13].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[13], MoveAlongX, 280, 100, 26);

            // next up, for left to right move
            snowBlockIdentifier = 2.9f;
            countForArrayPosition = 14;


            while (countForArrayPosition < 18)
            {
                // The cast covers the whole sum here, which gives the same X values as the other
                // loops: about 390, 490, 590 and 690 on Y 170 for entries 14 to 17.
                MoveAlongX = (int)(100 * snowBlockIdentifier + 100);
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 170, 100, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            // next up, for left to right move - not connected
            snowBlockIdentifier = 7.9f;
            // Entries 18 and 19 at about 890 and 990 on Y 160, then 20 and 21 at about 1080 and
            // 1180 back on the floor at Y 638.
            countForArrayPosition = 18;
            while (countForArrayPosition < 20)
            {
                MoveAlongX = (int)(100 * snowBlockIdentifier) + 100;
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 160, 100, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            //---------
            snowBlockIdentifier = 10.8f;
            countForArrayPosition = 20;
            while (countForArrayPosition < 22)
            {
                MoveAlongX = (int)(100 * snowBlockIdentifier);
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 638, 100, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            // Entries 22 and 23 at X 10 sit 100 px left of entries 12 and 13 at the same heights,
            // and 24 closes the floor at X 0; 25 entries are filled.
            ledge[22].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[22], 10, 390, 100, 26);
            ledge[23].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[23], 10, 280, 100, 26);

            ledge[24].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[24], 0, 638, 100, 26);


        }

        /// <summary>
        /// Setup bells3, hard coded.
        /// </summary>
        private void setupBells3()
        {
            int bellOfsetX = 300;
            int countForArrayPosition;

            // Entries 0 to 6 run along Y 580 from 300 to 1020 in steps of 120, with entry 3 at 660
            // raised 10 px to Y 570.
            for (int i = 0; i < 3; i++)
            {
                bells[i].spriteTexture = bell;
                setupSprite(ref bells[i], bellOfsetX, 580, bell.Width, bell.Height, true);

                bellOfsetX += 120;
            }

            bells[3].spriteTexture = bell;
            setupSprite(ref bells[3], bellOfsetX, 570, bell.Width, bell.Height, true);
            bellOfsetX += 120;
            countForArrayPosition = 4;

            while (countForArrayPosition < 7)
            {
                bells[countForArrayPosition].spriteTexture = bell;
                setupSprite(ref bells[countForArrayPosition], bellOfsetX, 580, bell.Width, bell.Height, true);
                bellOfsetX += 120;
                countForArrayPosition++;
            }

            // Then back left in steps of 120 from 1020 down to 180 for entries 7 to 14, climbing
            // to about Y 280, with extra offsets of -10 for entry 10 and -40 for entry 14.
            bellOfsetX -= 120;
            bells[7].spriteTexture = bell;
            setupSprite(ref bells[7], bellOfsetX, 450, bell.Width, bell.Height, true);
            
            bellOfsetX -= 120;
            bells[8].spriteTexture = bell;
            setupSprite(ref bells[8], bellOfsetX, 440, bell.Width, bell.Height, true);

            bellOfsetX -= 120;
            bells[9].spriteTexture = bell;
            setupSprite(ref bells[9], bellOfsetX, 350, bell.Width, bell.Height, true);

            bellOfsetX -= 120;
            bells[10].spriteTexture = bell;
            setupSprite(ref bells[10], bellOfsetX - 10, 305, bell.Width, bell.Height, true);

            bellOfsetX -= 120;
            bells[11].spriteTexture = bell;
            setupSprite(ref bells[11], bellOfsetX, 290, bell.Width, bell.Height, true);

            bellOfsetX -= 120;
            bells[12].spriteTexture = bell;
            setupSprite(ref bells[12], bellOfsetX, 280, bell.Width, bell.Height, true);

            bellOfsetX -= 120;
            bells[13].spriteTexture = bell;
            setupSprite(ref bells[13], bellOfsetX, 350, bell.Width, bell.Height, true);

            bellOfsetX -= 120;
            bells[14].spriteTexture = bell;
            setupSprite(ref bells[14], bellOfsetX - 40, 310, bell.Width, bell.Height, true);

            // Entries 15 and 16 use the same offset of 180, at 160 and 230; the offset then heads
            // right again for entry 17 at 300 on Y 90 and entries 18 to 21 at 420 to 780 on Y 100.
            bells[15].spriteTexture = bell;
            setupSprite(ref bells[15], bellOfsetX - 20, 180, bell.Width, bell.Height, true);

            bells[16].spriteTexture = bell;
            setupSprite(ref bells[16], bellOfsetX + 50, 150, bell.Width, bell.Height, true);

            bellOfsetX += 120;
            bells[17].spriteTexture = bell;
            setupSprite(ref bells[17], bellOfsetX, 90, bell.Width, bell.Height, true);

            bellOfsetX += 120;
            countForArrayPosition = 18;

            while (countForArrayPosition < 22)
            {
                bells[countForArrayPosition].spriteTexture = bell;
                setupSprite(ref bells[countForArrayPosition], bellOfsetX, 100, bell.Width, bell.Height, true);
                bellOfsetX += 120;
                countForArrayPosition++;
            }
        }

        /// <summary>
        /// ReSetup bells3, hard coded.
        /// </summary>
        private void ReSetupBells3()
        {
            // Mirrors setupBells3 coordinate for coordinate but keeps each bell's Visible value.
            int bellOfsetX = 300;
            int countForArrayPosition;

            for (int i = 0; i < 3; i++)
            {
                bells[i].spriteTexture = bell;
                setupSprite(ref bells[i], bellOfsetX, 580, bell.Width, bell.Height);

                bellOfsetX += 120;
            }

            bells[3].spriteTexture = bell;
            setupSprite(ref bells[3], bellOfsetX, 570, bell.Width, bell.Height);
            bellOfsetX += 120;
            countForArrayPosition = 4;

            while (countForArrayPosition < 7)
            {
                bells[countForArrayPosition].spriteTexture = bell;
                setupSprite(ref bells[countForArrayPosition], bellOfsetX, 580, bell.Width, bell.Height);
                bellOfsetX += 120;
                countForArrayPosition++;
            }

            bellOfsetX -= 120;
            bells[7].spriteTexture = bell;
            setupSprite(ref bells[7], bellOfsetX, 450, bell.Width, bell.Height);

            bellOfsetX -= 120;
            bells[8].spriteTexture = bell;
            setupSprite(ref bells[8], bellOfsetX, 440, bell.Width, bell.Height);

            bellOfsetX -= 120;
            bells[9].spriteTexture = bell;
            setupSprite(ref bells[9], bellOfsetX, 350, bell.Width, bell.Height);

            bellOfsetX -= 120;
            bells[10].spriteTexture = bell;
            setupSprite(ref bells[10], bellOfsetX - 10, 305, bell.Width, bell.Height);

            bellOfsetX -= 120;
            bells[11].spriteTexture = bell;
            setupSprite(ref bells[11], bellOfsetX, 290, bell.Width, bell.Height);

            bellOfsetX -= 120;
            bells[12].spriteTexture = bell;
            setupSprite(ref bells[12], bellOfsetX, 280, bell.Width, bell.Height);

            bellOfsetX -= 120;
            bells[13].spriteTexture = bell;
            setupSprite(ref bells[13], bellOfsetX, 350, bell.Width, bell.Height);

            bellOfsetX -= 120;
            bells[14].spriteTexture = bell;
            setupSprite(ref bells[14], bellOfsetX - 40, 310, bell.Width, bell.Height);

            bells[15].spriteTexture = bell;
            setupSprite(ref bells[15], bellOfsetX - 20, 180, bell.Width, bell.Height);

            bells[16].spriteTexture = bell;
            setupSprite(ref bells[16], bellOfsetX + 50, 150, bell.Width, bell.Height);

            bellOfsetX += 120;
            bells[17].spriteTexture = bell;
            setupSprite(ref bells[17], bellOfsetX, 90, bell.Width, bell.Height);

            bellOfsetX += 120;
            countForArrayPosition = 18;

            while (countForArrayPosition < 22)
            {
                bells[countForArrayPosition].spriteTexture = bell;
                setupSprite(ref bells[countForArrayPosition], bellOfsetX, 100, bell.Width, bell.Height);
                bellOfsetX += 120;
                countForArrayPosition++;
            }
        }

        private void CreateLevel4()
        {
            // Set background positions
            snowBackgroundPos.X = 0;
            snowBackgroundPos.Y = 530;

            // Level Four's postbox at (1400, 93) sits over the X range of ledge entry 20, about
            // 1360 to 1560 on Y 225.
            postbox1Rect.X = 1400;
            postbox1Rect.Y = 93;

            cityRect.X = 0;
            cityRect.Y = 150;

            mattsHouseRect.X = 400;
            mattsHouseRect.Y = 180;
            mattsHouseRect.Width = (int)(mattsHouseTex.Width/1.2f);
            mattsHouseRect.Height = (int)(mattsHouseTex.Height/1.2f);

            tree1MattRect.X = 180;
            tree1MattRect.Y = 400;
            // Integer division by 4 and then by 2: a 1400 px sheet gives 175.
            tree1MattRect.Width = tree1MattTex.Width / 4 / 2;
            tree1MattRect.Height = tree1MattTex.Height / 2;

            treeRect.X = 890;
            treeRect.Y = 420;
            // Divided by 3.5 in float and truncated: a 700 px texture gives 200.
            treeRect.Width = (int)(tree.Width / 3.5f);
            treeRect.Height = (int)(tree.Height / 3.5f);

            // The second tree is moved to Y 1000, still off screen.
            santaGirlRect = new Rectangle(1350, 450, santaGirlTex.Width, santaGirlTex.Height);

            tree2MattRect = new Rectangle(0, 1000, tree2MattTex.Width, tree2MattTex.Height);        
        }

        private void createLevelBlocks4()
        {
            float snowBlockIdentifier = 0;
            int MoveAlongX = 0;
            int countForArrayPosition = 0;

            // First All
            while (countForArrayPosition < 5)
            {
                // 200 px blocks: X = 200 × identifier + 100 gives 100, 300, 500, 700 and 900 on Y
                // 635, leaving MoveAlongX at 900.
                MoveAlongX = (int)(200 * snowBlockIdentifier) + 100;
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 635, 200, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }
            
            // The + 250 and then + 200 before each placement put entries 5 to 7 at 1350, 1550 and
            // 1750, so the floor breaks between 1100 and 1350.
            MoveAlongX += 250;
            countForArrayPosition = 5;
            // next ledge-------------------------
            while (countForArrayPosition < 8)
            {
                MoveAlongX += 200;
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 635, 200, 26);
                countForArrayPosition++;
            }

            // higher ledge   -------------------------
            MoveAlongX += 250;
            // Entry 8 at 2000 on Y 510; from here MoveAlongX steps back left to 1800, 1500, 1200,
            // 900, 600, 250 and 50 for entries 9 to 15, from Y 400 to 440 and then 360.
            ledge[8].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[8], MoveAlongX, 510, 200, 26);

            // - ledges
            MoveAlongX -= 200;
            ledge[9].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[9], MoveAlongX, 400, 100, 26);

            MoveAlongX -= 300;
            ledge[10].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[10], MoveAlongX, 440, 70, 26);

            MoveAlongX -= 300;
            ledge[11].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[11], MoveAlongX, 440, 100, 26);

            MoveAlongX -= 300;
            ledge[12].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[12], MoveAlongX, 415, 100, 26);

            MoveAlongX -= 300;
            ledge[13].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[13], MoveAlongX, 440, 70, 26);

            MoveAlongX -= 350;
            ledge[14].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[14], MoveAlongX, 360, 160, 26);

            MoveAlongX -= 200;
            ledge[15].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[15], MoveAlongX, 360, 200, 26);

            // A 30 px move right gives entry 16 at 80 on Y 260; then 480, 800, 1080 and 1360 for
            // entries 17 to 20, between Y 200 and 225.
            MoveAlongX += 30;
            ledge[16].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[16], MoveAlongX, 260, 200, 26);

            // last bell, up
            MoveAlongX += 400;
            ledge[17].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[17], MoveAlongX, 200, 90, 26);

            MoveAlongX += 320;
            ledge[18].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[18], MoveAlongX, 210, 90, 26);

            MoveAlongX += 280;
            ledge[19].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[19], MoveAlongX, 220, 90, 26);

            MoveAlongX += 280;
            ledge[20].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[20], MoveAlongX, 225, 200, 26);

            ledge[21].spriteTexture = ledgeTexture;
            // Entry 21 extends the floor at X 0, so 22 entries are filled.
            setupSprite(ref ledge[21], 0, 635, 100, 26);
        }

        /// <summary>
        /// Setup bells4, hard coded.
        /// </summary>
        private void setupBells4()
        {
            // Entries 0 to 7 run from 740 to 1790 in steps of 150 on Y 550, except entry 3 at 1190
            // on Y 500.
            int bellOfsetX = 740;
            int countForArrayPosition = 0;

            while (countForArrayPosition < 3)
            {
                bells[countForArrayPosition].spriteTexture = bell;
                setupSprite(ref bells[countForArrayPosition], bellOfsetX, 550, bell.Width, bell.Height, true);
                bellOfsetX += 150;
                countForArrayPosition++;
            }

            bells[3].spriteTexture = bell;
            setupSprite(ref bells[3], bellOfsetX, 500, bell.Width, bell.Height, true);
            bellOfsetX += 150;
            countForArrayPosition = 4;

            while (countForArrayPosition < 8)
            {
                bells[countForArrayPosition].spriteTexture = bell;
                setupSprite(ref bells[countForArrayPosition], bellOfsetX, 550, bell.Width, bell.Height, true);
                bellOfsetX += 150;
                countForArrayPosition++;
            }

            // 1940 + 90 gives entry 8 at 2030 on Y 350; the two subtractions then move 350 left to
            // 1680 for entry 9.
            bellOfsetX += 90;
            bells[8].spriteTexture = bell;
            setupSprite(ref bells[8], bellOfsetX, 350, bell.Width, bell.Height, true);

            bellOfsetX -= 200;
            bellOfsetX -= 150;
            bells[9].spriteTexture = bell;
            setupSprite(ref bells[9], bellOfsetX, 280, bell.Width, bell.Height, true);

            // Entries 10 to 16 keep moving left in steps of 150, from 1530 down to 630, switching
            // between heights from 240 to 330.
            bellOfsetX -= 150;
            bells[10].spriteTexture = bell;
            setupSprite(ref bells[10], bellOfsetX, 330, bell.Width, bell.Height, true);

            bellOfsetX -= 150;
            bells[11].spriteTexture = bell;
            setupSprite(ref bells[11], bellOfsetX, 260, bell.Width, bell.Height, true);

            bellOfsetX -= 150;
            bells[12].spriteTexture = bell;
            setupSprite(ref bells[12], bellOfsetX, 300, bell.Width, bell.Height, true);

            bellOfsetX -= 150;
            bells[13].spriteTexture = bell;
            setupSprite(ref bells[13], bellOfsetX, 260, bell.Width, bell.Height, true);

            bellOfsetX -= 150;
            bells[14].spriteTexture = bell;
            setupSprite(ref bells[14], bellOfsetX, 300, bell.Width, bell.Height, true);

            bellOfsetX -= 150;
            bells[15].spriteTexture = bell;
            setupSprite(ref bells[15], bellOfsetX, 240, bell.Width, bell.Height, true);

            bellOfsetX -= 150;
            bells[16].spriteTexture = bell;
            setupSprite(ref bells[16], bellOfsetX, 330, bell.Width, bell.Height, true);

            // Then 360, 160 and 140 for entries 17 to 19, and back right to 680, 820 and 1110 for
            // entries 20 to 22 near Y 90 to 130: 23 bells, matching numberOfBellsUsed.
            bellOfsetX -= 270;
            bells[17].spriteTexture = bell;
            setupSprite(ref bells[17], bellOfsetX, 280, bell.Width, bell.Height, true);
            
            bellOfsetX -= 200;
            bells[18].spriteTexture = bell;
            setupSprite(ref bells[18], bellOfsetX, 280, bell.Width, bell.Height, true);
            
            bellOfsetX -= 20;
            bells[19].spriteTexture = bell;
            setupSprite(ref bells[19], bellOfsetX, 150, bell.Width, bell.Height, true);
            
            bellOfsetX += 540;
            bells[20].spriteTexture = bell;
            setupSprite(ref bells[20], bellOfsetX, 90, bell.Width, bell.Height, true);

            bellOfsetX += 140;
            bells[21].spriteTexture = bell;
            setupSprite(ref bells[21], bellOfsetX, 130, bell.Width, bell.Height, true);

            bellOfsetX += 290;
            bells[22].spriteTexture = bell;
            setupSprite(ref bells[22], bellOfsetX, 130, bell.Width, bell.Height, true);
        }

        /// <summary>
        /// ReSetup bells4, hard coded.
        /// </summary>
        private void ReSetupBells4()
        {
            // Mirrors setupBells4 coordinate for coordinate but keeps each bell's Visible value.
            int bellOfsetX = 740;
            int countForArrayPosition = 0;

            while (countForArrayPosition < 3)
            {
                bells[countForArrayPosition].spriteTexture = bell;
                setupSprite(ref bells[countForArrayPosition], bellOfsetX, 550, bell.Width, bell.Height);
                bellOfsetX += 150;
                countForArrayPosition++;
            }

            bells[3].spriteTexture = bell;
            setupSprite(ref bells[3], bellOfsetX, 500, bell.Width, bell.Height);
            bellOfsetX += 150;
            countForArrayPosition = 4;

            while (countForArrayPosition < 8)
            {
                bells[countForArrayPosition].spriteTexture = bell;
                setupSprite(ref bells[countForArrayPosition], bellOfsetX, 550, bell.Width, bell.Height);
                bellOfsetX += 150;
                countForArrayPosition++;
            }

            bellOfsetX += 90;
            bells[8].spriteTexture = bell;
            setupSprite(ref bells[8], bellOfsetX, 350, bell.Width, bell.Height);

           
            bellOfsetX -= 200;
            bellOfsetX -= 150;
            bells[9].spriteTexture = bell;
            setupSprite(ref bells[9], bellOfsetX, 280, bell.Width, bell.Height);


            bellOfsetX -= 150;
            bells[10].spriteTexture = bell;
            setupSprite(ref bells[10], bellOfsetX, 330, bell.Width, bell.Height);

            bellOfsetX -= 150;
            bells[11].spriteTexture = bell;
            setupSprite(ref bells[11], bellOfsetX, 260, bell.Width, bell.Height);

            bellOfsetX -= 150;
            bells[12].spriteTexture = bell;
            setupSprite(ref bells[12], bellOfsetX, 300, bell.Width, bell.Height);

            bellOfsetX -= 150;
            bells[13].spriteTexture = bell;
            setupSprite(ref bells[13], bellOfsetX, 260, bell.Width, bell.Height);

            bellOfsetX -= 150;
            bells[14].spriteTexture = bell;
            setupSprite(ref bells[14], bellOfsetX, 300, bell.Width, bell.Height);

            bellOfsetX -= 150;
            bells[15].spriteTexture = bell;
            setupSprite(ref bells[15], bellOfsetX, 240, bell.Width, bell.Height);

            bellOfsetX -= 150;
            bells[16].spriteTexture = bell;
            setupSprite(ref bells[16], bellOfsetX, 330, bell.Width, bell.Height);

            bellOfsetX -= 270;
            bells[17].spriteTexture = bell;
            setupSprite(ref bells[17], bellOfsetX, 280, bell.Width, bell.Height);

            bellOfsetX -= 200;
            bells[18].spriteTexture = bell;
            setupSprite(ref bells[18], bellOfsetX, 280, bell.Width, bell.Height);

            bellOfsetX -= 20;
            bells[19].spriteTexture = bell;
            setupSprite(ref bells[19], bellOfsetX, 150, bell.Width, bell.Height);

            bellOfsetX += 540;
            bells[20].spriteTexture = bell;
            setupSprite(ref bells[20], bellOfsetX, 90, bell.Width, bell.Height);

            bellOfsetX += 140;
            bells[21].spriteTexture = bell;
            setupSprite(ref bells[21], bellOfsetX, 130, bell.Width, bell.Height);

            bellOfsetX += 290;
            bells[22].spriteTexture = bell;
            setupSprite(ref bells[22], bellOfsetX, 130, bell.Width, bell.Height);
        }

        private void CreateLevel5()
        {
            // Set background positions
            snowBackgroundPos.X = 0;
            snowBackgroundPos.Y = 530;

            // The happy snowman appears at (1300, 500) in this level.
            snowmanhap1Pos.X = 1300;
            snowmanhap1Pos.Y = 500;

            postbox1Rect.X = 730;
            // The postbox at (730, 80) sits over ledge entry 23, which spans 630 to 830 on Y 205.
            postbox1Rect.Y = 80;

            camelRect.X = 400;
            camelRect.Y = 250;
            cityRect.X = 0;
            cityRect.Y = 150;

            nativityRect.X = 1400;
            nativityRect.Y = 440;
            nativityRect.Width = (int)(nativityTex.Width / 1.5f);
            nativityRect.Height = (int)(nativityTex.Height / 1.5f);

            // These rectangles are moved to Y 1000, still below the screen, rather than the 2000
            // used elsewhere.
            mattsHouseRect = new Rectangle(0, 1000, mattsHouseTex.Width, mattsHouseTex.Height);

            santaGirlRect = new Rectangle(0, 1000, santaGirlTex.Width, santaGirlTex.Height);

            sleighRect = new Rectangle(0, 1000, sleighTex.Width, sleighTex.Height);

            tree1MattRect = new Rectangle(0, 1000, tree1MattTex.Width, tree1MattTex.Height);

            // The second tree is shown at (2300, 200) at full texture size.
            tree2MattRect = new Rectangle(2300, 200, tree2MattTex.Width, tree2MattTex.Height);
        }
      

        private void createLevelBlocks5()
        {
            float snowBlockIdentifier = 0;
            int MoveAlongX = 0;
            int countForArrayPosition = 0;

            // First five
            while (countForArrayPosition < 5)
            {
                // No + 100 here: 0, 200, 400, 600 and 800 on Y 635, leaving the identifier at 5
                // and MoveAlongX at 800.
                MoveAlongX = (int)(200 * snowBlockIdentifier);
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 635, 200, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            // next ledge-------------------------
            MoveAlongX += 140;
            // Two steps up: entry 5 at 940 on Y 555 and entry 6 at 1080 on Y 455.
            ledge[5].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[5], MoveAlongX, 555, 200, 26);

            MoveAlongX += 140;
            ledge[6].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[6], MoveAlongX, 455, 200, 26);

            MoveAlongX += 180;

            // next ledges   -------------------------
            countForArrayPosition = 7;
            while (countForArrayPosition < 12)
            {
                // X is worked out again from the identifier, still 5, plus 200: entries 7 to 11 at
                // 1200, 1400, 1600, 1800 and 2000 on Y 635.
                MoveAlongX = (int)(200 * snowBlockIdentifier) + 200;
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 635, 200, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            // Next high ledge
            MoveAlongX = 1550;
            // Entry 12 is a 50 px block at 1550 on Y 410; identifier 9.5 then gives 1900 and 2100
            // on Y 425 for entries 13 and 14.
            ledge[12].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[12], MoveAlongX, 410, 50, 26);
            snowBlockIdentifier = 9.5f;
            countForArrayPosition = 13;

            // small ledges, last three.
            while (countForArrayPosition < 15)
            {
                MoveAlongX = (int)(200 * snowBlockIdentifier);
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 425, 200, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            // Entries 15 to 23 zigzag back left from 2450 to 630, mostly on Y 205 with one at Y
            // 195, narrowing to 50 to 80 px in the middle.
            MoveAlongX = 2450;
            ledge[15].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[15], MoveAlongX, 295, 70, 26);

            MoveAlongX -= 200;
            ledge[16].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[16], MoveAlongX, 195, 50, 26);

            MoveAlongX -= 200;
            ledge[17].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[17], MoveAlongX, 205, 70, 26);

            MoveAlongX -= 220;
            ledge[18].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[18], MoveAlongX, 205, 80, 26);

            MoveAlongX -= 200;
            ledge[19].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[19], MoveAlongX, 205, 70, 26);

            MoveAlongX -= 200;
            ledge[20].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[20], MoveAlongX, 205, 70, 26);

            MoveAlongX -= 400;
            ledge[21].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[21], MoveAlongX, 205, 200, 26);

            MoveAlongX -= 200;
            ledge[22].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[22], MoveAlongX, 205, 200, 26);

            MoveAlongX -= 200;
            ledge[23].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[23], MoveAlongX, 205, 200, 26);


            // next ledges   -------------------------
            countForArrayPosition = 24;
            // Entries 24 to 29 go to (-300, 1400), left of and below the visible screen.
            while (countForArrayPosition < 30)
            {
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], -300, 1400, 200, 26);
                countForArrayPosition++;
            }
        }

        /// <summary>
        /// Setup bells5, hard coded.
        /// </summary>
        private void setupBells5()
        {
            // Seven bells on Y 580 from 200 to 920, then entries 7 to 16 climb and run right to
            // 2280 in steps of 120 and then 140.
            int bellOfsetX = 200;
            int countForArrayPosition = 0;

            while (countForArrayPosition < 7)
            {
                bells[countForArrayPosition].spriteTexture = bell;
                setupSprite(ref bells[countForArrayPosition], bellOfsetX, 580, bell.Width, bell.Height, true);
                bellOfsetX += 120;
                countForArrayPosition++;
            }

            bells[7].spriteTexture = bell;
            setupSprite(ref bells[7], bellOfsetX, 500, bell.Width, bell.Height, true);
            bellOfsetX += 120;

            bells[8].spriteTexture = bell;
            setupSprite(ref bells[8], bellOfsetX, 400, bell.Width, bell.Height, true);
            bellOfsetX += 140;

            bells[9].spriteTexture = bell;
            setupSprite(ref bells[9], bellOfsetX, 300, bell.Width, bell.Height, true);
            bellOfsetX += 140;

            bells[10].spriteTexture = bell;
            setupSprite(ref bells[10], bellOfsetX, 250, bell.Width, bell.Height, true);
            bellOfsetX += 140;

            bells[11].spriteTexture = bell;
            setupSprite(ref bells[11], bellOfsetX, 300, bell.Width, bell.Height, true);
            bellOfsetX += 140;

            bells[12].spriteTexture = bell;
            setupSprite(ref bells[12], bellOfsetX, 250, bell.Width, bell.Height, true);
            bellOfsetX += 140;

            bells[13].spriteTexture = bell;
            setupSprite(ref bells[13], bellOfsetX, 300, bell.Width, bell.Height, true);
            bellOfsetX += 140;

            bells[14].spriteTexture = bell;
            setupSprite(ref bells[14], bellOfsetX, 300, bell.Width, bell.Height, true);
            bellOfsetX += 140;

            bells[15].spriteTexture = bell;
            setupSprite(ref bells[15], bellOfsetX, 300, bell.Width, bell.Height, true);
            bellOfsetX += 140;

            bells[16].spriteTexture = bell;
            setupSprite(ref bells[16], bellOfsetX, 300, bell.Width, bell.Height, true);
            // After entry 16 the offset turns back left: 2450, 2270 and 2110 for entries 17 to 19,
            // then indices 22 to 26 at 1730, 1570, 1410, 1270 and 1140.
            bellOfsetX += 170;

            bells[17].spriteTexture = bell;
            setupSprite(ref bells[17], bellOfsetX, 150, bell.Width, bell.Height, true);
            bellOfsetX -= 180;

            bells[18].spriteTexture = bell;
            setupSprite(ref bells[18], bellOfsetX, 100, bell.Width, bell.Height, true);
            bellOfsetX -= 160;

            bells[19].spriteTexture = bell;
            setupSprite(ref bells[19], bellOfsetX, 100, bell.Width, bell.Height, true);
            bellOfsetX -= 380;

            bells[22].spriteTexture = bell;
            setupSprite(ref bells[22], bellOfsetX, 80, bell.Width, bell.Height, true);
            bellOfsetX -= 160;

            bells[23].spriteTexture = bell;
            setupSprite(ref bells[23], bellOfsetX, 80, bell.Width, bell.Height, true);
            bellOfsetX -= 160;

            bells[24].spriteTexture = bell;
            setupSprite(ref bells[24], bellOfsetX, 80, bell.Width, bell.Height, true);
            bellOfsetX -= 140;

            bells[25].spriteTexture = bell;
            setupSprite(ref bells[25], bellOfsetX, 100, bell.Width, bell.Height, true);
            bellOfsetX -= 130;

            bells[26].spriteTexture = bell;
            setupSprite(ref bells[26], bellOfsetX, 100, bell.Width, bell.Height, true);
            bellOfsetX -= 130;

            // Indices 20 and 21 are filled last, at 1010 and 890 on Y 120, so index order does not
            // follow the route; together all 27 slots from 0 to 26 are filled, matching
            // numberOfBellsUsed 27.
            bells[20].spriteTexture = bell;
            setupSprite(ref bells[20], bellOfsetX, 120, bell.Width, bell.Height, true);
            bellOfsetX -= 120;

            bells[21].spriteTexture = bell;
            setupSprite(ref bells[21], bellOfsetX, 120, bell.Width, bell.Height, true);
        }

        /// <summary>
        /// ReSetup bells5, hard coded.
        /// </summary>
        private void ReSetupBells5()
        {
            // Mirrors setupBells5 coordinate for coordinate, including the late filling of indices
            // 20 and 21, but keeps each bell's Visible value.
            int bellOfsetX = 200;
            int countForArrayPosition = 0;

            while (countForArrayPosition < 7)
            {
                bells[countForArrayPosition].spriteTexture = bell;
                setupSprite(ref bells[countForArrayPosition], bellOfsetX, 580, bell.Width, bell.Height);
                bellOfsetX += 120;
                countForArrayPosition++;
            }

            bells[7].spriteTexture = bell;
            setupSprite(ref bells[7], bellOfsetX, 500, bell.Width, bell.Height);
            bellOfsetX += 120;

            bells[8].spriteTexture = bell;
            setupSprite(ref bells[8], bellOfsetX, 400, bell.Width, bell.Height);
            bellOfsetX += 140;

            bells[9].spriteTexture = bell;
            setupSprite(ref bells[9], bellOfsetX, 300, bell.Width, bell.Height);
            bellOfsetX += 140;

            bells[10].spriteTexture = bell;
            setupSprite(ref bells[10], bellOfsetX, 250, bell.Width, bell.Height);
            bellOfsetX += 140;

            bells[11].spriteTexture = bell;
            setupSprite(ref bells[11], bellOfsetX, 300, bell.Width, bell.Height);
            bellOfsetX += 140;

            bells[12].spriteTexture = bell;
            setupSprite(ref bells[12], bellOfsetX, 250, bell.Width, bell.Height);
            bellOfsetX += 140;

            bells[13].spriteTexture = bell;
            setupSprite(ref bells[13], bellOfsetX, 300, bell.Width, bell.Height);
            bellOfsetX += 140;

            bells[14].spriteTexture = bell;
            setupSprite(ref bells[14], bellOfsetX, 300, bell.Width, bell.Height);
            bellOfsetX += 140;

            bells[15].spriteTexture = bell;
            setupSprite(ref bells[15], bellOfsetX, 300, bell.Width, bell.Height);
            bellOfsetX += 140;

            bells[16].spriteTexture = bell;
            setupSprite(ref bells[16], bellOfsetX, 300, bell.Width, bell.Height);
            bellOfsetX += 170;

            bells[17].spriteTexture = bell;
            setupSprite(ref bells[17], bellOfsetX, 150, bell.Width, bell.Height);
            bellOfsetX -= 180;

            bells[18].spriteTexture = bell;
            setupSprite(ref bells[18], bellOfsetX, 100, bell.Width, bell.Height);
            bellOfsetX -= 160;

            bells[19].spriteTexture = bell;
            setupSprite(ref bells[19], bellOfsetX, 100, bell.Width, bell.Height);
            bellOfsetX -= 380;

            bells[22].spriteTexture = bell;
            setupSprite(ref bells[22], bellOfsetX, 80, bell.Width, bell.Height);
            bellOfsetX -= 160;

            bells[23].spriteTexture = bell;
            setupSprite(ref bells[23], bellOfsetX, 80, bell.Width, bell.Height);
            bellOfsetX -= 160;

            bells[24].spriteTexture = bell;
            setupSprite(ref bells[24], bellOfsetX, 80, bell.Width, bell.Height);
            bellOfsetX -= 140;

            bells[25].spriteTexture = bell;
            setupSprite(ref bells[25], bellOfsetX, 100, bell.Width, bell.Height);
            bellOfsetX -= 130;

            bells[26].spriteTexture = bell;
            setupSprite(ref bells[26], bellOfsetX, 100, bell.Width, bell.Height);
            bellOfsetX -= 130;

            bells[20].spriteTexture = bell;
            setupSprite(ref bells[20], bellOfsetX, 120, bell.Width, bell.Height);
            bellOfsetX -= 120;

            bells[21].spriteTexture = bell;
            setupSprite(ref bells[21], bellOfsetX, 120, bell.Width, bell.Height);
        }

        private void CreateLevel6()
        {
            // Set background positions
            snowBackgroundPos.X = 0;
            snowBackgroundPos.Y = 530;

            // The happy snowman stands at (2500, 500), and the postbox is placed far along at X
            // 5030.
            snowmanhap1Pos.X = 2500;
            snowmanhap1Pos.Y = 500;

            // The postbox at (5030, 340) is close to ledge entry 29, about 5004 to 5204 on Y 470.
            postbox1Rect.X = 5030;
            postbox1Rect.Y = 340;
            
            tree2MattRect = new Rectangle(4500, 600, tree2MattTex.Width / 2, tree2MattTex.Height / 2);        

            // The cottage is shown at natural size, and at 0.18 of scroll it moves slowest of all
            // the layers.
            myCottageRect.X = 900;
            myCottageRect.Y = 310;
            myCottageRect.Width = myCottageTex.Width;
            myCottageRect.Height = myCottageTex.Height;

            thinTreesRect.X = 1600;
            thinTreesRect.Y = 400;

            mrsSnowmenRect.X = 1140;
            mrsSnowmenRect.Y = 460;

            nativityRect.X = 1400;
            nativityRect.Y = 440;
            nativityRect.Width = (int)(nativityTex.Width / 1.5f);
            nativityRect.Height = (int)(nativityTex.Height / 1.5f);

            tree1MattRect = new Rectangle(3800, 380, tree1MattTex.Width / 8, tree1MattTex.Height /2);
            santaGirlRect = new Rectangle(250, 440, santaGirlTex.Width, santaGirlTex.Height);
            // The enemy starts at (1800, 120) here, written after the reload in restartLevel.
            chainsawguy1.chainsawEnemyRect.X = 1800;
            chainsawguy1.chainsawEnemyRect.Y = 120;
        }

        /// <summary>
        /// level 6 blocks
        /// </summary>
        private void createLevelBlocks6()
        {
            // we will increment X by snowBlockWidth and Y by snowBlockHeight every run.
            float snowBlockIdentifier = 0;
            int MoveAlongX = 0;
            int countForArrayPosition = 0;

            // First  large
            while (countForArrayPosition < 9)
            {
                // Nine 200 px blocks from 0 to 1600 on Y 635.
                MoveAlongX = (int)(200 * snowBlockIdentifier);
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 635, 200, 26);
                countForArrayPosition++;
                snowBlockIdentifier++;
            }

            // higher ledge   -------------------------
            snowBlockIdentifier = 3;
            // Identifier 3 puts entry 9 at 600 on Y 535; each later + 0.7 after an increment gives
            // about 940 on Y 435 and 1280 on Y 335.
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 535, 200, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;

            // higher again ledge   -------------------------
            snowBlockIdentifier += .7f;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 435, 200, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;

            // higher again ledge   -------------------------
            snowBlockIdentifier += .7f;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 335, 200, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;

            // highest long             
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            // Identifiers 7.4 and 8.4 continue the Y 335 run with entries 12 and 13 at about 1480
            // and 1680.
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 335, 200, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;

            // higherst again ledge             
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 335, 200, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;

            // higherst queue ledge
            snowBlockIdentifier += 1.3f;
            // 9.4 + 1.3 = 10.7 puts a 50 px block at about 2140 on Y 305; 12.3 and 13.9 then give
            // 40 and 20 px blocks at about 2460 and 2780 on Y 270.
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 305, 50, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;

            // higherst again ledge             
            snowBlockIdentifier += .6f;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 270, 40, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;

            // higherst queue ledge
            snowBlockIdentifier += .6f;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 270, 20, 26);
            countForArrayPosition++;

            // Stepping back, 13.5 gives a 150 px block at 2700 on Y 530, and 12.1 a 100 px block
            // at about 2420 on Y 400.
            snowBlockIdentifier -= .4f;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 530, 150, 26);
            countForArrayPosition++;

            snowBlockIdentifier -= 1.4f;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 400, 100, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;

            // 13.1 + 2.4 = 15.5 puts entries 19 and 20 at 3100 (70 px) and 3300 (200 px) on Y 270;
            // 17.82 then gives about 3564 on Y 273 and 18.62 about 3724 on Y 430.
            snowBlockIdentifier += 2.4f;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 270, 70, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 270, 200, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;
            snowBlockIdentifier += .32f;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 273, 150, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;
            snowBlockIdentifier -= .2f;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 430, 100, 26);
            countForArrayPosition++;


            //----------- Second section, way down to the left

            //Higher going left
            snowBlockIdentifier -= .2f;
            // 18.42 gives about 3684 on Y 570; then identifiers 20.02 to 25.02 put entries 24 to
            // 26 at about 4004, 4204 and 4404 on Y 293 and entries 27 to 29 at about 4604, 4804
            // and 5004 on Y 470, for 30 entries in all.
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 570, 200, 26);
            countForArrayPosition++;

            snowBlockIdentifier++;
            snowBlockIdentifier += .6f;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 293, 200, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 293, 200, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 293, 200, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 470, 200, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 470, 200, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[countForArrayPosition].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 470, 200, 26);
            countForArrayPosition++;
            snowBlockIdentifier++;           
        }

        /// <summary>
        /// Set up bells6, hard coded.
        /// </summary>
        private void setupBells6()
        {
            // A single running offset that only grows, from 320 to 4850 over 26 bells, so index
            // order matches the left-to-right route.
            int bellOfsetX = 300;
            int countForArrayPosition = 0;

            bellOfsetX += 20;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 555, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 150;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 555, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 210;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 440, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 160;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 370, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 160;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 340, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 180;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 300, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 160;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 240, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 180;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 240, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 180;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 240, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 230;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 180, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 210;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 220, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 165;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 150, bell.Width, bell.Height, true);
            countForArrayPosition++;

            // going completely left
            bellOfsetX += 155;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 200, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 140;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 150, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 170;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 200, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 160;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 150, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 170;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 200, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 130;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 150, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 170;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 200, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 170;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 200, bell.Width, bell.Height, true);
            countForArrayPosition++;

            // Entries 20 and 21 drop to Y 500 and 340 at 3700 and 3780, before a 500 px jump to
            // 4280.
            bellOfsetX += 130;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 500, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 80;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 340, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 500;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 190, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 210;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 190, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 210;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 380, bell.Width, bell.Height, true);
            countForArrayPosition++;

            bellOfsetX += 150;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 380, bell.Width, bell.Height, true);
            countForArrayPosition++;
        }

        /// <summary>
        /// Re Setup bells6, hard coded.
        /// </summary>
        private void ReSetupBells6()
        {
            // Mirrors setupBells6 coordinate for coordinate but keeps each bell's Visible value.
            int bellOfsetX = 300;
            int countForArrayPosition = 0;

            bellOfsetX += 20;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 555, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 150;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 555, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 210;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 440, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 160;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 370, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 160;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 340, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 180;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 300, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 160;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 240, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 180;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 240, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 180;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 240, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 230;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 180, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 210;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 220, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 165;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 150, bell.Width, bell.Height);
            countForArrayPosition++;

            // going completely left
            bellOfsetX += 155;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 200, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 140;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 150, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 170;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 200, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 160;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 150, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 170;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 200, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 130;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 150, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 170;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 200, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 170;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 200, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 130;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 500, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 80;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 340, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 500;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 190, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 210;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 190, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 210;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 380, bell.Width, bell.Height);
            countForArrayPosition++;

            bellOfsetX += 150;
            bells[countForArrayPosition].spriteTexture = bell;
            setupSprite(ref bells[countForArrayPosition], bellOfsetX, 380, bell.Width, bell.Height);
            countForArrayPosition++;
        }
        private void CreateLevel7()
        {
            // Set background positions
            snowBackgroundPos.X = 0;
            snowBackgroundPos.Y = 530;

            // The postbox at (5880, 490) lies within the X range of ledge entry 29, about 5865 to
            // 6015 on Y 610.
            postbox1Rect.X = 5880;
            postbox1Rect.Y = 490;

            mattsHouse3Rect.X = 1750;
            mattsHouse3Rect.Y = 340;
            // The second house texture, and in the next lines the first, are divided by 1.8 and
            // truncated: a 900 px texture gives 500.
            mattsHouse3Rect.Width = (int)(mattsHouse3Tex.Width/1.8f);
            mattsHouse3Rect.Height = (int)(mattsHouse3Tex.Height / 1.8f);

            mattsHouseRect.X = 1200;
            mattsHouseRect.Y = 350;
            mattsHouseRect.Width = (int)(mattsHouseTex.Width / 1.8f);
            mattsHouseRect.Height = (int)(mattsHouseTex.Height / 1.8f);

            tree1MattRect.X = 80;
            tree1MattRect.Y = 400;
            tree1MattRect.Width = tree1MattTex.Width / 4 / 2;
            tree1MattRect.Height = tree1MattTex.Height / 2;

            treeRect.X = 790;
            treeRect.Y = 420;
            treeRect.Width = (int)(tree.Width / 3.5f);
            treeRect.Height = (int)(tree.Height / 3.5f);

            santaGirlRect = new Rectangle(4050, 450, santaGirlTex.Width, santaGirlTex.Height);

            // The sleigh is drawn at half its texture size at (1900, 530).
            sleighRect = new Rectangle(1900, 530, sleighTex.Width/2, sleighTex.Height/2);

            tree2MattRect = new Rectangle(4600, 180, tree2MattTex.Width, tree2MattTex.Height);        

            // The enemy starts at (3000, 40), written after the reload in restartLevel.
            chainsawguy1.chainsawEnemyRect.X = 3000;
            chainsawguy1.chainsawEnemyRect.Y = 40;

            thinTreesRect.X = 2000;
            thinTreesRect.Y = 450;

            mrSnowmenRect.X = 4000;
            mrSnowmenRect.Y = 480;

            mrsSnowmenRect.X = 3800;
            mrsSnowmenRect.Y = 460;
        }

        private void createLevelBlocks7()
        {
            // we will increment X by snowBlockWidth and Y by snowBlockHeight every run.
            float snowBlockIdentifier = 0;
            int MoveAlongX = 0;
            // Starts at 655 but is lowered by 100 before it is first used, so the climb begins at
            // Y 555.
            int MoveAlongY = 655;
            int countForArrayPosition = 0;

            // First big 5
            while (countForArrayPosition < 5)
            {
                // Five 200 px blocks from 0 to 800 on Y 635, leaving the identifier at 5.
                MoveAlongX = (int)(200 * snowBlockIdentifier);
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, 635, 200, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            // move right and up, 4
            MoveAlongX += 250;
            MoveAlongY -= 100;            
                     
            while (countForArrayPosition < 9)
            {
                // Steps of 170 rather than 200, with Y rising 100 each time: entries 5 to 8 at
                // 850, 1020, 1190 and 1360 on Y 555, 455, 355 and 255.
                MoveAlongX = (int)(170 * snowBlockIdentifier);
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, MoveAlongY, 200, 26);
                MoveAlongY -= 100;
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            // After the loop Y is 155; + 300 brings it to 455, and identifier 9 gives a 50 px
            // block at 1950.
            MoveAlongY += 300;
            MoveAlongX = (int)(200 * snowBlockIdentifier) + 150;
            // top right single
            ledge[9].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[9], MoveAlongX, MoveAlongY, 50, 26);

            // down right
            MoveAlongY += 100;
            snowBlockIdentifier++;
            // From here Y is 555: entry 10 at 2150, entry 11 at 2350 and entry 12 at 2550.
            MoveAlongX = (int)(200 * snowBlockIdentifier) + 150;
            ledge[10].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[10], MoveAlongX, MoveAlongY, 200, 26);

            snowBlockIdentifier += 2;
            MoveAlongX = (int)(200 * snowBlockIdentifier) - 50;
            ledge[11].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[11], MoveAlongX, MoveAlongY, 200, 26);

            snowBlockIdentifier++;
            MoveAlongX = (int)(200 * snowBlockIdentifier) - 50;
            ledge[12].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[12], MoveAlongX, MoveAlongY, 200, 26);

            // up
            snowBlockIdentifier += 1.5f;
            // Climbing again by 130 each time: entry 13 at 2860 on Y 425 and entry 14 at 3200 on Y
            // 295; then Y + 340 = 635 and identifier 18.1 give about 3620 for entry 15.
            MoveAlongY -= 130;
            MoveAlongX = (int)(200 * snowBlockIdentifier) - 40;
            ledge[13].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[13], MoveAlongX, MoveAlongY, 200, 26);

            snowBlockIdentifier += 1.5f;
            MoveAlongY -= 130;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[14].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[14], MoveAlongX, MoveAlongY, 200, 26);

            //DOWN
            snowBlockIdentifier += 2.1f;
            MoveAlongY += 340;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[15].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[15], MoveAlongX, MoveAlongY, 200, 26);

            // At bottom
            snowBlockIdentifier++;            
            // The loop starts again at index 15, so its first block takes the place of the one set
            // just above: entries 15 to 19 at about 3820 to 4620 on Y 635, leaving the identifier
            // at about 24.1.
            countForArrayPosition = 15;
            while (countForArrayPosition < 20)
            {
                MoveAlongX = (int)(200 * snowBlockIdentifier);
                ledge[countForArrayPosition].spriteTexture = ledgeTexture;
                setupSprite(ref ledge[countForArrayPosition], MoveAlongX, MoveAlongY, 200, 26);
                snowBlockIdentifier++;
                countForArrayPosition++;
            }

            // big jump towards chain
            snowBlockIdentifier -= 2.9f;
            // 24.1 - 2.9 = 21.2 gives 130 px blocks at about 4240 on Y 505 and 4420 on Y 375, then
            // a 150 px block at about 4590 on Y 525.
            MoveAlongY -= 130;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[20].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[20], MoveAlongX, MoveAlongY, 130, 26);

            snowBlockIdentifier++; MoveAlongY -= 130;
            MoveAlongX = (int)(200 * snowBlockIdentifier) - 20;
            ledge[21].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[21], MoveAlongX, MoveAlongY, 130, 26);

            // up
            snowBlockIdentifier++; MoveAlongY += 150;
            MoveAlongX = (int)(200 * snowBlockIdentifier)- 50;
            ledge[22].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[22], MoveAlongX, MoveAlongY, 150, 26);

            // the chain with, chain guy starts here
            snowBlockIdentifier++;
            // Identifier 24.8 and Y 435 give a 300 px block at about 4960, then another at about
            // 5120 on Y 315.
            snowBlockIdentifier += .6f; MoveAlongY -= 90;
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[23].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[23], MoveAlongX, MoveAlongY, 300, 26);

            snowBlockIdentifier++; MoveAlongY -= 120;
            MoveAlongX = (int)(200 * snowBlockIdentifier) - 40;
            ledge[24].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[24], MoveAlongX, MoveAlongY, 300, 26);

            // small up 
            snowBlockIdentifier++; MoveAlongY -= 10;
            // Identifier 28.4 and Y 305 give a 40 px block at about 5680, then 50 px blocks at
            // about 5850 on Y 225 and 5995 on Y 195.
            snowBlockIdentifier += 1.6f;
            
            MoveAlongX = (int)(200 * snowBlockIdentifier);
            ledge[25].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[25], MoveAlongX, MoveAlongY, 40, 26);

            snowBlockIdentifier++; MoveAlongY -= 80;
            MoveAlongX = (int)(200 * snowBlockIdentifier) - 30;
            ledge[26].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[26], MoveAlongX, MoveAlongY, 50, 26);

            snowBlockIdentifier++; MoveAlongY -= 30;
            MoveAlongX = (int)(200 * snowBlockIdentifier) - 85;
            ledge[27].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[27], MoveAlongX, MoveAlongY, 50, 26);

            // down - hit bar
            snowBlockIdentifier += 1.5f; MoveAlongY += 415;
            // Identifier 31.9 and Y 195 + 415 = 610 give a 100 px block at about 6195; the two
            // decrements then give 29.9 and about 5865 for the 150 px entry 29 on the same Y.
            MoveAlongX = (int)(200 * snowBlockIdentifier) - 185;
            ledge[28].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[28], MoveAlongX, MoveAlongY, 100, 26);

            // back
            snowBlockIdentifier--; snowBlockIdentifier--;
            MoveAlongX = (int)(200 * snowBlockIdentifier) - 115;
            ledge[29].spriteTexture = ledgeTexture;
            setupSprite(ref ledge[29], MoveAlongX, MoveAlongY, 150, 26);
        }

        /// <summary>
        /// Setup bells7, hard coded.
        /// </summary>
        private void setupBells7()
        {
            // 330, 530 and 730 on Y 550, then 950, 1120, 1310 and 1490, climbing to Y 150 for
            // entries 3 to 6.
            int bellOfsetX = 330;
            int countForArrayPosition = 0;

            while (countForArrayPosition < 3)
            {
                bells[countForArrayPosition].spriteTexture = bell;
                setupSprite(ref bells[countForArrayPosition], bellOfsetX, 550, bell.Width, bell.Height, true);
                bellOfsetX += 200;
                countForArrayPosition++;
            }

            bellOfsetX += 20;
            bells[3].spriteTexture = bell;
            setupSprite(ref bells[3], bellOfsetX, 470, bell.Width, bell.Height, true);

            bellOfsetX += 170;
            bells[4].spriteTexture = bell;
            setupSprite(ref bells[4], bellOfsetX, 350, bell.Width, bell.Height, true);

            bellOfsetX += 190;
            bells[5].spriteTexture = bell;
            setupSprite(ref bells[5], bellOfsetX, 250, bell.Width, bell.Height, true);

            bellOfsetX += 180;
            bells[6].spriteTexture = bell;
            setupSprite(ref bells[6], bellOfsetX, 150, bell.Width, bell.Height, true);

            // A 430 px jump to 1920, then right through 2090 up to 3670 for entries 8 to 15.
            bellOfsetX += 430;
            bells[7].spriteTexture = bell;
            setupSprite(ref bells[7], bellOfsetX, 230, bell.Width, bell.Height, true);

            bellOfsetX += 170;
            bells[8].spriteTexture = bell;
            setupSprite(ref bells[8], bellOfsetX, 390, bell.Width, bell.Height, true);

            bellOfsetX += 200;
            bells[9].spriteTexture = bell;
            setupSprite(ref bells[9], bellOfsetX, 490, bell.Width, bell.Height, true);

            bellOfsetX += 200;
            bells[10].spriteTexture = bell;
            setupSprite(ref bells[10], bellOfsetX, 490, bell.Width, bell.Height, true);

            bellOfsetX += 260;
            bells[11].spriteTexture = bell;
            setupSprite(ref bells[11], bellOfsetX, 390, bell.Width, bell.Height, true);

            bellOfsetX += 260;
            bells[12].spriteTexture = bell;
            setupSprite(ref bells[12], bellOfsetX, 300, bell.Width, bell.Height, true);

            bellOfsetX += 260;
            bells[13].spriteTexture = bell;
            setupSprite(ref bells[13], bellOfsetX, 190, bell.Width, bell.Height, true);

            bellOfsetX += 200;
            bells[14].spriteTexture = bell;
            setupSprite(ref bells[14], bellOfsetX, 190, bell.Width, bell.Height, true);

            bellOfsetX += 200;
            bells[15].spriteTexture = bell;
            setupSprite(ref bells[15], bellOfsetX, 150, bell.Width, bell.Height, true);

            // Down
            bellOfsetX += 100;
            // Entries 16 to 19 drop 100 px each over small X steps (3770, 3820, 3870, 3950), down
            // to Y 550.
            bells[16].spriteTexture = bell;
            setupSprite(ref bells[16], bellOfsetX, 250, bell.Width, bell.Height, true);

            bellOfsetX += 50;
            bells[17].spriteTexture = bell;
            setupSprite(ref bells[17], bellOfsetX, 350, bell.Width, bell.Height, true);

            bellOfsetX += 50;
            bells[18].spriteTexture = bell;
            setupSprite(ref bells[18], bellOfsetX, 450, bell.Width, bell.Height, true);

            bellOfsetX += 80;
            bells[19].spriteTexture = bell;
            setupSprite(ref bells[19], bellOfsetX, 550, bell.Width, bell.Height, true);

            bellOfsetX += 130;
            bells[20].spriteTexture = bell;
            setupSprite(ref bells[20], bellOfsetX, 550, bell.Width, bell.Height, true);

            bellOfsetX += 130;
            bells[21].spriteTexture = bell;
            setupSprite(ref bells[21], bellOfsetX, 550, bell.Width, bell.Height, true);

            bellOfsetX += 90;
            bells[22].spriteTexture = bell;
            setupSprite(ref bells[22], bellOfsetX, 450, bell.Width, bell.Height, true);

            bellOfsetX += 200;
            bells[23].spriteTexture = bell;
            setupSprite(ref bells[23], bellOfsetX, 300, bell.Width, bell.Height, true);

            // The only subtraction: entry 24 at 4400 sits left of entry 23 at 4500, high at Y 150.
            bellOfsetX -= 100;
            bells[24].spriteTexture = bell;
            setupSprite(ref bells[24], bellOfsetX, 150, bell.Width, bell.Height, true);

            // up
            bellOfsetX += 270;
            bells[25].spriteTexture = bell;
            setupSprite(ref bells[25], bellOfsetX, 550, bell.Width, bell.Height, true);

            bellOfsetX += 30;
            bells[26].spriteTexture = bell;
            setupSprite(ref bells[26], bellOfsetX, 200, bell.Width, bell.Height, true);

            bellOfsetX += 260;
            bells[27].spriteTexture = bell;
            setupSprite(ref bells[27], bellOfsetX, 350, bell.Width, bell.Height, true);

            bellOfsetX += 220;
            bells[28].spriteTexture = bell;
            setupSprite(ref bells[28], bellOfsetX, 200, bell.Width, bell.Height, true);

            bellOfsetX += 250;
            bells[29].spriteTexture = bell;
            setupSprite(ref bells[29], bellOfsetX, 200, bell.Width, bell.Height, true);

            bellOfsetX += 270;
            bells[30].spriteTexture = bell;
            setupSprite(ref bells[30], bellOfsetX, 240, bell.Width, bell.Height, true);

            bellOfsetX += 180;
            bells[31].spriteTexture = bell;
            setupSprite(ref bells[31], bellOfsetX, 150, bell.Width, bell.Height, true);

            bellOfsetX += 130;
            bells[32].spriteTexture = bell;
            setupSprite(ref bells[32], bellOfsetX, 135, bell.Width, bell.Height, true);

            // Entry 33 at 6240 on Y 550 is the last of 34 bells, matching numberOfBellsUsed 34.
            bellOfsetX += 230;
            bells[33].spriteTexture = bell;
            setupSprite(ref bells[33], bellOfsetX, 550, bell.Width, bell.Height, true);
        }

        /// <summary>
        /// ReSetup bells7, hard coded.
        /// </summary>
        private void ReSetupBells7()
        {
            // Mirrors setupBells7 coordinate for coordinate but keeps each bell's Visible value.
            int bellOfsetX = 330;
            int countForArrayPosition = 0;

            while (countForArrayPosition < 3)
            {
                bells[countForArrayPosition].spriteTexture = bell;
                setupSprite(ref bells[countForArrayPosition], bellOfsetX, 550, bell.Width, bell.Height);
                bellOfsetX += 200;
                countForArrayPosition++;
            }

            bellOfsetX += 20;
            bells[3].spriteTexture = bell;
            setupSprite(ref bells[3], bellOfsetX, 470, bell.Width, bell.Height);

            bellOfsetX += 170;
            bells[4].spriteTexture = bell;
            setupSprite(ref bells[4], bellOfsetX, 350, bell.Width, bell.Height);

            bellOfsetX += 190;
            bells[5].spriteTexture = bell;
            setupSprite(ref bells[5], bellOfsetX, 250, bell.Width, bell.Height);

            bellOfsetX += 180;
            bells[6].spriteTexture = bell;
            setupSprite(ref bells[6], bellOfsetX, 150, bell.Width, bell.Height);

            bellOfsetX += 430;
            bells[7].spriteTexture = bell;
            setupSprite(ref bells[7], bellOfsetX, 230, bell.Width, bell.Height );

            bellOfsetX += 170;
            bells[8].spriteTexture = bell;
            setupSprite(ref bells[8], bellOfsetX, 390, bell.Width, bell.Height);

            bellOfsetX += 200;
            bells[9].spriteTexture = bell;
            setupSprite(ref bells[9], bellOfsetX, 490, bell.Width, bell.Height);

            bellOfsetX += 200;
            bells[10].spriteTexture = bell;
            setupSprite(ref bells[10], bellOfsetX, 490, bell.Width, bell.Height);

            bellOfsetX += 260;
            bells[11].spriteTexture = bell;
            setupSprite(ref bells[11], bellOfsetX, 390, bell.Width, bell.Height);

            bellOfsetX += 260;
            bells[12].spriteTexture = bell;
            setupSprite(ref bells[12], bellOfsetX, 300, bell.Width, bell.Height);

            bellOfsetX += 260;
            bells[13].spriteTexture = bell;
            setupSprite(ref bells[13], bellOfsetX, 190, bell.Width, bell.Height);

            bellOfsetX += 200;
            bells[14].spriteTexture = bell;
            setupSprite(ref bells[14], bellOfsetX, 190, bell.Width, bell.Height);

            bellOfsetX += 200;
            bells[15].spriteTexture = bell;
            setupSprite(ref bells[15], bellOfsetX, 150, bell.Width, bell.Height);

            // Down
            bellOfsetX += 100;
            bells[16].spriteTexture = bell;
            setupSprite(ref bells[16], bellOfsetX, 250, bell.Width, bell.Height);

            bellOfsetX += 50;
            bells[17].spriteTexture = bell;
            setupSprite(ref bells[17], bellOfsetX, 350, bell.Width, bell.Height);

            bellOfsetX += 50;
            bells[18].spriteTexture = bell;
            setupSprite(ref bells[18], bellOfsetX, 450, bell.Width, bell.Height);

            bellOfsetX += 80;
            bells[19].spriteTexture = bell;
            setupSprite(ref bells[19], bellOfsetX, 550, bell.Width, bell.Height);

            bellOfsetX += 130;
            bells[20].spriteTexture = bell;
            setupSprite(ref bells[20], bellOfsetX, 550, bell.Width, bell.Height);

            bellOfsetX += 130;
            bells[21].spriteTexture = bell;
            setupSprite(ref bells[21], bellOfsetX, 550, bell.Width, bell.Height);

            bellOfsetX += 90;
            bells[22].spriteTexture = bell;
            setupSprite(ref bells[22], bellOfsetX, 450, bell.Width, bell.Height);

            bellOfsetX += 200;
            bells[23].spriteTexture = bell;
            setupSprite(ref bells[23], bellOfsetX, 300, bell.Width, bell.Height);

            bellOfsetX -= 100;
            bells[24].spriteTexture = bell;
            setupSprite(ref bells[24], bellOfsetX, 150, bell.Width, bell.Height);

            // up
            bellOfsetX += 270;
            bells[25].spriteTexture = bell;
            setupSprite(ref bells[25], bellOfsetX, 550, bell.Width, bell.Height);

            bellOfsetX += 30;
            bells[26].spriteTexture = bell;
            setupSprite(ref bells[26], bellOfsetX, 200, bell.Width, bell.Height);

            bellOfsetX += 260;
            bells[27].spriteTexture = bell;
            setupSprite(ref bells[27], bellOfsetX, 350, bell.Width, bell.Height);

            bellOfsetX += 220;
            bells[28].spriteTexture = bell;
            setupSprite(ref bells[28], bellOfsetX, 200, bell.Width, bell.Height);

            bellOfsetX += 250;
            bells[29].spriteTexture = bell;
            setupSprite(ref bells[29], bellOfsetX, 200, bell.Width, bell.Height);

            bellOfsetX += 270;
            bells[30].spriteTexture = bell;
            setupSprite(ref bells[30], bellOfsetX, 240, bell.Width, bell.Height);

            bellOfsetX += 180;
            bells[31].spriteTexture = bell;
            setupSprite(ref bells[31], bellOfsetX, 150, bell.Width, bell.Height);

            bellOfsetX += 130;
            bells[32].spriteTexture = bell;
            setupSprite(ref bells[32], bellOfsetX, 135, bell.Width, bell.Height);

            bellOfsetX += 230;
            bells[33].spriteTexture = bell;
            setupSprite(ref bells[33], bellOfsetX, 550, bell.Width, bell.Height);
        }
    }
}
