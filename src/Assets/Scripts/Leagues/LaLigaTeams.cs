/*
 * Provides twenty teams through the ITeam interface. A private filler for each ID from 1 to 20
 * writes every FootballTeam field, a parameterless twin allocates a team and runs it, and two
 * public LoadTeam switches route an ID to one or the other. Every filler here assigns the same
 * prices (GoldPrice 1000, MoneyPrice 2), IsLocked true, UsableLevel 100 and the same
 * blue-and-white colour pair, so teams differ only in ID, sprite paths and display name. Nothing
 * is cached, and each call builds fresh objects and arrays.
 */
namespace Assets.Scripts.Leagues
{
    public class LaLigaTeams : Interface.ITeam
    {
        public LaLigaTeams() { }

        /// <summary>
        /// Twenty matches cases 1..20 in both switches, so iterating from 1 to TeamCount inclusive
        /// hits every team exactly once.
        /// </summary>
        public int TeamCount { get { return 20; } }

        /// <summary>
        /// Allocates and returns a new team for the ID. For example, LoadTeam(5) calls Barcelona(),
        /// which creates a FootballTeam and fills it with TeamID 5, so the returned TeamID equals
        /// the argument for every ID from 1 to 20.
        /// </summary>
        public FootballTeam LoadTeam(int teamID)
        {
            switch (teamID)
            {
                // The numbering is not alphabetical, so a team's ID must be read from these cases
                // rather than inferred from its name.
                case 1: return DeportivoLaCoruna();
                case 2: return RealMadrid();
                case 3: return Sevilla();
                case 4: return LasPalmas();
                case 5: return Barcelona();
                case 6: return AtleticoMadrid();
                case 7: return Alaves();
                case 8: return Villarreal();
                case 9: return Gijon();
                case 10: return Leganes();
                case 11: return RealSociedad();
                case 12: return Eibar();
                case 13: return Espanyol();
                case 14: return Malaga();
                case 15: return RealBetis();
                case 16: return Granada();
                case 17: return Osasuna();
                case 18: return AthleticBilbao();
                case 19: return Valencia();
                case 20: return Celta();

                // IDs outside 1..20 throw System.Exception. Unlike the in-place overload, this
                // message omits the ID.
                default: throw new System.Exception("LaLiga - LoadTeam() hatası"); ;
            }
        }
        /// <summary>
        /// Refills the caller's object from its own TeamID, overwriting every field, including the
        /// prices and IsLocked, which is set back to true. The same reference is kept, so anyone
        /// else holding it sees the new values. A null team fails as soon as TeamID is read.
        /// </summary>
        public void LoadTeam(FootballTeam team)
        {
            // Case order matches the creation overload above. Both must be edited together when an
            // ID is added or moved, or the two overloads would give different teams for one ID.
            switch (team.TeamID)
            {
                case 1: DeportivoLaCoruna(team); break;
                case 2: RealMadrid(team); break;
                case 3: Sevilla(team); break;
                case 4: LasPalmas(team); break;
                case 5: Barcelona(team); break;
                case 6: AtleticoMadrid(team); break;
                case 7: Alaves(team); break;
                case 8: Villarreal(team); break;
                case 9: Gijon(team); break;
                case 10: Leganes(team); break;
                case 11: RealSociedad(team); break;
                case 12: Eibar(team); break;
                case 13: Espanyol(team); break;
                case 14: Malaga(team); break;
                case 15: RealBetis(team); break;
                case 16: Granada(team); break;
                case 17: Osasuna(team); break;
                case 18: AthleticBilbao(team); break;
                case 19: Valencia(team); break;
                case 20: Celta(team); break;

                // The failing TeamID is appended after a space: a team with ID 21 produces the
                // fixed text followed by " 21". No field of the object has been changed at that
                // point.
                default: throw new System.Exception("LaLiga - LoadTeam() hatası " + team.TeamID); ;
            }
        }


        /// <summary>
        /// Filler for ID 1, in the shape all twenty fillers share: set TeamID to the case number
        /// that reaches it, then the prices, lock flag, paths, colours, name and UsableLevel. The
        /// assignments are independent, so their order within the method does not matter.
        /// </summary>
        void DeportivoLaCoruna(FootballTeam team)
        {
            team.TeamID = 1;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            // Sprite paths use the LaLiga folder, and the locked image has the same file name one
            // level down, under Lock.
            team.Logo = "Sprites/LaLiga/DeportivoLaCoruna";
            team.LockLogo = "Sprites/LaLiga/Lock/DeportivoLaCoruna";
            team.MoneyPrice = 2;
            // Color.blue is (0, 0, 1, 1) and Color.white is (1, 1, 1, 1). Every filler in this
            // class uses this pair, but each call makes its own array, so changing one team's
            // TeamColors leaves the others alone.
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            // Names in this class are mixed case rather than upper case, so anything that displays
            // or compares them sees them exactly as written.
            team.TeamName = "Deportivo La Coruna";
            team.UsableLevel = 100;
        }
        /// <summary>
        /// Creates a default FootballTeam and fills it. The other parameterless methods below
        /// follow this same pattern.
        /// </summary>
        FootballTeam DeportivoLaCoruna()
        {
            FootballTeam footballTeam = new FootballTeam();
            DeportivoLaCoruna(footballTeam);
            return footballTeam;
        }

