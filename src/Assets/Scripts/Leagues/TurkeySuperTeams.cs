/*
 * Builds the 18 team definitions of one league as FootballTeam objects keyed by IDs 1 to 18. Each
 * team has a pair of private methods: a setter that writes all its fields into a given
 * FootballTeam, and a factory that creates a new one and passes it to that setter. LoadTeam(int)
 * returns a fresh team from the factory, while LoadTeam(FootballTeam) refills an existing object
 * chosen by its current TeamID. Because each setter writes back the same ID its switch case uses,
 * a team loaded by ID reports that ID. Seven teams start unlocked with the key "Free"; the other
 * eleven start locked with a store purchase key.
 */
using Assets.Scripts.Interface;
using System;

namespace Assets.Scripts.Leagues
{
    public class TurkeySuperTeams : ITeam
    {
        /// <summary>
        /// IDs run from 1 to this value, so a loop over 1..TeamCount reaches every case in both
        /// LoadTeam switches.
        /// </summary>
        public int TeamCount
        {
            get
            {
                return 18;
            }
        }

        /// <summary>
        /// Each call builds a new FootballTeam, so callers get independent objects; any ID outside
        /// 1–18, including 0 or a negative, falls to the default branch and throws.
        /// </summary>
        public FootballTeam LoadTeam(int teamID)
        {
            switch (teamID)
            {
                case 1:
                    return Adanaspor();
                case 2:
                    return Akhisar();
                case 3:
                    return Alanyaspor();
                case 4:
                    return Antalyaspor();
                case 5:
                    return Besiktas();
                case 6:
                    return Bursaspor();
                case 7:
                    return Fenerbahce();
                case 8:
                    return Galatasaray();
                case 9:
                    return Gaziantepspor();
                case 10:
                    return Genclerbirligi();
                case 11:
                    return Karabukspor();
                case 12:
                    return Kasimpasa();
                case 13:
                    return Kayserispor();
                case 14:
                    return Konyaspor();
                case 15:
                    return Basaksehir();
                case 16:
                    return Osmanlispor();
                case 17:
                    return Rizespor();
                case 18:
                    return Trabzonspor();
                default:
                    throw new Exception("Turkey - LoadTeam() hatası");
            }
        }

        /// <summary>
        /// Updates the passed object in place instead of allocating, overwriting every field the
        /// team's setter writes; fields it does not set keep their values. TeamID must already be
        /// set, and a null team throws when TeamID is read.
        /// </summary>
        public void LoadTeam(FootballTeam team)
        {
            switch (team.TeamID)
            {
                case 1:
                    Adanaspor(team);
                    break;
                case 2:
                    Akhisar(team);
                    break;
                case 3:
                    Alanyaspor(team);
                    break;
                case 4:
                    Antalyaspor(team);
                    break;
                case 5:
                    Besiktas(team);
                    break;
                case 6:
                    Bursaspor(team);
                    break;
                case 7:
                    Fenerbahce(team);
                    break;
                case 8:
                    Galatasaray(team);
                    break;
                case 9:
                    Gaziantepspor(team);
                    break;
                case 10:
                    Genclerbirligi(team);
                    break;
                case 11:
                    Karabukspor(team);
                    break;
                case 12:
                    Kasimpasa(team);
                    break;
                case 13:
                    Kayserispor(team);
                    break;
                case 14:
                    Konyaspor(team);
                    break;
                case 15:
                    Basaksehir(team);
                    break;
                case 16:
                    Osmanlispor(team);
                    break;
                case 17:
                    Rizespor(team);
                    break;
                case 18:
                    Trabzonspor(team);
                    break;
                // The message appends the bad ID, so a team with TeamID 19 fails here with 19 in
                // its text.
                default:
                    throw new Exception("Turkey - LoadTeam() hatası " + team.TeamID);
            }
        }

        #region Teams

