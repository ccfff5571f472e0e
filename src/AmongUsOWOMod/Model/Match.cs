/*
 * Gives the local player's id, which FeelingPolicy compares with every order's player.
 */
namespace AmongUsOWOMod.Model
{
    public interface Match
    {
        byte LocalPlayerID { get; }
    }
}