        /// <summary>
        /// The parameter name differs from the other fillers, but it is the same FootballTeam being
        /// filled in place; ID 2 matches case 2.
        /// </summary>
        void RealMadrid(FootballTeam realMadrid)
        {
            realMadrid.TeamID = 2;
            realMadrid.GoldPrice = 1000;
            realMadrid.IsLocked = true;
            realMadrid.Logo = "Sprites/LaLiga/RealMadrid";
            realMadrid.LockLogo = "Sprites/LaLiga/Lock/RealMadrid";
            realMadrid.MoneyPrice = 2;
            realMadrid.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            realMadrid.TeamName = "Real Madrid";
            realMadrid.UsableLevel = 100;
        }
        FootballTeam RealMadrid()
        {
            FootballTeam footballTeam = new FootballTeam();
            RealMadrid(footballTeam);
            return footballTeam;
        }

        void Sevilla(FootballTeam team)
        {
            team.TeamID = 3;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/Sevilla";
            team.LockLogo = "Sprites/LaLiga/Lock/Sevilla";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Sevilla";
            team.UsableLevel = 100;
        }
        FootballTeam Sevilla()
        {
            FootballTeam footballTeam = new FootballTeam();
            Sevilla(footballTeam);
            return footballTeam;
        }

        void LasPalmas(FootballTeam team)
        {
            team.TeamID = 4;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/LasPalmas";
            team.LockLogo = "Sprites/LaLiga/Lock/LasPalmas";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Las Palmas";
            team.UsableLevel = 100;
        }
        FootballTeam LasPalmas()
        {
            FootballTeam footballTeam = new FootballTeam();
            LasPalmas(footballTeam);
            return footballTeam;
        }

        void Barcelona(FootballTeam team)
        {
            team.TeamID = 5;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/Barcelona";
            team.LockLogo = "Sprites/LaLiga/Lock/Barcelona";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Barcelona";
            team.UsableLevel = 100;
        }
        /// <summary>
        /// Reached through LoadTeam(5). Two calls give distinct objects with equal TeamID, so
        /// comparing teams by reference would report them as different.
        /// </summary>
        FootballTeam Barcelona()
        {
            FootballTeam footballTeam = new FootballTeam();
            Barcelona(footballTeam);
            return footballTeam;
        }

        void AtleticoMadrid(FootballTeam team)
        {
            team.TeamID = 6;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/AtleticoMadrid";
            team.LockLogo = "Sprites/LaLiga/Lock/AtleticoMadrid";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Atletico Madrid";
            team.UsableLevel = 100;
        }
        FootballTeam AtleticoMadrid()
        {
            FootballTeam footballTeam = new FootballTeam();
            AtleticoMadrid(footballTeam);
            return footballTeam;
        }

        void Alaves(FootballTeam team)
        {
            team.TeamID = 7;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/Alaves";
            team.LockLogo = "Sprites/LaLiga/Lock/Alaves";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Alaves";
            team.UsableLevel = 100;
        }
        FootballTeam Alaves()
        {
            FootballTeam footballTeam = new FootballTeam();
            Alaves(footballTeam);
            return footballTeam;
        }

        void Villarreal(FootballTeam team)
        {
            team.TeamID = 8;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/Villarreal";
            team.LockLogo = "Sprites/LaLiga/Lock/Villarreal";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Villarreal";
            team.UsableLevel = 100;
        }
        FootballTeam Villarreal()
        {
            FootballTeam footballTeam = new FootballTeam();
            Villarreal(footballTeam);
            return footballTeam;
        }
        /// <summary>
        /// ID 9. The file name Gijon is shared by Logo and LockLogo, and the display name is the
        /// same word.
        /// </summary>
        void Gijon(FootballTeam team)
        {
            team.TeamID = 9;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/Gijon";
            team.LockLogo = "Sprites/LaLiga/Lock/Gijon";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Gijon";
            team.UsableLevel = 100;
        }
        FootballTeam Gijon()
        {
            FootballTeam footballTeam = new FootballTeam();
            Gijon(footballTeam);
            return footballTeam;
        }
        void Leganes(FootballTeam team)
        {
            team.TeamID = 10;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/Leganes";
            team.LockLogo = "Sprites/LaLiga/Lock/Leganes";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Leganes";
            team.UsableLevel = 100;
        }
        FootballTeam Leganes()
        {
            FootballTeam footballTeam = new FootballTeam();
            Leganes(footballTeam);
            return footballTeam;
        }
        void RealSociedad(FootballTeam team)
        {
            team.TeamID = 11;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/RealSociedad";
            team.LockLogo = "Sprites/LaLiga/Lock/RealSociedad";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Real Sociedad";
            team.UsableLevel = 100;
        }
        FootballTeam RealSociedad()
        {
            FootballTeam footballTeam = new FootballTeam();
            RealSociedad(footballTeam);
            return footballTeam;
        }
        /// <summary>
        /// ID 12 pairs with case 12 in both switches. Writing any other number here would make
        /// LoadTeam(team) change the object's TeamID and break the match between the two overloads.
        /// </summary>
        void Eibar(FootballTeam team)
        {
            team.TeamID = 12;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/Eibar";
            team.LockLogo = "Sprites/LaLiga/Lock/Eibar";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Eibar";
            team.UsableLevel = 100;
        }

