/*
 * Multiplayer player profile that adds nothing to PlayGamesUserProfile and passes its name, id and
 * avatar straight through.
 */
namespace GooglePlayGames.BasicApi.Multiplayer
{
    /// <summary>
    /// A description of a player.
    /// </summary>
    public class Player : PlayGamesUserProfile
    {
        internal Player(string displayName, string playerId, string avatarUrl) : base(displayName, playerId, avatarUrl)
        {
        }
    }
}
