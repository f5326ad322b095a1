/*
 * Maps a league number to a new team source: 1 England, 2 Bundesliga, 3 La Liga, 4 Turkey Super
 * League. GetTeam then loads one team by ID from that source, while GetTeams returns the source
 * itself. Any other number throws an Exception in both methods.
 */
using Assets.Scripts.Interface;
using Assets.Scripts.Leagues;
using System;
using System.Collections.Generic;
using UnityEngine;

public class TeamProxy : MonoBehaviour
{
    public List<string> purchasedProduct;

    public FootballTeam GetTeam(int leagueID, int teamID)
    {
        ITeam team = null;
        switch (leagueID)
        {
            case 1:
                team = new EnglandTeams();
                break;
            case 2:
                team = new BundesLigaTeams();
                break;
            case 3:
                team = new LaLigaTeams();
                break;
            case 4:
                team = new TurkeySuperTeams();
                break;
            default:
                throw new Exception("GetTeam() hatası");
        }
        // Example: GetTeam(2, 5) builds BundesLigaTeams and returns its LoadTeam(5).
        return team.LoadTeam(teamID);
    }
    public ITeam GetTeams(int leagueIndex)
    {
        switch (leagueIndex)
        {
            case 1:
                return new EnglandTeams();
            case 2:
                return new BundesLigaTeams();
            case 3:
                return new LaLigaTeams();
            case 4:
                return new TurkeySuperTeams();
            default:
                throw new Exception("GetTeams() hatası");
        }
    }
}