        FootballTeam Eibar()
        {
            FootballTeam footballTeam = new FootballTeam();
            Eibar(footballTeam);
            return footballTeam;
        }
        void Espanyol(FootballTeam team)
        {
            team.TeamID = 13;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/Espanyol";
            team.LockLogo = "Sprites/LaLiga/Lock/Espanyol";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Espanyol";
            team.UsableLevel = 100;
        }
        FootballTeam Espanyol()
        {
            FootballTeam footballTeam = new FootballTeam();
            Espanyol(footballTeam);
            return footballTeam;
        }
        void Malaga(FootballTeam team)
        {
            team.TeamID = 14;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/Malaga";
            team.LockLogo = "Sprites/LaLiga/Lock/Malaga";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Malaga";
            team.UsableLevel = 100;
        }
        FootballTeam Malaga()
        {
            FootballTeam footballTeam = new FootballTeam();
            Malaga(footballTeam);
            return footballTeam;
        }
        void RealBetis(FootballTeam team)
        {
            team.TeamID = 15;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/RealBetis";
            team.LockLogo = "Sprites/LaLiga/Lock/RealBetis";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Real Betis";
            team.UsableLevel = 100;
        }
        FootballTeam RealBetis()
        {
            FootballTeam footballTeam = new FootballTeam();
            RealBetis(footballTeam);
            return footballTeam;
        }
        void Granada(FootballTeam team)
        {
            team.TeamID = 16;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/Granada";
            team.LockLogo = "Sprites/LaLiga/Lock/Granada";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Granada";
            team.UsableLevel = 100;
        }
        FootballTeam Granada()
        {
            FootballTeam footballTeam = new FootballTeam();
            Granada(footballTeam);
            return footballTeam;
        }
        void Osasuna(FootballTeam team)
        {
            team.TeamID = 17;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/Osasuna";
            team.LockLogo = "Sprites/LaLiga/Lock/Osasuna";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Osasuna";
            team.UsableLevel = 100;
        }
        FootballTeam Osasuna()
        {
            FootballTeam footballTeam = new FootballTeam();
            Osasuna(footballTeam);
            return footballTeam;
        }
        /// <summary>
        /// The display name has a space, while both sprite paths use AthleticBilbao without one,
        /// because the name is not used to build the paths.
        /// </summary>
        void AthleticBilbao(FootballTeam team)
        {
            team.TeamID = 18;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/AthleticBilbao";
            team.LockLogo = "Sprites/LaLiga/Lock/AthleticBilbao";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Athletic Bilbao";
            team.UsableLevel = 100;
        }
        FootballTeam AthleticBilbao()
        {
            FootballTeam footballTeam = new FootballTeam();
            AthleticBilbao(footballTeam);
            return footballTeam;
        }
        void Valencia(FootballTeam team)
        {
            team.TeamID = 19;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/Valencia";
            team.LockLogo = "Sprites/LaLiga/Lock/Valencia";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Valencia";
            team.UsableLevel = 100;
        }
        FootballTeam Valencia()
        {
            FootballTeam footballTeam = new FootballTeam();
            Valencia(footballTeam);
            return footballTeam;
        }
        /// <summary>
        /// ID 20 is the highest case and equals TeamCount. A new team would need ID 21, a case in
        /// both switches, a filler and factory pair, and TeamCount raised to 21.
        /// </summary>
        void Celta(FootballTeam team)
        {
            team.TeamID = 20;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/LaLiga/Celta";
            team.LockLogo = "Sprites/LaLiga/Lock/Celta";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.blue, UnityEngine.Color.white };
            team.TeamName = "Celta";
            team.UsableLevel = 100;
        }
        /// <summary>
        /// Last factory. Being private, it is reached only through LoadTeam(20).
        /// </summary>
        FootballTeam Celta()
        {
            FootballTeam footballTeam = new FootballTeam();
            Celta(footballTeam);
            return footballTeam;
        }
    }
}
