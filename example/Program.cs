// The start: plays the Unity player's part. Builds each scene in code with the objects, components
// and inspector values that the scripts look up, runs frames and reads typed commands.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts;
using Assets.Scripts.Admob;
using Assets.Scripts.Interface;
using Assets.Scripts.Security;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// A button's binding, as the inspector keeps it: the script, its public method and the
        /// argument where the method takes one.
        /// </summary>
        class Binding
        {
            public GameObject Button;
            public MonoBehaviour Target;
            public string Method;
            public string Argument;
        }

        static readonly List<Binding> bindings = new List<Binding>();
        static bool running;

        public static void Main(string[] args)
        {
            string firstScene = args.Length > 0 ? args[0] : null;
            if (firstScene != null && firstScene != "Start" && firstScene != "Security")
            {
                Console.WriteLine("The first scene is Start or Security; the menus and the game are reached from Start.");
                return;
            }
            Start(firstScene);
            string line;
            while (running && (line = Console.ReadLine()) != null)
            {
                Execute(line);
            }
        }

        /// <summary>
        /// Loads the first scene (build index 0 when not named), runs the first frame and prints
        /// the screen.
        /// </summary>
        public static void Start(string firstScene)
        {
            running = true;
            Application.quitting -= Stop;
            Application.quitting += Stop;
            Engine.Reset(firstScene,
                ("Start", Scene(BuildStart)),
                ("MenuPremierLeague", Scene(() => BuildMenu(FootballEnum.League.Primier))),
                ("MenuBundeshLiga", Scene(() => BuildMenu(FootballEnum.League.Bundes))),
                ("MenuLaLiga", Scene(() => BuildMenu(FootballEnum.League.La))),
                ("MenuTurkishLeague", Scene(() => BuildMenu(FootballEnum.League.Turkey))),
                ("Game", Scene(BuildGame)),
                ("Security", Scene(BuildSecurity)));
            Engine.Frame();
            PrintScreen();
        }

        public static bool Running
        {
            get { return running; }
        }

        static void Stop()
        {
            running = false;
        }

        /// <summary>
        /// tap | wait N | press Method [arg] | type Field text; then prints the screen.
        /// </summary>
        public static void Execute(string line)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 3);
            switch (words[0])
            {
                case "tap":
                    Engine.Frame(true);
                    break;
                case "wait":
                    for (int i = int.Parse(words[1]); i > 0; i--)
                    {
                        Engine.Frame();
                    }
                    break;
                case "press":
                    Press(words[1], words.Length > 2 ? words[2] : null);
                    break;
                case "type":
                    InputField field = UnityEngine.Object.FindObjectsOfType<InputField>().FirstOrDefault(f => f.name == words[1]);
                    if (field == null)
                    {
                        Console.WriteLine("no active input field " + words[1]);
                        return;
                    }
                    field.text = words.Length > 2 ? words[2] : "";
                    break;
                default:
                    Console.WriteLine("commands: tap | wait N | press Method [arg] | type Field text");
                    return;
            }
            if (running)
            {
                PrintScreen();
            }
        }

        /// <summary>
        /// Clicks the active button bound to the method (and argument), then runs one frame.
        /// </summary>
        static void Press(string method, string argument)
        {
            List<Binding> active = bindings.Where(b => b.Button.activeInHierarchy && b.Target.gameObject.activeInHierarchy).ToList();
            Binding binding = active.FirstOrDefault(b => b.Method == method && b.Argument == argument);
            if (binding == null)
            {
                Console.WriteLine("no active button for {0} {1}; buttons: {2}", method, argument,
                    string.Join(", ", active.Select(b => (b.Method + " " + b.Argument).Trim())));
                return;
            }
            object[] args = argument == null ? null : new object[] { argument };
            Engine.Frame(click: () => binding.Target.GetType().GetMethod(method).Invoke(binding.Target, args));
        }

        /// <summary>
        /// The scene's name, then every active Text, Image and InputField, and every active mesh
        /// with its position and size.
        /// </summary>
        static void PrintScreen()
        {
            Console.WriteLine("scene: " + SceneManager.GetActiveScene().name);
            foreach (Component component in UnityEngine.Object.FindObjectsOfType<Component>())
            {
                string name = PathOf(component.transform);
                if (component is Text text)
                {
                    Console.WriteLine("{0}: {1}", name, text.text.Replace("\n", "\\n"));
                }
                else if (component is Image image)
                {
                    Console.WriteLine("{0}: {1}", name, image.sprite == null ? "none" : image.sprite.name);
                }
                else if (component is InputField field)
                {
                    Console.WriteLine("{0}: {1}", name, field.text);
                }
                else if (component is MeshFilter)
                {
                    Console.WriteLine("{0} at {1} size {2}", name, Format(component.transform.position), Format(component.transform.localScale));
                }
            }
        }

        static string PathOf(Transform transform)
        {
            return transform.parent == null ? transform.name : PathOf(transform.parent) + "/" + transform.name;
        }

        static string Format(Vector3 v)
        {
            return string.Format("({0:0.00}, {1:0.00}, {2:0.00})", v.x, v.y, v.z);
        }

        /// <summary>
        /// A scene's buttons go with it.
        /// </summary>
        static Action Scene(Action build)
        {
            return () =>
            {
                bindings.Clear();
                build();
            };
        }

        static T Add<T>(string name, GameObject parent = null) where T : Component, new()
        {
            GameObject gameObject = new GameObject(name);
            if (parent != null)
            {
                gameObject.transform.SetParent(parent.transform, false);
            }
            return gameObject.AddComponent<T>();
        }

        static GameObject Button(string name, GameObject parent, MonoBehaviour target, string method, string argument = null)
        {
            GameObject button = Add<Button>(name, parent).gameObject;
            bindings.Add(new Binding { Button = button, Target = target, Method = method, Argument = argument });
            return button;
        }

        static void BuildStart()
        {
            AdmobManager admob = Add<AdmobManager>("Admob");
            admob.BannerID = "placeholder-banner-id";
            admob.FullID = "placeholder-interstitial-id";
            admob.VideoID = "placeholder-video-id";
            admob.TxtDescription = Add<Text>("TxtDescription", admob.gameObject);
            admob.gameObject.AddComponent<InAppPurchase>();
            admob.gameObject.AddComponent<GameCenterManager>();
            Add<StartApplication>("Main").gameObject.AddComponent<LoginUser>();
        }

        /// <summary>
        /// The league's teams nine a page, an IAP on each team that has a purchase key, the buy and
        /// settings dialogs, and the sub-menu.
        /// </summary>
        static void BuildMenu(FootballEnum.League league)
        {
            MenuManager menu = Add<MenuManager>("Menu");
            menu.LeagueType = league;
            ITeam teams = new TeamProxy().GetTeams((int)league);
            menu.MaxPage = (teams.TeamCount + 8) / 9;
            List<GameObject>[] pages = { menu.Page1 = new List<GameObject>(), menu.Page2 = new List<GameObject>(), menu.Page3 = new List<GameObject>() };
            for (int id = 1; id <= teams.TeamCount; id++)
            {
                FootballTeam team = teams.LoadTeam(id);
                GameObject button = Button(id + " " + team.TeamName, null, menu, "Open", id.ToString());
                Add<Image>("Image", button);
                if (!string.IsNullOrEmpty(team.PurchaseKey) && team.PurchaseKey != "Free")
                {
                    IAP iap = button.AddComponent<IAP>();
                    iap.IAPKeyValue = team.PurchaseKey;
                    iap.IAPBuyP = team.GoldPrice;
                }
                pages[(id - 1) / 9].Add(button);
                button.SetActive(id <= 9);
            }
            Button("Next", null, menu, "NextTeams");
            Button("Previous", null, menu, "PreTeams");
            Button("Settings", null, menu, "OpenSetting");
            Button("Exit", null, menu, "Exit");
            GameCenterManager gameCenter = GameObject.Find("Admob").GetComponent<GameCenterManager>();
            Button("Leaderboard", null, gameCenter, "ShowLeaderboard");
            Button("Achievements", null, gameCenter, "ShowAchievements");
            Button("SaveAchievement", null, gameCenter, "SaveAchievement");

            menu.BuyDialog = new GameObject("BuyDialog");
            Add<Text>("BuyMessage", menu.BuyDialog);
            menu.BuyInfo = Add<Text>("BuyInfo", menu.BuyDialog);
            menu.LeaguePText = Add<Text>("LeaguePText", menu.BuyDialog);
            menu.TeamPText = Add<Text>("TeamPText", menu.BuyDialog);
            Button("BuyWithP", menu.BuyDialog, menu, "BuyProductWithP");
            Button("Buy", menu.BuyDialog, menu, "BuyProduct");
            Button("Close", menu.BuyDialog, menu, "CloseBuyDialog");
            menu.BuyDialog.SetActive(false);

            menu.SettingDialog = new GameObject("SettingDialog");
            Add<Image>("SoundImage", menu.SettingDialog);
            menu.ScoreText = Add<Text>("ScoreText", menu.SettingDialog);
            Button("Sound", menu.SettingDialog, menu, "SettingSound");
            Button("Close", menu.SettingDialog, menu, "CloseSettingDialog");
            menu.SettingDialog.SetActive(false);

            SubMenu(null);
        }

        static SubMenuScript SubMenu(GameObject parent)
        {
            SubMenuScript subMenu = Add<SubMenuScript>("SubMenu", parent);
            subMenu.FacebookAddress = "https://example.com/facebook-page";
            subMenu.GooglePlayAddress = "https://example.com/play-store-page";
            Button("Like", parent, subMenu, "FacebookLikeButton");
            Button("Rate", parent, subMenu, "RateButton");
            return subMenu;
        }

        /// <summary>
        /// The tower of ten blocks, the topmost (the last child) on the centre line and the
        /// others below it in child order, so that each block taken next is the lowest.
        /// </summary>
        static void BuildGame()
        {
            BlockManager tower = Add<BlockManager>("Tower");
            tower.BlockMaterial = new Material();
            tower.ScoreText = Add<Text>("ScoreText");
            tower.ScoreText.text = "0";
            tower.ScoreTextP = Add<Text>("ScoreTextP");
            tower.ChampionText = Add<Text>("ChampionText");
            tower.ChampionText.text = "CHAMPION";
            tower.MenuPanel = new GameObject("MenuPanel");
            SubMenuScript subMenu = SubMenu(tower.MenuPanel);
            Button("Replay", tower.MenuPanel, subMenu, "OnClickButton", "Game");
            Button("Menu", tower.MenuPanel, subMenu, "OnClickButton", "MenuPremierLeague");
            tower.MenuPanel.SetActive(false);
            for (int i = 0; i < 10; i++)
            {
                GameObject block = GameObject.CreatePrimitive(PrimitiveType.Cube);
                block.name = "Block " + i;
                block.transform.SetParent(tower.transform, false);
                block.transform.localPosition = new Vector3(0, i == 9 ? 0 : -0.6f * (i + 1), 0);
                block.transform.localScale = new Vector3(2.5f, 0.6f, 2.5f);
                GameObject magic = new GameObject("magic") { tag = "Effect" };
                magic.transform.SetParent(block.transform, false);
                magic.SetActive(false);
            }
            foreach (string sound in new[] { "StartGame", "EndGame", "Award", "BigBox", "Cut" })
            {
                Add<AudioSource>(sound);
            }
            GameObject floor = GameObject.CreatePrimitive(PrimitiveType.Cube);
            floor.name = "Floor";
            floor.transform.localPosition = new Vector3(0, -10, 0);
            floor.transform.localScale = new Vector3(20, 1, 20);
            floor.AddComponent<DisposeBlock>();
        }

        static void BuildSecurity()
        {
            SampeSecurity form = Add<SampeSecurity>("Security");
            form.Input1 = Add<InputField>("Input1");
            form.Input2 = Add<InputField>("Input2");
            form.Input3 = Add<InputField>("Input3");
            form.Button1 = Button("Encrypt", null, form, "Sifrele").GetComponent<Button>();
            form.Button2 = Button("Decrypt", null, form, "Coz").GetComponent<Button>();
        }
    }
}
