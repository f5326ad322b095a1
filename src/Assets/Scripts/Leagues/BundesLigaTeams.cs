/*
 * Supplies the data for an 18-club league behind the ITeam interface. Each club has a pair of
 * private methods: one writes its id, prices, lock state, sprite paths, colours and name into a
 * FootballTeam passed to it, and a factory of the same name creates a new FootballTeam and hands
 * it to the first. The two public LoadTeam overloads are the only entry points. Each switches on
 * an id from 1 to 18 to pick a club, so the id-to-club table is written twice and both switches
 * must change together. Region numbers follow source order only and do not match the ids.
 */
using UnityEngine;
using Assets.Scripts.Interface;

namespace Assets.Scripts.Leagues
{
    public class BundesLigaTeams : ITeam
    {
        /// <summary>
        /// Fixed at 18, the number of cases in each switch. Ids run without gaps from 1 to 18, so a
        /// loop from 1 to TeamCount reaches every club, while 0 or TeamCount + 1 falls to the
        /// default branch.
        /// </summary>
        public int TeamCount
        {
            get { return 18; }
        }

        /// <summary>
        /// Fills an existing team in place, using its current TeamID as the key. The setup method
        /// sets TeamID to that same key, so a reload by the stored TeamID gives the same club. An
        /// unknown id leaves the team untouched.
        /// </summary>
        public void LoadTeam(FootballTeam team)
        {
            // The id is read before any setup runs. For example, TeamID 8 calls
            // EintrachtFrankfurt, which fills the other fields and writes 8 back.
            switch (team.TeamID)
            {
                case 1:
                    Hoffenheim(team);
                    break;
                case 2:
                    Augsburg(team);
                    break;
                case 3:
                    Leverkusen(team);
                    break;
                case 4:
                    BayernMunich(team);
                    break;
                case 5:
                    BorussiaDortmund(team);
                    break;
                case 6:
                    Monchengladbach(team);
                    break;
                case 7:
                    Darmstadt(team);
                    break;
                case 8:
                    EintrachtFrankfurt(team);
                    break;
                case 9:
                    Freiburg(team);
                    break;
                case 10:
                    Hamburg(team);
                    break;
                case 11:
                    HerthaBerlin(team);
                    break;
                case 12:
                    Ingolstadt(team);
                    break;
                case 13:
                    Koln(team);
                    break;
                case 14:
                    RBLeipzig(team);
                    break;
                case 15:
                    Mainz05(team);
                    break;
                case 16:
                    Schalke(team);
                    break;
                case 17:
                    WerderBremen(team);
                    break;
                case 18:
                    Wolfsburg(team);
                    break;
                // An id outside 1–18 changes nothing, so the team keeps whatever values it already
                // had, including an unmatched TeamID.
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a fresh team instead of filling an existing one, and returns null for any id
        /// outside 1–18, so callers must check the result. For example, LoadTeam(13) gives a team
        /// named KÖLN with three colours, while LoadTeam(0) gives null.
        /// </summary>
        public FootballTeam LoadTeam(int teamID)
        {
            // Ids 1–18 follow the alphabetical order of the stored TeamName values: 1899
            // HOFFENHEIM is 1 and WOLFSBURG is 18.
            switch (teamID)
            {
                case 1:
                    return Hoffenheim();
                case 2:
                    return Augsburg();
                case 3:
                    return Leverkusen();
                case 4:
                    return BayernMunich();
                case 5:
                    return BorussiaDortmund();
                case 6:
                    return Monchengladbach();
                case 7:
                    return Darmstadt();
                case 8:
                    return EintrachtFrankfurt();
                case 9:
                    return Freiburg();
                case 10:
                    return Hamburg();
                case 11:
                    return HerthaBerlin();
                case 12:
                    return Ingolstadt();
                case 13:
                    return Koln();
                case 14:
                    return RBLeipzig();
                case 15:
                    return Mainz05();
                case 16:
                    return Schalke();
                case 17:
                    return WerderBremen();
                case 18:
                    return Wolfsburg();
                default:
                    break;
            }
            // Reached only through the default branch, since every listed case returns.
            return null;
        }

       #region LoadTeams

        #region 1 BayernMunich
        /// <summary>
        /// Every club below sets the same values: price 1000 gold or 2.0 money, locked, and usable
        /// level 100. Only the id, sprite paths, colours and name differ.
        /// </summary>
        void BayernMunich(FootballTeam team)
        {
            // Matches the case 4 key in both switches, so reloading by the stored id returns this
            // same club.
            team.TeamID = 4;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            // Logo and LockLogo share a file name and differ only by the Lock folder. Whatever
            // loads them must use these exact strings: here the name is BayernMunchen, not the
            // method name.
            team.Logo = "Sprites/BundesLiga/BayernMunchen";
            team.LockLogo = "Sprites/BundesLiga/Lock/BayernMunchen";
            team.MoneyPrice = 2.0f;
            // Colour channels are floats from 0 to 1, and the three-argument constructor sets
            // alpha to 1. For example, 0.929 is about 237 of 255.
            team.TeamColors = new Color[] { new Color(0.929f, 0.07f, 0.282f), Color.white };
            // Names are stored in upper case and include non-ASCII letters such as Ü, so the
            // source file's encoding must keep them intact.
            team.TeamName = "BAYERN MÜNCHEN";
            team.UsableLevel = 100;
        }

        /// <summary>
        /// Factory half of the pair. The new team is filled by the setup method above, which never
        /// assigns PurchaseKey, so that property stays null.
        /// </summary>
        FootballTeam BayernMunich()
        {
            FootballTeam team = new FootballTeam();
            BayernMunich(team);
            return team;
        }
        #endregion

        #region 2 HerthaBerlin
        void HerthaBerlin(FootballTeam team)
        {
            // Id 11 even though this is region 2; only the switches decide which id reaches this
            // method.
            team.TeamID = 11;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/HerthaBerlin";
            team.LockLogo = "Sprites/BundesLiga/Lock/HerthaBerlin";
            team.MoneyPrice = 2.0f;
            // Close to Schalke's first colour (0, 0.376, 0.662); only the green channel differs,
            // by 0.016.
            team.TeamColors = new Color[] { new Color(0, 0.36f, 0.662f), Color.white };
            team.TeamName = "HERTHA BERLIN";
            team.UsableLevel = 100;
        }

        FootballTeam HerthaBerlin()
        {
            FootballTeam team = new FootballTeam();
            HerthaBerlin(team);
            return team;
        }
        #endregion

        #region 3 Wolfsburg
        void Wolfsburg(FootballTeam team)
        {
            // The highest id, equal to TeamCount.
            team.TeamID = 18;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/Wolfsburg";
            team.LockLogo = "Sprites/BundesLiga/Lock/Wolfsburg";
            team.MoneyPrice = 2.0f;
            // Same RGB values as the third colour of Monchengladbach.
            team.TeamColors = new Color[] { new Color(0.396f, 0.701f, 0.18f), Color.white };
            team.TeamName = "WOLFSBURG";
            team.UsableLevel = 100;
        }

        FootballTeam Wolfsburg()
        {
            FootballTeam team = new FootballTeam();
            Wolfsburg(team);
            return team;
        }
        #endregion

        #region 4 Koln
        void Koln(FootballTeam team)
        {
            team.TeamID = 13;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/Koln";
            team.LockLogo = "Sprites/BundesLiga/Lock/Koln";
            team.MoneyPrice = 2.0f;
            // Three colours, where most clubs have two, so code reading TeamColors should use the
            // array length rather than assume two entries.
            team.TeamColors = new Color[] { new Color(0.89f, 0.094f, 0.094f), new Color(0.094f, 0.094f, 0.094f), Color.white };
            team.TeamName = "KÖLN";
            team.UsableLevel = 100;
        }

        FootballTeam Koln()
        {
            FootballTeam team = new FootballTeam();
            Koln(team);
            return team;
        }
        #endregion

        #region 5 RBLeipzig
        void RBLeipzig(FootballTeam team)
        {
            // Id 14 places LEIPZIG between KÖLN (13) and MAINZ 05 (15) in the alphabetical order
            // of stored names.
            team.TeamID = 14;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/RBLeipzig";
            team.LockLogo = "Sprites/BundesLiga/Lock/RBLeipzig";
            team.MoneyPrice = 2.0f;
            team.TeamColors = new Color[] { new Color(0.854f, 0.0f, 0.203f), Color.white };
            // The stored name is LEIPZIG, while the method and sprite names use RBLeipzig.
            team.TeamName = "LEIPZIG";
            team.UsableLevel = 100;
        }

        FootballTeam RBLeipzig()
        {
            FootballTeam team = new FootballTeam();
            RBLeipzig(team);
            return team;
        }
        #endregion
 
        #region 6 Freiburg
        void Freiburg(FootballTeam team)
        {
            team.TeamID = 9;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/Freiburg";
            team.LockLogo = "Sprites/BundesLiga/Lock/Freiburg";
            team.MoneyPrice = 2.0f;
            // Exactly the same first colour as Bayern, so only id, paths and name tell these two
            // clubs apart.
            team.TeamColors = new Color[] { new Color(0.929f, 0.07f, 0.282f), Color.white };
            team.TeamName = "FREIBURG";
            team.UsableLevel = 100;
        }

        FootballTeam Freiburg()
        {
            FootballTeam team = new FootballTeam();
            Freiburg(team);
            return team;
        }
        #endregion

        #region 7 Leverkusen
        void Leverkusen(FootballTeam team)
        {
            // Id 3 because BAYER LEVERKUSEN sorts before BAYERN MÜNCHEN (4): a space sorts before
            // N.
            team.TeamID = 3;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/Leverkusen";
            team.LockLogo = "Sprites/BundesLiga/Lock/Leverkusen";
            team.MoneyPrice = 2.0f;
            // Has no Color.white entry, unlike most two-colour clubs, whose second entry is white.
            team.TeamColors = new Color[] { new Color(0.89f, 0.133f, 0.133f), new Color(0.101f, 0.09f, 0.105f) };
            team.TeamName = "BAYER LEVERKUSEN";
            team.UsableLevel = 100;
        }

        FootballTeam Leverkusen()
        {
            FootballTeam team = new FootballTeam();
            Leverkusen(team);
            return team;
        }
        #endregion

        #region 8 BorussiaDortmund
        void BorussiaDortmund(FootballTeam team)
        {
            team.TeamID = 5;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/BorussiaDortmund";
            team.LockLogo = "Sprites/BundesLiga/Lock/BorussiaDortmund";
            team.MoneyPrice = 2.0f;
            // The second colour is the near-black (0.101, 0.09, 0.105) also used by Leverkusen,
            // Frankfurt and Monchengladbach.
            team.TeamColors = new Color[] { new Color(0.992f, 0.882f, 0), new Color(0.101f, 0.09f, 0.105f) };
            team.TeamName = "BORUSSIA DORTMUND";
            team.UsableLevel = 100;
        }

        FootballTeam BorussiaDortmund()
        {
            FootballTeam team = new FootballTeam();
            BorussiaDortmund(team);
            return team;
        }
        #endregion

        #region 9 EintrachtFrankfurt
        void EintrachtFrankfurt(FootballTeam team)
        {
            team.TeamID = 8;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/EintrachtFrankfurt";
            team.LockLogo = "Sprites/BundesLiga/Lock/EintrachtFrankfurt";
            team.MoneyPrice = 2.0f;
            // Three colours: red, the shared near-black, then white.
            team.TeamColors = new Color[] { new Color(0.8f, 0, 0), new Color(0.101f, 0.09f, 0.105f), Color.white };
            team.TeamName = "EINTRACHT FRANKFURT";
            team.UsableLevel = 100;
        }

        FootballTeam EintrachtFrankfurt()
        {
            FootballTeam team = new FootballTeam();
            EintrachtFrankfurt(team);
            return team;
        }
        #endregion

        #region 10 Monchengladbach
        void Monchengladbach(FootballTeam team)
        {
            team.TeamID = 6;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/Monchengladbach";
            team.LockLogo = "Sprites/BundesLiga/Lock/Monchengladbach";
            team.MoneyPrice = 2.0f;
            // The shared near-black is the first entry here, so code that treats index 0 as the
            // main colour gets a dark value for this club.
            team.TeamColors = new Color[] { new Color(0.101f, 0.09f, 0.105f), Color.white, new Color(0.396f, 0.701f, 0.18f) };
            // Sorts after BORUSSIA DORTMUND, which gives this club id 6 after Dortmund's 5.
            team.TeamName = "BORUSSIA MÖNCHENGLADBACH";
            team.UsableLevel = 100;
        }

        FootballTeam Monchengladbach()
        {
            FootballTeam team = new FootballTeam();
            Monchengladbach(team);
            return team;
        }
        #endregion

        #region 11 Darmstadt
        void Darmstadt(FootballTeam team)
        {
            team.TeamID = 7;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/Darmstadt";
            team.LockLogo = "Sprites/BundesLiga/Lock/Darmstadt";
            team.MoneyPrice = 2.0f;
            // Differs from Hoffenheim's first colour only in green, 0.305 against 0.3.
            team.TeamColors = new Color[] { new Color(0.0f, 0.305f, 0.619f), Color.white };
            team.TeamName = "DARMSTADT 98";
            team.UsableLevel = 100;
        }

        FootballTeam Darmstadt()
        {
            FootballTeam team = new FootballTeam();
            Darmstadt(team);
            return team;
        }
        #endregion

        #region 12 Hoffenheim
        void Hoffenheim(FootballTeam team)
        {
            // Id 1 because the name starts with a digit, which sorts before letters.
            team.TeamID = 1;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/Hoffenheim";
            team.LockLogo = "Sprites/BundesLiga/Lock/Hoffenheim";
            team.MoneyPrice = 2.0f;
            team.TeamColors = new Color[] { new Color(0.0f, 0.3f, 0.619f), Color.white };
            team.TeamName = "1899 HOFFENHEIM";
            team.UsableLevel = 100;
        }

        FootballTeam Hoffenheim()
        {
            FootballTeam team = new FootballTeam();
            Hoffenheim(team);
            return team;
        }
        #endregion

        #region 13 Hamburg
        void Hamburg(FootballTeam team)
        {
            team.TeamID = 10;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/Hamburg";
            team.LockLogo = "Sprites/BundesLiga/Lock/Hamburg";
            team.MoneyPrice = 2.0f;
            team.TeamColors = new Color[] { new Color(0.039f, 0.247f, 0.525f), Color.white };
            // Stored as HAMBURGER, while the method and sprite names use Hamburg.
            team.TeamName = "HAMBURGER";
            team.UsableLevel = 100;
        }

        FootballTeam Hamburg()
        {
            FootballTeam team = new FootballTeam();
            Hamburg(team);
            return team;
        }
        #endregion

        #region 14 Ingolstadt
        void Ingolstadt(FootballTeam team)
        {
            team.TeamID = 12;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/Ingolstadt";
            team.LockLogo = "Sprites/BundesLiga/Lock/Ingolstadt";
            team.MoneyPrice = 2.0f;
            team.TeamColors = new Color[] { new Color(0.843f, 0.098f, 0.125f), Color.white };
            team.TeamName = "INGOLSTADT 04";
            team.UsableLevel = 100;
        }

        FootballTeam Ingolstadt()
        {
            FootballTeam team = new FootballTeam();
            Ingolstadt(team);
            return team;
        }
        #endregion 

        #region 15 Mainz05
        void Mainz05(FootballTeam team)
        {
            team.TeamID = 15;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/Mainz05";
            team.LockLogo = "Sprites/BundesLiga/Lock/Mainz05";
            team.MoneyPrice = 2.0f;
            // Color.red is (1, 0, 0, 1); every other club gives its first colour as explicit RGB
            // values.
            team.TeamColors = new Color[] { Color.red , Color.white };
            team.TeamName = "MAINZ 05";
            team.UsableLevel = 100;
        }

        FootballTeam Mainz05()
        {
            FootballTeam team = new FootballTeam();
            Mainz05(team);
            return team;
        }
        #endregion

        #region 16 Augsburg
        void Augsburg(FootballTeam team)
        {
            // Id 2 because AUGSBURG sorts right after 1899 HOFFENHEIM.
            team.TeamID = 2;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/Augsburg";
            team.LockLogo = "Sprites/BundesLiga/Lock/Augsburg";
            team.MoneyPrice = 2.0f;
            team.TeamColors = new Color[] { new Color(0.729f, 0.215f, 0.2f), Color.white };
            team.TeamName = "AUGSBURG";
            team.UsableLevel = 100;
        }

        FootballTeam Augsburg()
        {
            FootballTeam team = new FootballTeam();
            Augsburg(team);
            return team;
        }
        #endregion

        #region 17 Schalke
        void Schalke(FootballTeam team)
        {
            // Id 16, between MAINZ 05 (15) and WERDER BREMEN (17).
            team.TeamID = 16;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/Schalke";
            team.LockLogo = "Sprites/BundesLiga/Lock/Schalke";
            team.MoneyPrice = 2.0f;
            // Compare Hertha Berlin's near-identical first colour.
            team.TeamColors = new Color[] { new Color(0, 0.376f, 0.662f), Color.white };
            team.TeamName = "SCHALKE 04";
            team.UsableLevel = 100;
        }

        FootballTeam Schalke()
        {
            FootballTeam team = new FootballTeam();
            Schalke(team);
            return team;
        }
        #endregion

        #region 18 WerderBremen
        void WerderBremen(FootballTeam team)
        {
            team.TeamID = 17;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/BundesLiga/WerderBremen";
            team.LockLogo = "Sprites/BundesLiga/Lock/WerderBremen";
            team.MoneyPrice = 2.0f;
            team.TeamColors = new Color[] { new Color(0.113f, 0.564f, 0.325f), Color.white };
            team.TeamName = "WERDER BREMEN";
            team.UsableLevel = 100;
        }

        /// <summary>
        /// Like every factory here it returns a filled team, never null; null comes only from
        /// LoadTeam(int) with an unknown id.
        /// </summary>
        FootballTeam WerderBremen()
        {
            FootballTeam team = new FootballTeam();
            WerderBremen(team);
            return team;
        }
        #endregion

        #endregion
    }
}
