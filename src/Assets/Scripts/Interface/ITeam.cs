/*
 * Contract for a league's team source: load a team by ID and count its teams.
 */
namespace Assets.Scripts.Interface
{
    public interface ITeam
    {
        void LoadTeam(FootballTeam team);

        FootballTeam LoadTeam(int teamID);

        int TeamCount { get; }
    }
}
