/*
 * Supplies the fixed data for twenty teams through the ITeam interface. Each team ID from 1 to 20
 * maps to one private filler method that writes every field of a FootballTeam: ID, prices, lock
 * flag, logo paths, colours, name and usable level. Each filler has a twin that creates a new
 * FootballTeam and runs that filler. The two public LoadTeam overloads are switches that route an
 * ID to one of these, either filling an object the caller already holds or returning a fresh one.
 * No state is kept between calls, so the overloads can be called in any order, and each call
 * builds new colour arrays.
 */
namespace Assets.Scripts.Leagues
{
    public class EnglandTeams : Interface.ITeam
    {
        public EnglandTeams() { }

        /// <summary>
        /// Equals the number of IDs the switches accept, 1 through 20. A loop from 1 to TeamCount
        /// inclusive reaches every case and never the default branch, while 0 or TeamCount + 1
        /// would throw.
        /// </summary>
        public int TeamCount { get { return 20; } }


        /// <summary>
        /// Overwrites every field of the given object with the stored data for the ID it already
        /// carries, keeping the caller's reference. Each filler also rewrites IsLocked to true and
        /// resets GoldPrice, MoneyPrice and UsableLevel, so any values the caller had set on those
        /// fields are replaced. For example, a team with TeamID 4 and IsLocked false comes back
        /// locked with GoldPrice 1000. A null team throws NullReferenceException when TeamID is
        /// read.
        /// </summary>
        public void LoadTeam(FootballTeam team)
        {
            // Dispatches on the stored TeamID. The case numbers are the only link between an ID
            // and its data, so adding a team means adding a case here and in the other overload,
            // and raising TeamCount.
            switch (team.TeamID)
            {
                case 1: Arsenal(team); break;
                case 2: Bournemouth(team); break;
                case 3: Burnley(team); break;
                case 4: Chelsea(team); break;
                case 5: CrystalPalace(team); break;
                case 6: Everton(team); break;
                case 7: HullCity(team); break;
                case 8: LeicesterCity(team); break;
                case 9: Liverpool(team); break;
                case 10: ManchesterCity(team); break;
                case 11: ManchesterUnited(team); break;
                case 12: Middlesbrough(team); break;
                case 13: Southampton(team); break;
                case 14: Stoke(team); break;
                case 15: Sunderland(team); break;
                case 16: Swansea(team); break;
                case 17: Tottenham(team); break;
                case 18: Watford(team); break;
                case 19: WestBromwich(team); break;
                case 20: WestHamUnited(team); break;
                // Any ID outside 1..20 throws System.Exception before a filler runs, so the passed
                // object is left as it was. The message carries no ID.
                default: throw new System.Exception("LoadTeam() hatası"); ;
            }
        }

        /// <summary>
        /// Returns a newly allocated team for the ID by way of the parameterless twins. Each call
        /// creates a distinct object, so two calls with the same ID give matching data but
        /// different references.
        /// </summary>
        public FootballTeam LoadTeam(int teamID)
        {
            switch (teamID)
            {
                case 1: return Arsenal();
                case 2: return Bournemouth();
                case 3: return Burnley();
                case 4: return Chelsea();
                case 5: return CrystalPalace();
                case 6: return Everton();
                case 7: return HullCity();
                case 8: return LeicesterCity();
                case 9: return Liverpool();
                case 10: return ManchesterCity();
                case 11: return ManchesterUnited();
                case 12: return Middlesbrough();
                case 13: return Southampton();
                case 14: return Stoke();
                case 15: return Sunderland();
                case 16: return Swansea();
                case 17: return Tottenham();
                case 18: return Watford();
                case 19: return WestBromwich();
                case 20: return WestHamUnited();
                // Unknown IDs throw here as well, with the same message as the in-place overload,
                // so a caller cannot tell from the text which overload failed.
                default: throw new System.Exception("LoadTeam() hatası"); ;
            }
        }

