/*
 * Drives one league's team-selection menu in Unity. Up to three pages of team objects are shown
 * one at a time, and paging past either end loads the neighbouring league's menu scene. Picking a
 * team stores the league and team in FixedValues. It then starts the Game scene or, for a team
 * whose IAP key is not reported as bought, opens a buy dialog that pays through InAppPurchase or
 * with the league's saved P score. Start must run before any handler, because it creates the
 * DataManager and finds the purchase component.
 */
using Assets.Scripts;
using Assets.Scripts.Admob;
using Assets.Scripts.Managers;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MenuManager : MonoBehaviour
{
    /// <summary>
    /// Objects for pages 1, 2 and 3. The index arithmetic in Open assumes teams 1–9 are on Page1,
    /// 10–18 on Page2 and 19 onward on Page3.
    /// </summary>
    public List<GameObject> Page1;
    public List<GameObject> Page2;
    public List<GameObject> Page3;
    public GameObject BuyDialog;
    public GameObject SettingDialog;

    /// <summary>
    /// Selects the score key and the neighbouring leagues for paging, and is cast to int for
    /// FixedValues.LEAGUEID.
    /// </summary>
    public FootballEnum.League LeagueType;
    /// <summary>
    /// Upper bound that NextTeams clamps _activePage to.
    /// </summary>
    public int MaxPage;

    public Text BuyInfo;
    public Text ScoreText;
    public Text LeaguePText;
    public Text TeamPText;

    /// <summary>
    /// Current page, counted from 1; each paging call keeps it between 1 and MaxPage.
    /// </summary>
    private int _activePage;

    private InAppPurchase _iap;
    /// <summary>
    /// The pending team's IAP key and its price in P. Open sets them, and they are reset to an
    /// empty key and int.MaxValue when the dialog ends, so any score below int.MaxValue fails the
    /// affordability check against a reset price.
    /// </summary>
    private string _buyKey;
    private int _buyP;
    /// <summary>
    /// Mirrors SettingDialog's visibility so that OpenSetting can toggle it.
    /// </summary>
    private bool _isSettingDialogOpen;

    private DataManager _dataManager;
    // Use this for initialization
    void Start()
    {
        _activePage = 1;
        _dataManager = new DataManager();

        // GameObject.Find returns null when no active object named Admob exists, and GetComponent
        // then throws, so the scene must provide this object with InAppPurchase.
        GameObject go = GameObject.Find("Admob");
        _iap = go.GetComponent<InAppPurchase>();
    }

    void OpenPremierLeagueMenu()
    {
        SceneManager.LoadScene("MenuPremierLeague");
    }

    void OpenTurkishLeagueMenu()
    {
        SceneManager.LoadScene("MenuTurkishLeague");
    }
    void OpenBundeshLigaMenu()
    {
        SceneManager.LoadScene("MenuBundeshLiga");
    }
    void OpenLaLigaMenu()
    {
        SceneManager.LoadScene("MenuLaLiga");
    }

    public void PreTeams()
    {
        // On the first page, Back leaves for the previous league in the cycle Premier, Bundesliga,
        // La Liga, Turkey. For example, Bundes opens the Premier League menu, Primier wraps to the
        // Turkish menu, and unknown values also go to the Turkish menu.
        if (_activePage == 1)
        {
            switch (LeagueType)
            {
                case FootballEnum.League.Primier:
                    OpenTurkishLeagueMenu();
                    break;
                case FootballEnum.League.Bundes:
                    OpenPremierLeagueMenu();
                    break;
                case FootballEnum.League.La:
                    OpenBundeshLigaMenu();
                    break;
                case FootballEnum.League.Turkey:
                    OpenLaLigaMenu();
                    break;
                default:
                    OpenTurkishLeagueMenu();
                    break;
            }
        }
        else if (_activePage == 2)
        {
            // Moving from page 2 back to page 1 hides pages 3 and 2 and shows page 1.
            foreach (GameObject obj in Page3)
                obj.SetActive(false);
            foreach (GameObject obj in Page2)
                obj.SetActive(false);
            foreach (GameObject obj in Page1)
                obj.SetActive(true);
        }
        else if (_activePage == 3)
        {
            foreach (GameObject obj in Page3)
                obj.SetActive(false);
            foreach (GameObject obj in Page2)
                obj.SetActive(true);
            foreach (GameObject obj in Page1)
                obj.SetActive(false);
        }
        // The decrement still runs after a scene load from page 1, because LoadScene finishes
        // later in the frame; the clamp turns 0 back into 1.
        _activePage--;
        if (_activePage == 0)
            _activePage = 1;
    }

    public void NextTeams()
    {
        // With Page1 empty there is nothing to page through, so Next goes straight to the next
        // league: Premier → Bundesliga → La Liga → Turkey → Premier.
        if (_activePage == 1 && Page1.Count == 0)
        {
            switch (LeagueType)
            {
                case FootballEnum.League.Primier:
                    OpenBundeshLigaMenu();
                    break;
                case FootballEnum.League.Bundes:
                    OpenLaLigaMenu();
                    break;
                case FootballEnum.League.La:
                    OpenTurkishLeagueMenu();
                    break;
                case FootballEnum.League.Turkey:
                    OpenPremierLeagueMenu();
                    break;
                default:
                    OpenTurkishLeagueMenu();
                    break;
            }
        }
        else if (_activePage == 1)
        {
            foreach (GameObject obj in Page3)
                obj.SetActive(false);
            foreach (GameObject obj in Page2)
                obj.SetActive(true);
            foreach (GameObject obj in Page1)
                obj.SetActive(false);
        }
        else if (_activePage == 2 && Page3.Count > 0)
        {
            // Page 3 is shown only when it has objects; otherwise page 2 acts as the last page.
            foreach (GameObject obj in Page3)
                obj.SetActive(true);
            foreach (GameObject obj in Page2)
                obj.SetActive(false);
            foreach (GameObject obj in Page1)
                obj.SetActive(false);

        }
        else if (_activePage == 2 || _activePage == 3)
        {
            // From the last filled page, Next loads the next league's menu using the same cycle as
            // the empty-Page1 case.
            switch (LeagueType)
            {
                case FootballEnum.League.Primier:
                    OpenBundeshLigaMenu();
                    break;
                case FootballEnum.League.Bundes:
                    OpenLaLigaMenu();
                    break;
                case FootballEnum.League.La:
                    OpenTurkishLeagueMenu();
                    break;
                case FootballEnum.League.Turkey:
                    OpenPremierLeagueMenu();
                    break;
                default:
                    OpenTurkishLeagueMenu();
                    break;
            }
        }
        // Example: with MaxPage 2, on page 2 and Page3 empty, Next loads the next league,
        // increments to 3 and clamps back to 2.
        _activePage++;
        if (_activePage > MaxPage)
            _activePage = MaxPage;
    }

    public void OpenSetting()
    {
        _isSettingDialogOpen = !_isSettingDialogOpen;
        SettingDialog.SetActive(_isSettingDialogOpen);
        // The dialog is activated first, so a SoundImage inside it is active when GameObject.Find,
        // which skips inactive objects, looks for it.
        if (_isSettingDialogOpen)
        {
            SettingSoundForRead();
            ShowScore();
        }
    }

    public void LoadScene()
    {
        SceneManager.LoadScene("Game");
    }

    public void BuyProduct()
    {
        // Passes the pending key, the status Text and this menu to InAppPurchase; _buyKey stays
        // empty unless Open set it for a team not yet bought.
        _iap.BuyProductID(_buyKey, BuyInfo, this);
    }

    public void SettingSound()
    {
        // Flips the saved sound setting and shows the matching icon, using the same mapping as
        // SettingSoundForRead: 39-01 when sound is on, 40-01 when off.
        Image image = GameObject.Find("SoundImage").transform.GetComponent<Image>();
        var sound = _dataManager.ReadSoundSetting();
        if (sound)
        {
            _dataManager.WriteSoundSetting(false);
            Sprite sp = Resources.Load<Sprite>(@"UIImages/Icon/40-01");
            image.sprite = sp;
        }
        else
        {
            _dataManager.WriteSoundSetting(true);
            Sprite sp = Resources.Load<Sprite>(@"UIImages/Icon/39-01");
            image.sprite = sp;
        }
    }

    void SettingSoundForRead()
    {
        // Only displays the current setting without changing it; if no active SoundImage exists,
        // Find returns null and the transform access throws.
        Image image = GameObject.Find("SoundImage").transform.GetComponent<Image>();
        var sound = _dataManager.ReadSoundSetting();
        if (sound)
        {
            Sprite sp = Resources.Load<Sprite>(@"UIImages/Icon/39-01");
            image.sprite = sp;
        }
        else
        {
            Sprite sp = Resources.Load<Sprite>(@"UIImages/Icon/40-01");
            image.sprite = sp;
        }
    }

    public void CloseSettingDialog()
    {
        // Resetting the flag makes the next OpenSetting call open the dialog rather than close it.
        _isSettingDialogOpen = false;
        SettingDialog.SetActive(false);
    }

    public void Exit()
    {
        _buyKey = string.Empty;
        _buyP = int.MaxValue;
        Application.Quit();
    }

    public void CloseBuyDialog()
    {
        // Clears the pending purchase and the dialog texts, so the next Open starts from a blank
        // dialog.
        _buyKey = string.Empty;
        _buyP = Int32.MaxValue;
        BuyInfo.text = string.Empty;
        LeaguePText.text = string.Empty;
        TeamPText.text = string.Empty;
        BuyDialog.SetActive(false);
    }

    public void Open(string teamID)
    {
        Debug.Log("AIP check");
        // int.Parse throws on text that is not a whole number, before FixedValues is touched.
        int teamid = int.Parse(teamID);
        // Stored statically, so BuyProductWithP and any other reader of FixedValues see the chosen
        // league and team.
        FixedValues.TEAMID = teamid;
        FixedValues.LEAGUEID = (int)LeagueType;
        IAP buyScript = null;
        // Maps the team number to a page slot at nine per page. For example, with nine objects on
        // Page1, team 12 fails the first test, passes Page2.Count >= 3 and uses Page2[2].
        if (Page1.Count >= teamid)
        {
            buyScript = Page1[teamid - 1].transform.GetComponent<IAP>();
        }
        else if (Page2.Count >= (teamid - 9))
        {
            buyScript = Page2[teamid - 10].GetComponent<IAP>();
        }
        else
        {
            buyScript = Page3[teamid - 19].GetComponent<IAP>();
        }
        if (buyScript != null)
        {
            // A team whose key is not reported as bought gets the buy dialog, filled with the
            // league's P and the team's price; an owned team goes straight to the Game scene.
            if (!_iap.IsBuyAlreadyProduct(buyScript.IAPKeyValue))
            {
                Debug.Log("satın al");
                _buyKey = buyScript.IAPKeyValue;
                _buyP = buyScript.IAPBuyP;
                LeaguePText.text = string.Format("League : {0} P", _dataManager.ReadScore(LeagueType));
                TeamPText.text = string.Format("Team : {0} P", _buyP.ToString());

                BuyDialog.SetActive(true);
            }
            else
            {
                SceneManager.LoadScene("Game");
            }
        }
        else
        {
            // Without an IAP component there is nothing to buy, so the Game scene loads.
            SceneManager.LoadScene("Game");
        }

    }

    public void BuyProductWithP()
    {
        // The league score is stored as text and must parse as an int. For example, score "150"
        // against price 100 passes, and "50" is written back.
        var score = _dataManager.ReadScore(LeagueType);
        int playerP;
        var buyMsg = GameObject.Find("BuyMessage").transform.GetComponentInChildren<Text>();
        if (Int32.TryParse(score, out playerP))
        {
            if (playerP >= _buyP)
            {
                buyMsg.text = "Ok. You will buy it";
                playerP -= _buyP;
                try
                {
                    // The reduced score is written before the team is recorded; if either write
                    // throws, the message switches to the error text.
                    _dataManager.WriteScore(LeagueType, playerP.ToString());
                    _dataManager.WriteTeam((FootballEnum.League)FixedValues.LEAGUEID, FixedValues.TEAMID, _buyKey);
                }
                catch (Exception)
                {
                    buyMsg.text = "Error while spending P" + Environment.NewLine + "Try again or close dialog";
                }
                // Whether or not the writes succeeded, the pending purchase is cleared and Open
                // runs again for the same team, which loads the Game scene if the purchase check
                // now reports the key as bought.
                _buyKey = string.Empty;
                _buyP = Int32.MaxValue;
                this.Open(FixedValues.TEAMID.ToString());
            }
            else
            {
                buyMsg.text = "Your P is not enough";
            }
        }
        else
        {
            buyMsg.text = "Your P is not valid.";
        }

    }

    public void ShowScore()
    {
        var showText = string.Empty;
        var tempP = _dataManager.ReadScore(LeagueType);
        // Prefixes the score with the league's display name; any other LeagueType leaves ScoreText
        // blank.
        switch (LeagueType)
        {
            case FootballEnum.League.Primier:
                showText = string.Format("Premier League : {0} P", tempP);
                break;
            case FootballEnum.League.Bundes:
                showText = string.Format("Bundes Liga : {0} P", tempP);
                break;
            case FootballEnum.League.La:
                showText = string.Format("La Liga : {0} P", tempP);
                break;
            case FootballEnum.League.Turkey:
                showText = string.Format("Super Lig : {0} P", tempP);
                break;
            default:
                break;
        }
        ScoreText.text = showText;
    }

}
