/*
 * Runs a stacking game in which a block swings above the stack. Each click either lands the block
 * within tolerance or trims the overhang into a falling physics cube, and the game ends when a
 * trim leaves no width. Start loads the league's stored total and the play count through
 * DataManager, takes the team colors, and wires up the sounds and the GameCenterManager found on
 * the "Admob" object. Update sends each click to CheckBlockPlace, then to PullUpBlock or
 * FinishedGame, while MoveBlock swings the current block and the stack eases downward. Child
 * blocks are reused as a ring.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.Scripts;
using Assets.Scripts.Managers;

public class BlockManager : MonoBehaviour
{
    #region const
    /// <summary>
    /// The block footprint starts at 2.5 by 2.5, which is also the swing amplitude; each block is
    /// 0.6 high, so stack level n sits at y = n * 0.6.
    /// </summary>
    const float BLOCK_BOUND_SIZE = 2.5f;
    const float BLOCK_HEIGHT_SIZE = 0.6f;
    const float BLOCK_MOVING_SPEED = 5f;
    const float TOLERANCE_MARGIN = 0.1f;
    const float AWARD_BOUND = 0.25f;
    /// <summary>
    /// A perfect drop counts toward a combo, and only combos above 5 grow the block by AWARD_BOUND;
    /// every 70 points the swing speeds up.
    /// </summary>
    const int COMBO_START_AWARD = 5;
    const int SPEED_SCORE = 70;
    #endregion

    GameObject[] blocks;
    FootballTeam activeTeam;

      GameObject admobManagerGO;


      AdmobManager admobManager;
      GameCenterManager gameCenterManager;

    DataManager _dataManager;

    bool gameOver;
    bool _isPlaySound;
    bool _isEffect;
    int blockIndex;
    int scoreCount;
    int comboCount;
    int colorTail;
    int oopsCount;

     /// <summary>
     /// Running total for the current league, loaded from storage; each finished game adds its
     /// score to it.
     /// </summary>
     int _scoreP;

    /// <summary>
    /// Phase of the sine swing; it keeps accumulating across blocks and is never reset.
    /// </summary>
    float blockTransition;
    float blockSpeed = 2.7f;
    /// <summary>
    /// Fixed coordinate on the axis the block is not swinging along, taken from where the last
    /// block settled.
    /// </summary>
    float secondaryPosition;

    FootballEnum.MovingType movingType;

    AudioSource startGameSound;
    AudioSource endGameSound;
    AudioSource awardSound;
    AudioSource cuttingSound;
    AudioSource bigBoxSound;


    /// <summary>
    /// x is the current width along X and y the depth along Z; cuts shrink them and combo awards
    /// grow them back up to 2.5.
    /// </summary>
    Vector2 blockBounds;
    Vector3 desiredPosition;
    Vector3 lastBlockPosition;

    public Material BlockMaterial;
    public Text ScoreText;
    public Text ScoreTextP;
    public Text ChampionText;
    public GameObject MenuPanel;
    public Color32[] BlockColors = new Color32[4];
    // Use this for initialization
    void Start()
    {
        // If no object named "Admob" exists, the GetComponent call throws a
        // NullReferenceException, since both managers are read from that object.
        admobManagerGO = GameObject.Find("Admob");
        admobManager = admobManagerGO.GetComponent<AdmobManager>();

        gameCenterManager = admobManagerGO.GetComponent<GameCenterManager>();

        _dataManager = new DataManager();




        // A missing entry reads as "0", and a value that does not parse as an int falls back to 0.
        if (!int.TryParse(_dataManager.ReadScore((FootballEnum.League)FixedValues.LEAGUEID), out _scoreP))

            _scoreP = 0;



        Debug.Log("SCORE :" + _scoreP.ToString());

        // The count is incremented and saved before OpenPlayingCountAchievement reads
        // FixedValues.PLAYINGCOUNT, so the current play is counted: loading 10 stores 11 and
        // unlocks the 10 tier.
        FixedValues.PLAYINGCOUNT = _dataManager.ReadPlayCount();

        _dataManager.WritePlayCount(++FixedValues.PLAYINGCOUNT);
        _isPlaySound = _dataManager.ReadSoundSetting();
        _isEffect = true;

        gameCenterManager.OpenPlayingCountAchievement();
        if (Application.platform == RuntimePlatform.Android)
        {
            try
            {
                admobManager.ShowBanner();

            }
            catch (System.Exception ex)
            {
                // Any banner error is shown in the score text instead of stopping Start.
                ScoreText.text = ex.ToString();
            }




        }

        movingType = FootballEnum.MovingType.X;
        comboCount = 0;
        gameOver = false;
        oopsCount = 0;
        TeamProxy teamProxy = new TeamProxy();
        activeTeam = teamProxy.GetTeam(FixedValues.LEAGUEID,FixedValues.TEAMID);
        ChampionText.text = string.Format("{0}\n{1}", ChampionText.text, activeTeam.TeamName);
        blockBounds = new Vector2(BLOCK_BOUND_SIZE, BLOCK_BOUND_SIZE);
        // Each child is colored in order, so the initial stack cycles through the team colors
        // starting from colorTail 0.
        blocks = new GameObject[transform.childCount];
        for (int i = 0; i < transform.childCount; i++)
        {
            blocks[i] = transform.GetChild(i).gameObject;
            ColorMesh(blocks[i].transform.GetComponent<MeshFilter>().mesh,false);
        }

        // The last child is the first block to swing; PullUpBlock then walks the index downward.
        blockIndex = transform.childCount - 1;



        AudioSource[] sounds = FindObjectsOfType<AudioSource>();


        // Sources are matched by GameObject name; any source with an unlisted name becomes
        // cuttingSound, and if several do, the last one found wins.
        foreach (var item in sounds)
        {
            if (item.name == "StartGame")
            {
                startGameSound = item;
            }
            else if (item.name == "EndGame")
            {
                endGameSound = item;
            }
            else if (item.name == "Award")
            {
                awardSound = item;
            }
            else if (item.name == "BigBox")
            {
                bigBoxSound = item;
            }
            else
            {

                cuttingSound = item;
            }

        }
        if (_isPlaySound)
        {

            startGameSound.Play();
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (gameOver)
        {
            return;
        }

        if (Input.GetMouseButtonDown(0))
        {

            if (CheckBlockPlace())
            {
                PullUpBlock();
                ScoreText.text = (++scoreCount).ToString();

                // Speed rises by 0.2 at every multiple of 70 points while it is below 10: at 70
                // points, 2.7 becomes 2.9.
                if (scoreCount > 0 && scoreCount % SPEED_SCORE == 0 && blockSpeed < 10)
                {

                    blockSpeed += 0.2f;
                }
            }
            else
            {
                FinishedGame();
            }
        }

        MoveBlock();

        // Each frame moves the stack a fraction (5 times deltaTime) of the remaining distance to
        // desiredPosition, easing it down as levels are added.
        this.transform.position = Vector3.Lerp(this.transform.position, desiredPosition, BLOCK_MOVING_SPEED * Time.deltaTime);

    }

    void MoveBlock()
    {

        blockTransition += Time.deltaTime * blockSpeed;

        //typeof-->X
        if (movingType == FootballEnum.MovingType.X)
        {
            // Sin keeps the swing between -2.5 and 2.5 on the moving axis; the height follows
            // scoreCount, so the block rides one level above the last placed one.
            blocks[blockIndex].transform.localPosition = new Vector3(Mathf.Sin(blockTransition) * BLOCK_BOUND_SIZE, scoreCount * BLOCK_HEIGHT_SIZE, secondaryPosition);
        }
        else
        {
            blocks[blockIndex].transform.localPosition = new Vector3(secondaryPosition, scoreCount * BLOCK_HEIGHT_SIZE, Mathf.Sin(blockTransition) * BLOCK_BOUND_SIZE);

        }

    }

    void PullUpBlock() // When in the right position
    {
        // Saves the just-placed block's local position as the reference for the next comparison.
        lastBlockPosition = blocks[blockIndex].transform.localPosition;
        blockIndex--;
        // Wraps from the first child back to the last, reusing the lowest block as the new top.
        if (blockIndex < 0)
        {
            blockIndex = transform.childCount - 1;
        }
        // Uses scoreCount before Update increments it, so after the first placement the target
        // stays at 0 and then drops 0.6 for each later block.
        desiredPosition = Vector3.down * scoreCount * BLOCK_HEIGHT_SIZE;

        blocks[blockIndex].transform.localPosition = new Vector3(0, scoreCount * BLOCK_HEIGHT_SIZE, 0);

        // The reused block takes the current trimmed footprint, not the starting 2.5 size.
        blocks[blockIndex].transform.localScale = new Vector3(blockBounds.x, BLOCK_HEIGHT_SIZE, blockBounds.y);

        Mesh mesh = blocks[blockIndex].transform.GetComponent<MeshFilter>().mesh;
 
        ColorMesh(mesh,false);
    }

    bool CheckBlockPlace()
    {
        Transform t = blocks[blockIndex].transform; //current block

        //typeof-->X
        if ( movingType == FootballEnum.MovingType.X)
        {
            // Compares the stored position of the previous block with the current block's world x:
            // more than 0.1 apart is a miss that trims, and anything within 0.1 is a perfect drop.
            float deltaX = lastBlockPosition.x - t.position.x;
            if (Mathf.Abs(deltaX) > TOLERANCE_MARGIN)
            {
                //Cut the block
                if (comboCount > COMBO_START_AWARD)
                {
                    // A miss that ends a streak above 5 counts as an oops for the oops
                    // achievements.
                    oopsCount++;
                }
                comboCount = 0;
                blockBounds.x -= Mathf.Abs(deltaX);//Cut
                // Cutting away the full width or more returns false, which makes Update end the
                // game.
                if (blockBounds.x <= 0)
                {
                    return false;
                }
                // Subtracting half the last x from middle leaves the average of the two positions:
                // a last x of 0 and a current x of 0.4 put the trimmed block at 0.2, while a width
                // of 2.5 with a delta of 0.4 becomes 2.1.
                float middle = lastBlockPosition.x + t.localPosition.x / 2;
                t.localScale = new Vector3(blockBounds.x, BLOCK_HEIGHT_SIZE, blockBounds.y);
                float rubblePosition = 0;

                // The rubble goes on the side the block overshot, judged by the sign of its world
                // x, and is centred half the trimmed width from the block's current centre.
                if (t.position.x > 0)
                {
                    rubblePosition = t.position.x + t.localScale.x / 2;
                }
                else
                {
                    rubblePosition = t.position.x - t.localScale.x / 2;
                }

                CreateFallDownBlock(new Vector3(rubblePosition, t.position.y, t.position.z), new Vector3(Mathf.Abs(deltaX), BLOCK_HEIGHT_SIZE, t.localScale.z));
                t.localPosition = new Vector3(middle - (lastBlockPosition.x / 2), scoreCount * BLOCK_HEIGHT_SIZE, lastBlockPosition.z);
            }
            else
            {
                comboCount++;

                // Only the sixth perfect drop in a row and later ones grow the block, by 0.25
                // capped at 2.5, and report combo achievements.
                if (comboCount > COMBO_START_AWARD)
                {
                    if (_isPlaySound)
                    {
                     
                        bigBoxSound.Play();
                    }

                    blockBounds.x += AWARD_BOUND;
                    if (blockBounds.x > BLOCK_BOUND_SIZE)
                    {
                        blockBounds.x = BLOCK_BOUND_SIZE;
                    }
                    float middle = lastBlockPosition.x + t.localPosition.x / 2;
                    t.localScale = new Vector3(blockBounds.x, BLOCK_HEIGHT_SIZE, blockBounds.y);
                    t.localPosition = new Vector3(middle - (lastBlockPosition.x / 2), scoreCount * BLOCK_HEIGHT_SIZE, lastBlockPosition.z);

                    gameCenterManager.OpenChampionsAchievements(comboCount);
                }
                else
                {
                    if (_isPlaySound)
                    {
                     
                        awardSound.Play();
                    }
                }

                if (_isEffect)
                {
                    Transform magic = t.FindChild("magic");

                    magic.gameObject.SetActive(true);
                }

                // Snaps the block exactly over the previous one on both horizontal axes, so a
                // perfect drop carries no offset into the next comparison.
                t.localPosition = new Vector3(lastBlockPosition.x, scoreCount * BLOCK_HEIGHT_SIZE, lastBlockPosition.z);
            }
            // The block's settled x becomes the fixed x of the next block, which swings along Z.
            secondaryPosition = t.localPosition.x;

            movingType = FootballEnum.MovingType.Z;

        }
        else // Z
        {
            // Mirrors the X branch using Z and blockBounds.y: here a miss trims depth, and the
            // rubble splits off along Z.
            float deltaZ = lastBlockPosition.z - t.position.z;
            if (Mathf.Abs(deltaZ) > TOLERANCE_MARGIN)
            {
                //Cut the block
                if (comboCount > COMBO_START_AWARD)
                {
                    oopsCount++;
                }
                comboCount = 0;
                blockBounds.y -= Mathf.Abs(deltaZ);//Cut
                if (blockBounds.y <= 0)
                {
                    return false;
                }
                float middle = lastBlockPosition.z + t.localPosition.z / 2;
                t.localScale = new Vector3(blockBounds.x, BLOCK_HEIGHT_SIZE, blockBounds.y);
                float rubblePosition = 0;
                if (t.position.z > 0)
                {
                    rubblePosition = t.position.z + t.localScale.z / 2;
                }
                else
                {
                    rubblePosition = t.position.z - t.localScale.z / 2;
                }
                CreateFallDownBlock(new Vector3(t.position.x, t.position.y, rubblePosition), new Vector3(t.localScale.x, BLOCK_HEIGHT_SIZE, Mathf.Abs(deltaZ)));
                t.localPosition = new Vector3(lastBlockPosition.x, scoreCount * BLOCK_HEIGHT_SIZE, middle - (lastBlockPosition.z / 2));



            }
            else
            {
                comboCount++;
                if (comboCount > COMBO_START_AWARD)
                {
                    if (_isPlaySound)
                    {
                        
                        bigBoxSound.Play();
                    }
                    blockBounds.y += AWARD_BOUND;
                    if (blockBounds.y > BLOCK_BOUND_SIZE)
                    {
                        blockBounds.y = BLOCK_BOUND_SIZE;
                    }
                    float middle = lastBlockPosition.z + t.localPosition.z / 2;
                    t.localScale = new Vector3(blockBounds.x, BLOCK_HEIGHT_SIZE, blockBounds.y);
                    t.localPosition = new Vector3(lastBlockPosition.x, scoreCount * BLOCK_HEIGHT_SIZE, middle - (lastBlockPosition.z / 2));

                    gameCenterManager.OpenChampionsAchievements(comboCount);
                }
                else
                {
                    if (_isPlaySound)
                    {
                     
                        awardSound.Play();
                    }
                }

                if (_isEffect)
                {
                    Transform magic = t.FindChild("magic");
                    magic.gameObject.SetActive(true);
                }

                t.localPosition = new Vector3(lastBlockPosition.x, scoreCount * BLOCK_HEIGHT_SIZE, lastBlockPosition.z);
            }
            secondaryPosition = t.localPosition.z;

            movingType = FootballEnum.MovingType.X;

        }
        // Fades the champion text in with the combo: 0 is invisible, 2 gives an alpha of 0.4 and 5
        // gives full opacity.
        ChampionText.color = new Color(0, 0, 0, (float)comboCount / COMBO_START_AWARD);
        return true;


    }

    void CreateFallDownBlock(Vector3 position, Vector3 scale)
    {
        if (_isPlaySound)
        {
          
            cuttingSound.Play();
        }
       
        if (_isEffect)
        {
            // Deactivates every object tagged "Effect"; FindGameObjectsWithTag returns only active
            // objects.
            GameObject[] magics = GameObject.FindGameObjectsWithTag("Effect");

            foreach (var item in magics)
            {
                item.SetActive(false);
            }
        }
        GameObject obj = GameObject.CreatePrimitive(PrimitiveType.Cube);
        obj.transform.localPosition = position;
        obj.transform.localScale = scale;
        obj.AddComponent<Rigidbody>();
        obj.GetComponent<MeshRenderer>().material = BlockMaterial;


        Mesh mesh = obj.transform.GetComponent<MeshFilter>().mesh;

        // Passing true for isParca leaves colorTail unchanged, so rubble does not shift the color
        // sequence of the stacked blocks.
        ColorMesh(mesh,true);
    }

    void ColorMesh(Mesh mesh, bool isParca)
    {
        Vector3[] vertices = mesh.vertices;
        Color[] colors = new Color[vertices.Length];

        // Wraps colorTail to 0 once it passes the last team color; with 3 colors, 3 becomes 0.
        if (colorTail > activeTeam.TeamColors.Length - 1)
        {
            colorTail = 0;
        }

        Color c = new Color();
        bool finded = false;
        int i = 0;
        // After the wrap, colorTail is in range, so the loop stops at i == colorTail and takes
        // that color; an empty TeamColors array makes the modulo throw DivideByZeroException.
        while (!finded)
        {

            if (colorTail % activeTeam.TeamColors.Length == i)
            {
                //finded

                finded = true;
                c = activeTeam.TeamColors[i];

            }
            i++;
        }

        if (!isParca)
        {

            colorTail++;
        }
        for (int l = 0; l < colors.Length; l++)
        {
            colors[l] = c;
        }

        mesh.colors = colors;
    }

    void FinishedGame()
    {
        // Reports this game's score to the leaderboard and to the score and oops achievements
        // before the league total is updated.
        gameCenterManager.SaveScore(scoreCount);
        gameCenterManager.OpenScoreAchievements(scoreCount);
        gameCenterManager.OpenOopsAchievements(oopsCount);

        Debug.Log("oopsCount : " + oopsCount.ToString());




        // The league total grows by this game's score: a stored 120 plus 15 saves 135.
        _scoreP += scoreCount;

        _dataManager.WriteScore((FootballEnum.League)FixedValues.LEAGUEID, _scoreP.ToString());

        if (Application.platform == RuntimePlatform.Android)
        {
            admobManager.HideBanner();
            admobManager.SwitchAdmob();

        }

        // The block that missed gets a Rigidbody and drops; gameOver then stops Update from
        // handling clicks, moving blocks or easing the stack.
        blocks[blockIndex].AddComponent<Rigidbody>();
        gameOver = true;
        MenuPanel.SetActive(true);

        if (_isPlaySound)
        { 
            endGameSound.Play();
        }

        string leagueName = string.Empty;
        // An unmapped league ID leaves the name empty, so the text starts with " : ".
        switch ((FootballEnum.League)FixedValues.LEAGUEID)
        {
            case FootballEnum.League.Primier:
                leagueName = "PREMIER LEAGUE";
                break;
            case FootballEnum.League.Bundes:
                leagueName = "BUNDES LIGA";
                break;
            case FootballEnum.League.La:
                leagueName = "LA LIGA";
                break;
            case FootballEnum.League.Turkey:
                leagueName = "SÜPER LİG";
                break;
            default:
                break;
        }
        string scoreText = string.Format("{0} : {1} P", leagueName, _scoreP);
        ScoreTextP.text = scoreText;

    }
}