        /// <summary>
        /// Filler for ID 1. Every filler in this class has the same shape and writes the same ID it
        /// is reached by in both switches, so LoadTeam(team) leaves TeamID unchanged and
        /// LoadTeam(1).TeamID is 1. GoldPrice 1000, MoneyPrice 2 and UsableLevel 100 are the same
        /// for every team here; only ID, paths, colours and name differ.
        /// </summary>
        void Arsenal(FootballTeam team)
        {
            team.TeamID = 1;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            // Logo and LockLogo share a file name, and the locked image sits one folder deeper,
            // under Lock. Keep both strings in step if a file name changes.
            team.Logo = "Sprites/England/Arsenal";
            team.LockLogo = "Sprites/England/Lock/Arsenal";
            team.MoneyPrice = 2;
            // UnityEngine.Color(r, g, b) takes channels from 0 to 1 and sets alpha to 1;
            // Color.white is (1, 1, 1, 1). A new array is built on every call, so editing one team
            // object's colours does not touch another's.
            team.TeamColors =     new UnityEngine.Color[] { new UnityEngine.Color(0.858f, 0f, 0.02f), UnityEngine.Color.white };
            team.TeamName = "ARSENAL";
            team.UsableLevel = 100;
        }

        /// <summary>
        /// Creates an empty FootballTeam and hands it to the filler above. Every other
        /// parameterless team method below repeats this pattern, so each team's data lives in one
        /// place.
        /// </summary>
        FootballTeam Arsenal()
        {
            FootballTeam footballTeam = new FootballTeam();
            Arsenal(footballTeam);
            return footballTeam;
        }