        /// <summary>
        /// Free team: IsLocked false pairs with the key "Free". The three-argument Color takes red,
        /// green and blue as 0–1 fractions with alpha 1, so the first colour is about 179, 29, 35
        /// on a 0–255 scale.
        /// </summary>
        private void Antalyaspor(FootballTeam team)
        {
            team.TeamID = 4;
            // GoldPrice 1000, MoneyPrice 2 and UsableLevel 100 are the same in every team of this
            // league, so only lock state, art, colours, name and key tell them apart.
            team.GoldPrice = 1000;
            team.IsLocked = false;
            // Logo and LockLogo differ only by the Lock/ folder segment; every team follows this
            // path pattern with an ASCII spelling of its name.
            team.Logo = "Sprites/Turkey/Antalyaspor";
            team.LockLogo = "Sprites/Turkey/Lock/Antalyaspor";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.7f, 0.113f, 0.137f), UnityEngine.Color.white };
            team.TeamName = "ANTALYASPOR";
            team.UsableLevel = 100;
            team.PurchaseKey = "Free";
        }

        /// <summary>
        /// Factory half of the pair: all values come from the setter above, so edits belong there
        /// and reach both LoadTeam overloads.
        /// </summary>
        private FootballTeam Antalyaspor()
        {
            FootballTeam team = new FootballTeam();
            Antalyaspor(team);

            return team;
        }

        /// <summary>
        /// Free team with two custom colours, both given as RGB fractions; 0.96 on the red channel
        /// is about 245 of 255.
        /// </summary>
        private void Alanyaspor(FootballTeam team)
        {
            team.TeamID = 3;
            team.GoldPrice = 1000;
            team.IsLocked = false;
            team.Logo = "Sprites/Turkey/Alanyaspor";
            team.LockLogo = "Sprites/Turkey/Lock/Alanyaspor";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.96f, 0.509f, 0.125f), new UnityEngine.Color(0.258f, 0.631f, 0.247f) };
            team.TeamName = "ALANYASPOR";
            team.UsableLevel = 100;
            team.PurchaseKey = "Free";
        }

        private FootballTeam Alanyaspor()
        {
            FootballTeam team = new FootballTeam();
            Alanyaspor(team);

            return team;
        }

        /// <summary>
        /// Locked team: IsLocked true and a store key instead of "Free"; TeamName keeps the Turkish
        /// Ç while the sprite paths use plain ASCII.
        /// </summary>
        private void Fenerbahce(FootballTeam team)
        {
            team.TeamID = 7;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/Turkey/Fenerbahce";
            team.LockLogo = "Sprites/Turkey/Lock/Fenerbahce";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(1, 0.929f, 0), new UnityEngine.Color(0.086f, 0.223f, 0.384f) };
            team.TeamName = "FENERBAHÇE";
            team.UsableLevel = 100;
            team.PurchaseKey = "turkey_fenerbahce";
        }

        private FootballTeam Fenerbahce()
        {
            FootballTeam team = new FootballTeam();
            Fenerbahce(team);

            return team;
        }

        /// <summary>
        /// Locked team using Unity's predefined black and white, which are full-alpha constants
        /// like the custom colours elsewhere.
        /// </summary>
        private void Besiktas(FootballTeam team)
        {
            team.TeamID = 5;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/Turkey/Besiktas";
            team.LockLogo = "Sprites/Turkey/Lock/Besiktas";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { UnityEngine.Color.black, UnityEngine.Color.white };
            team.TeamName = "BEŞİKTAŞ";
            team.UsableLevel = 100;
            team.PurchaseKey = "turkey_besiktas";
        }

        private FootballTeam Besiktas()
        {
            FootballTeam team = new FootballTeam();
            Besiktas(team);

            return team;
        }

        /// <summary>
        /// Locked team whose purchase key uses the turkish_ prefix, so keys cannot be derived from
        /// the team name and must be matched exactly as written.
        /// </summary>
        private void Kayserispor(FootballTeam team)
        {
            team.TeamID = 13;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/Turkey/Kayserispor";
            team.LockLogo = "Sprites/Turkey/Lock/Kayserispor";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(1, 0.729f, 0), new UnityEngine.Color(0.8f, 0.125f, 0.125f) };
            team.TeamName = "KAYSERİSPOR";
            team.UsableLevel = 100;
            team.PurchaseKey = "turkish_kayserispor";
        }

        private FootballTeam Kayserispor()
        {
            FootballTeam team = new FootballTeam();
            Kayserispor(team);

            return team;
        }

        /// <summary>
        /// Free team; the dotted capital İ in the name is a different Unicode character from ASCII
        /// I, so comparing against "AKHISAR" will not match.
        /// </summary>
        private void Akhisar(FootballTeam team)
        {
            team.TeamID = 2;
            team.GoldPrice = 1000;
            team.IsLocked = false;
            team.Logo = "Sprites/Turkey/Akhisar";
            team.LockLogo = "Sprites/Turkey/Lock/Akhisar";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0, 0.494f, 0.03f), new UnityEngine.Color(0.101f, 0.09f, 0.105f) };
            team.TeamName = "AKHİSAR";
            team.UsableLevel = 100;
            team.PurchaseKey = "Free";
        }

        private FootballTeam Akhisar()
        {
            FootballTeam team = new FootballTeam();
            Akhisar(team);

            return team;
        }

        /// <summary>
        /// Locked team whose second colour is the Color.white constant; the first, (0, 0.482,
        /// 0.203), is about 0, 123, 52 on a 0–255 scale.
        /// </summary>
        private void Bursaspor(FootballTeam team)
        {
            team.TeamID = 6;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/Turkey/Bursaspor";
            team.LockLogo = "Sprites/Turkey/Lock/Bursaspor";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0, 0.482f, 0.203f), UnityEngine.Color.white };
            team.TeamName = "BURSASPOR";
            team.UsableLevel = 100;
            team.PurchaseKey = "turkey_bursaspor";
        }

        private FootballTeam Bursaspor()
        {
            FootballTeam team = new FootballTeam();
            Bursaspor(team);

            return team;
        }

        /// <summary>
        /// Locked team with key turkey_konyaspor; nothing in this class reads the key or changes
        /// IsLocked, so these values only set the starting state.
        /// </summary>
        private void Konyaspor(FootballTeam team)
        {
            team.TeamID = 14;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/Turkey/Konyaspor";
            team.LockLogo = "Sprites/Turkey/Lock/Konyaspor";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0, 0.533f, 0.356f), UnityEngine.Color.white };
            team.TeamName = "KONYASPOR";
            team.UsableLevel = 100;
            team.PurchaseKey = "turkey_konyaspor";
        }

        private FootballTeam Konyaspor()
        {
            FootballTeam team = new FootballTeam();
            Konyaspor(team);

            return team;
        }

        /// <summary>
        /// Locked team whose name uses the Turkish letters Ç, İ and Ğ while its sprite folder name
        /// is plain ASCII.
        /// </summary>
        private void Genclerbirligi(FootballTeam team)
        {
            team.TeamID = 10;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/Turkey/Genclerbirligi";
            team.LockLogo = "Sprites/Turkey/Lock/Genclerbirligi";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.933f, 0.192f, 0.137f), new UnityEngine.Color(0.101f, 0.09f, 0.105f) };
            team.TeamName = "GENÇLERBİRLİĞİ";
            team.UsableLevel = 100;
            team.PurchaseKey = "turkish_genclerbirligi";
        }

        private FootballTeam Genclerbirligi()
        {
            FootballTeam team = new FootballTeam();
            Genclerbirligi(team);

            return team;
        }

        /// <summary>
        /// Free team, unlocked from the start, with a red of about 238, 49, 35 and a near-black
        /// second colour.
        /// </summary>
        private void Gaziantepspor(FootballTeam team)
        {
            team.TeamID = 9;
            team.GoldPrice = 1000;
            team.IsLocked = false;
            team.Logo = "Sprites/Turkey/Gaziantepspor";
            team.LockLogo = "Sprites/Turkey/Lock/Gaziantepspor";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.933f, 0.192f, 0.137f), new UnityEngine.Color(0.101f, 0.09f, 0.105f) };
            team.TeamName = "GAZİANTEPSPOR";
            team.UsableLevel = 100;
            team.PurchaseKey = "Free";
        }

        private FootballTeam Gaziantepspor()
        {
            FootballTeam team = new FootballTeam();
            Gaziantepspor(team);

            return team;
        }

        /// <summary>
        /// ID 1, the first valid case; a free team whose orange (1, 0.4, 0) is 255, 102, 0 on a
        /// 0–255 scale.
        /// </summary>
        private void Adanaspor(FootballTeam team)
        {
            team.TeamID = 1;
            team.GoldPrice = 1000;
            team.IsLocked = false;
            team.Logo = "Sprites/Turkey/Adanaspor";
            team.LockLogo = "Sprites/Turkey/Lock/Adanaspor";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(1, 0.4f, 0), UnityEngine.Color.white };
            team.TeamName = "ADANASPOR";
            team.UsableLevel = 100;
            team.PurchaseKey = "Free";
        }

        private FootballTeam Adanaspor()
        {
            FootballTeam team = new FootballTeam();
            Adanaspor(team);

            return team;
        }

        /// <summary>
        /// Free team; the Ü in the display name appears as plain u in the sprite paths.
        /// </summary>
        private void Karabukspor(FootballTeam team)
        {
            team.TeamID = 11;
            team.GoldPrice = 1000;
            team.IsLocked = false;
            team.Logo = "Sprites/Turkey/Karabukspor";
            team.LockLogo = "Sprites/Turkey/Lock/Karabukspor";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.913f, 0.156f, 0.094f), new UnityEngine.Color(0.149f, 0.26f, 0.61f) };
            team.TeamName = "KARABÜKSPOR";
            team.UsableLevel = 100;
            team.PurchaseKey = "Free";
        }

        private FootballTeam Karabukspor()
        {
            FootballTeam team = new FootballTeam();
            Karabukspor(team);

            return team;
        }

        /// <summary>
        /// Locked team with ID 8; its second colour (0.992, 0.607, 0.01) is about 253, 155, 3 on a
        /// 0–255 scale.
        /// </summary>
        private void Galatasaray(FootballTeam team)
        {
            team.TeamID = 8;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/Turkey/Galatasaray";
            team.LockLogo = "Sprites/Turkey/Lock/Galatasaray";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.568f, 0.03f, 0.176f), new UnityEngine.Color(0.992f, 0.607f, 0.01f) };
            team.TeamName = "GALATASARAY";
            team.UsableLevel = 100;
            team.PurchaseKey = "turkey_galatasaray";
        }

        private FootballTeam Galatasaray()
        {
            FootballTeam team = new FootballTeam();
            Galatasaray(team);

            return team;
        }

        /// <summary>
        /// ID 18, the last valid case and equal to TeamCount; a locked team with a turkey_ key.
        /// </summary>
        private void Trabzonspor(FootballTeam team)
        {
            team.TeamID = 18;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/Turkey/Trabzonspor";
            team.LockLogo = "Sprites/Turkey/Lock/Trabzonspor";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.654f, 0.02f, 0.16f), new UnityEngine.Color(0, 0.709f, 0.86f) };
            team.TeamName = "TRABZONSPOR";
            team.UsableLevel = 100;
            team.PurchaseKey = "turkey_trabzonspor";
        }

        private FootballTeam Trabzonspor()
        {
            FootballTeam team = new FootballTeam();
            Trabzonspor(team);

            return team;
        }

        /// <summary>
        /// Free team, the seventh and last in file order whose IsLocked is false.
        /// </summary>
        private void Osmanlispor(FootballTeam team)
        {
            team.TeamID = 16;
            team.GoldPrice = 1000;
            team.IsLocked = false;
            team.Logo = "Sprites/Turkey/Osmanlispor";
            team.LockLogo = "Sprites/Turkey/Lock/Osmanlispor";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.337f, 0.145f, 0.505f), new UnityEngine.Color(0.725f, 0.58f, 0.501f) };
            team.TeamName = "OSMANLISPOR";
            team.UsableLevel = 100;
            team.PurchaseKey = "Free";
        }

        private FootballTeam Osmanlispor()
        {
            FootballTeam team = new FootballTeam();
            Osmanlispor(team);

            return team;
        }

        /// <summary>
        /// Locked team whose first colour equals Adanaspor's first colour and whose second equals
        /// Fenerbahce's second, with key turkish_basaksehir.
        /// </summary>
        private void Basaksehir(FootballTeam team)
        {
            team.TeamID = 15;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/Turkey/Basaksehir";
            team.LockLogo = "Sprites/Turkey/Lock/Basaksehir";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(1, 0.4f, 0), new UnityEngine.Color(0.086f, 0.223f, 0.384f) };
            team.TeamName = "BAŞAKŞEHİR";
            team.UsableLevel = 100;
            team.PurchaseKey = "turkish_basaksehir";
        }

        private FootballTeam Basaksehir()
        {
            FootballTeam team = new FootballTeam();
            Basaksehir(team);

            return team;
        }

        /// <summary>
        /// Locked team; the name ends in the non-ASCII letter Ş, while the key and paths spell it
        /// with a plain s.
        /// </summary>
        private void Kasimpasa(FootballTeam team)
        {
            team.TeamID = 12;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/Turkey/Kasimpasa";
            team.LockLogo = "Sprites/Turkey/Lock/Kasimpasa";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0.105f, 0.309f, 0.654f), UnityEngine.Color.white };
            team.TeamName = "KASIMPAŞA";
            team.UsableLevel = 100;
            team.PurchaseKey = "turkish_kasimpasa";
        }

        private FootballTeam Kasimpasa()
        {
            FootballTeam team = new FootballTeam();
            Kasimpasa(team);

            return team;
        }

        /// <summary>
        /// Locked team with a blue (0, 0.584, 0.85) and a green (0, 0.552, 0.258), about 0, 149,
        /// 217 and 0, 141, 66 on a 0–255 scale.
        /// </summary>
        private void Rizespor(FootballTeam team)
        {
            team.TeamID = 17;
            team.GoldPrice = 1000;
            team.IsLocked = true;
            team.Logo = "Sprites/Turkey/Rizespor";
            team.LockLogo = "Sprites/Turkey/Lock/Rizespor";
            team.MoneyPrice = 2;
            team.TeamColors = new UnityEngine.Color[] { new UnityEngine.Color(0, 0.584f, 0.85f), new UnityEngine.Color(0, 0.552f, 0.258f) };
            team.TeamName = "RİZESPOR";
            team.UsableLevel = 100;
            team.PurchaseKey = "turkish_rizespor";
        }

        private FootballTeam Rizespor()
        {
            FootballTeam team = new FootballTeam();
            Rizespor(team);

            return team;
        }

        #endregion
    }
}
