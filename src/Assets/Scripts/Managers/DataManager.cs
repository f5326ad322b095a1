/*
 * Persists progress in Unity PlayerPrefs: one total score per league, a play counter, records of
 * teams that may be played, and the sound flag. Every value except the sound flag passes through
 * ProxySecurity.Encrypt before it is stored and through Decrypt after it is read. The literal "0"
 * is the default for a missing value, and readers check for it before decrypting. Each write calls
 * PlayerPrefs.Save, so the value is flushed to disk at once.
 */
using Assets.Scripts.Security;
using System;
using UnityEngine;

namespace Assets.Scripts.Managers
{
    public class DataManager
    {
        /// <summary>
        /// PlayerPrefs keys; each league keeps its own score entry.
        /// </summary>
        private const string _scorePremierKey = "PREMIERSCORE";
        private const string _scoreBundesKey = "BUNDESSCORE";
        private const string _scoreLaKey = "LASCORE";
        private const string _scoreTurkeyKey = "TURKEYSCORE";
        private const string _playingCount = "PLAYINGCOUNT";

        private const string _soundSetting = "SOUND";

        public void WriteScore(FootballEnum.League league, string data)
        {
            var encryptedData = ProxySecurity.Encrypt(data);

            switch (league)
            {
                case FootballEnum.League.Primier:
                    PlayerPrefs.SetString(_scorePremierKey, encryptedData);
                    break;
                case FootballEnum.League.Bundes:
                    PlayerPrefs.SetString(_scoreBundesKey, encryptedData);
                    break;
                case FootballEnum.League.La:
                    PlayerPrefs.SetString(_scoreLaKey, encryptedData);
                    break;
                case FootballEnum.League.Turkey:
                    PlayerPrefs.SetString(_scoreTurkeyKey, encryptedData);
                    break;
                default:
                    // Thrown before anything is stored, so an unmapped league leaves every score
                    // entry unchanged.
                    throw new Exception("Error Write score. Not found league");


            }
            PlayerPrefs.Save();
        }

        public string ReadScore(FootballEnum.League league)
        {
            string data = string.Empty;

            switch (league)
            {
                case FootballEnum.League.Primier:
                    data = PlayerPrefs.GetString(_scorePremierKey, "0");
                    break;
                case FootballEnum.League.Bundes:
                    data = PlayerPrefs.GetString(_scoreBundesKey, "0");
                    break;
                case FootballEnum.League.La:
                    data = PlayerPrefs.GetString(_scoreLaKey, "0");
                    break;
                case FootballEnum.League.Turkey:
                    data = PlayerPrefs.GetString(_scoreTurkeyKey, "0");
                    break;
                default:
                    throw new Exception("Error read score. Not found league");

            }

            // "0" is the default for an absent key and is returned as is, since it was never
            // encrypted; any other string is treated as ciphertext.
            if (data == "0")
                return data;

            return ProxySecurity.Decrypt(data);

        }

        public void WriteTeam(FootballEnum.League league, int teamID, string teamKey)
        {
            // Builds the record from the league number, the key and the ID joined together: if the
            // league casts to 1, key "ABC" and ID 5 give "1ABC5". The team key also serves as the
            // PlayerPrefs key.
            var playingTeam = string.Format("{0}{1}{2}", (int)league, teamKey, teamID);

            string encryptedTeamKey = ProxySecurity.Encrypt(playingTeam);

            PlayerPrefs.SetString(teamKey, encryptedTeamKey);

            PlayerPrefs.Save();

            Debug.Log("canPlay " + teamKey);

        }

        /// <summary>
        /// Returns true only when a record exists under teamKey and decrypts to the same league,
        /// key and ID string that WriteTeam would build now; a missing key gives false without
        /// decrypting.
        /// </summary>
        public bool CheckPlayThisTeam(FootballEnum.League league, int teamID, string teamKey)
        {
            var playingTeam = string.Format("{0}{1}{2}", (int)league, teamKey, teamID);

            var encryptedTeamKey = PlayerPrefs.GetString(teamKey, "0");
            Debug.Log("canPlay " + encryptedTeamKey.ToString());
            if (encryptedTeamKey == "0")
                return false;

            var decryptTeamKey = ProxySecurity.Decrypt(encryptedTeamKey);

            Debug.Log("decryptTeamKey " + decryptTeamKey);

            if (decryptTeamKey == playingTeam)
                return true;

            return false;
        }

        /// <summary>
        /// This overload only checks that the key exists, without decrypting the record or
        /// comparing league and team ID.
        /// </summary>
        public bool CheckPlayThisTeam(string teamKey)
        {
            return PlayerPrefs.HasKey(teamKey);
        }
        public void WritePlayCount(int data)
        {
            Debug.Log("Sw " + data);
            var encryptedData = ProxySecurity.Encrypt(data.ToString());

            PlayerPrefs.SetString(_playingCount, encryptedData);

            PlayerPrefs.Save();
        }

        /// <summary>
        /// Returns 0 when nothing is stored or when the decrypted text is not a valid int, so an
        /// unreadable entry restarts the count.
        /// </summary>
        public int ReadPlayCount()
        {
            var data = PlayerPrefs.GetString(_playingCount, "0");

            Debug.Log("SC1 : " + data);

            if (data == "0")
                return 0;

            var decryptedData = ProxySecurity.Decrypt(data);

            int convertedData;

            if (int.TryParse(decryptedData, out convertedData))
            {
                Debug.Log("SC2 " + convertedData);

                return convertedData;
            }

            Debug.Log("SC 3" + decryptedData);
            return 0;
        }

        public void WriteSoundSetting(bool data)
        {

            // Stored as a plain int without encryption: 1 for on, 0 for off.
            PlayerPrefs.SetInt(_soundSetting, data ? 1 : 0);
            PlayerPrefs.Save();
        }



        public bool ReadSoundSetting()
        {
            // With no stored value the default 0 reads as false, so sound stays off until a
            // setting is written.
            var data = PlayerPrefs.GetInt(_soundSetting, 0);
            return data == 1;
        }
    }
}