        void Bournemouth(FootballTeam team)
        {
            team.TeamID = 2;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/Bournemouth";
            team.LockLogo = "Sprites/England/Lock/Bournemouth";
            team.MoneyPrice = 2;
            // The trailing comma after the last element is legal C# and adds no third entry; this
            // array holds two colours.
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.810f, 0.121f, 0.26f), new UnityEngine.Color(0.101f, 0.09f, 0.105f), };
            team.TeamName = "BOURNEMOUTH";
            team.UsableLevel = 100;
        }

        FootballTeam Bournemouth()
        {
            FootballTeam footballTeam = new FootballTeam();
            Bournemouth(footballTeam);
            return footballTeam;
        }

        void Burnley(FootballTeam team)
        {
            team.TeamID = 3;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/Burnley";
            team.LockLogo = "Sprites/England/Lock/Burnley";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.377f, 0.007f, 0.121f), new UnityEngine.Color(0.494f, 0.752f, 0.933f) };
            team.TeamName = "BURNLEY";
            team.UsableLevel = 100;
        }

        FootballTeam Burnley()
        {
            FootballTeam footballTeam = new FootballTeam();
            Burnley(footballTeam);
            return footballTeam;
        }

        void Chelsea(FootballTeam team)
        {
            team.TeamID = 4;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/Chelsea";
            team.LockLogo = "Sprites/England/Lock/Chelsea";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.010f, 0.274f, 0.58f), UnityEngine.Color.white };
            team.TeamName = "CHELSEA";
            team.UsableLevel = 100;
        }

        FootballTeam Chelsea()
        {
            FootballTeam footballTeam = new FootballTeam();
            Chelsea(footballTeam);
            return footballTeam;
        }

        void CrystalPalace(FootballTeam team)
        {
            team.TeamID = 5;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/CrystalPalace";
            team.LockLogo = "Sprites/England/Lock/CrystalPalace";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0, 0.152f, 0.41f), UnityEngine.Color.white };
            team.TeamName = "CRYSTAL PALACE";
            team.UsableLevel = 100;
        }

        FootballTeam CrystalPalace()
        {
            FootballTeam footballTeam = new FootballTeam();
            CrystalPalace(footballTeam);
            return footballTeam;
        }

        void Everton(FootballTeam team)
        {
            team.TeamID = 6;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/Everton";
            team.LockLogo = "Sprites/England/Lock/Everton";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.152f, 0.266f, 0.533f), UnityEngine.Color.white };
            team.TeamName = "EVERTON";
            team.UsableLevel = 100;
        }

        FootballTeam Everton()
        {
            FootballTeam footballTeam = new FootballTeam();
            Everton(footballTeam);
            return footballTeam;
        }

        void HullCity(FootballTeam team)
        {
            team.TeamID = 7;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/HullCity";
            team.LockLogo = "Sprites/England/Lock/HullCity";
            team.MoneyPrice = 2;
            // The second entry is the built-in black constant, which is opaque (0, 0, 0, 1).
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.98f, 0.65f, 0.098f), UnityEngine.Color.black };
            team.TeamName = "HULL CITY";
            team.UsableLevel = 100;
        }

        FootballTeam HullCity()
        {
            FootballTeam footballTeam = new FootballTeam();
            HullCity(footballTeam);
            return footballTeam;
        }

        void LeicesterCity(FootballTeam team)
        {
            team.TeamID = 8;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/LeicesterCity";
            team.LockLogo = "Sprites/England/Lock/LeicesterCity";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0, 0.325f, 0.627f), UnityEngine.Color.white };
            team.TeamName = "LEICESTER CITY";
            team.UsableLevel = 100;
        }

        FootballTeam LeicesterCity()
        {
            FootballTeam footballTeam = new FootballTeam();
            LeicesterCity(footballTeam);
            return footballTeam;
        }

        void Liverpool(FootballTeam team)
        {
            team.TeamID = 9;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/Liverpool";
            team.LockLogo = "Sprites/England/Lock/Liverpool";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.627f, 0, 0.01f), UnityEngine.Color.white };
            team.TeamName = "LIVERPOOL";
            team.UsableLevel = 100;
        }

        FootballTeam Liverpool()
        {
            FootballTeam footballTeam = new FootballTeam();
            Liverpool(footballTeam);
            return footballTeam;
        }

        void ManchesterCity(FootballTeam team)
        {
            team.TeamID = 10;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/ManchesterCity";
            team.LockLogo = "Sprites/England/Lock/ManchesterCity";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.423f, 0.678f, 0.874f), UnityEngine.Color.white };
            team.TeamName = "MANCHESTER CITY";
            team.UsableLevel = 100;
        }

        FootballTeam ManchesterCity()
        {
            FootballTeam footballTeam = new FootballTeam();
            ManchesterCity(footballTeam);
            return footballTeam;
        }

        void ManchesterUnited(FootballTeam team)
        {
            team.TeamID = 11;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/ManchesterUnited";
            team.LockLogo = "Sprites/England/Lock/ManchesterUnited";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.85f, 0.007f, 0.05f), UnityEngine.Color.black };
            team.TeamName = "MANCHESTER UNITED";
            team.UsableLevel = 100;
        }

        FootballTeam ManchesterUnited()
        {
            FootballTeam footballTeam = new FootballTeam();
            ManchesterUnited(footballTeam);
            return footballTeam;
        }

        /// <summary>
        /// This filler sits between the ones for ID 11 and ID 12 in the source. Placement has no
        /// effect, since lookup goes through switch case 17, which matches the TeamID written here.
        /// </summary>
        void Tottenham(FootballTeam team)
        {
            team.TeamID = 17;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/Tottenham";
            team.LockLogo = "Sprites/England/Lock/Tottenham";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0, 0.109f, 0.345f), UnityEngine.Color.white };
            // TeamName is the longer form, while both paths use just Tottenham. Names and paths
            // are independent strings.
            team.TeamName = "TOTTENHAM HOTSPUR";
            team.UsableLevel = 100;
        }

        FootballTeam Tottenham()
        {
            var team = new FootballTeam();
            Tottenham(team);
            return team;
        }

        void Middlesbrough(FootballTeam team)
        {
            team.TeamID = 12;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/Middlesbrough";
            team.LockLogo = "Sprites/England/Lock/Middlesbrough";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.874f, 0.109f, 0.125f), UnityEngine.Color.white };
            team.TeamName = "MIDDLESBROUGH";
            team.UsableLevel = 100;
        }

        FootballTeam Middlesbrough()
        {
            FootballTeam footballTeam = new FootballTeam();
            Middlesbrough(footballTeam);
            return footballTeam;
        }

        void Watford(FootballTeam team)
        {
            team.TeamID = 18;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/Watford";
            team.LockLogo = "Sprites/England/Lock/Watford";
            team.MoneyPrice = 2;
            // Watford is the only team in this class with three colours: TeamColors has length 2
            // for the other nineteen and 3 here. Code reading the array should go by Length rather
            // than assume two entries.
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(1, 0.949f, 0), new UnityEngine.Color(0.929f, 0.109f, 0.141f), UnityEngine.Color.black };
            team.TeamName = "WATFORD";
            team.UsableLevel = 100;
        }

        FootballTeam Watford()
        {
            FootballTeam footballTeam = new FootballTeam();
            Watford(footballTeam);
            return footballTeam;
        }

        void WestBromwich(FootballTeam team)
        {
            team.TeamID = 19;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/WestBromwich";
            team.LockLogo = "Sprites/England/Lock/WestBromwich";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.172f, 0.243f, 0.509f), UnityEngine.Color.white };
            team.TeamName = "WEST BROMWICH ALBION";
            team.UsableLevel = 100;
        }

        FootballTeam WestBromwich()
        {
            FootballTeam footballTeam = new FootballTeam();
            WestBromwich(footballTeam);
            return footballTeam;
        }

        void Swansea(FootballTeam team)
        {
            team.TeamID = 16;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/Swansea";
            team.LockLogo = "Sprites/England/Lock/Swansea";
            team.MoneyPrice = 2;
            // Built from two Unity constants only, black then white, with no custom RGB values.
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.black, UnityEngine.Color.white };
            team.TeamName = "SWANSEA CITY";
            team.UsableLevel = 100;
        }

        FootballTeam Swansea()
        {
            FootballTeam footballTeam = new FootballTeam();
            Swansea(footballTeam);
            return footballTeam;
        }

        void WestHamUnited(FootballTeam team)
        {
            team.TeamID = 20;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/WestHamUnited";
            team.LockLogo = "Sprites/England/Lock/WestHamUnited";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.486f, 0.172f, 0.231f), new UnityEngine.Color(0.176f, 0.686f, 0.898f) };
            team.TeamName = "WEST HAM UNITED";
            team.UsableLevel = 100;
        }

        FootballTeam WestHamUnited()
        {
            FootballTeam footballTeam = new FootballTeam();
            WestHamUnited(footballTeam);
            return footballTeam;
        }

        void Southampton(FootballTeam team)
        {
            team.TeamID = 13;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/Southampton";
            team.LockLogo = "Sprites/England/Lock/Southampton";
            team.MoneyPrice = 2;
            // White is index 0 here, as in Stoke, while the other teams that use white list it
            // second. Anything that treats index 0 as the main colour gets white for these two.
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.white, new UnityEngine.Color(0.839f, 0.121f, 0.149f) };
            team.TeamName = "SOUTHAMPTON";
            team.UsableLevel = 100;
        }

        FootballTeam Southampton()
        {
            FootballTeam footballTeam = new FootballTeam();
            Southampton(footballTeam);
            return footballTeam;
        }

        void Sunderland(FootballTeam team)
        {
            team.TeamID = 15;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/Sunderland";
            team.LockLogo = "Sprites/England/Lock/Sunderland";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.93f, 0.109f, 0.137f), UnityEngine.Color.white };
            team.TeamName = "SUNDERLAND";
            team.UsableLevel = 100;
        }

        FootballTeam Sunderland()
        {
            FootballTeam footballTeam = new FootballTeam();
            Sunderland(footballTeam);
            return footballTeam;
        }

        void Stoke(FootballTeam team)
        {
            team.TeamID = 14;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/England/Stoke";
            team.LockLogo = "Sprites/England/Lock/Stoke";
            team.MoneyPrice = 2;
            // Same ordering as Southampton, white first. The trailing comma again adds no element.
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.white, new UnityEngine.Color(0.886f, 0.210f, 0.239f), };
            team.TeamName = "STOKE CITY";
            team.UsableLevel = 100;
        }

        /// <summary>
        /// Methods need not appear in ID order. However, the switch cases and TeamID values must
        /// stay 1..20 without gaps for TeamCount to keep matching them.
        /// </summary>
        FootballTeam Stoke()
        {
            FootballTeam footballTeam = new FootballTeam();
            Stoke(footballTeam);
            return footballTeam;
        }



    }
}
