using AmongUsOWOMod.Model;

namespace AmongUsOWOMod.Controller
{
    /// <summary>
    /// A feeling is felt on this vest only when it belongs to the local player.
    /// </summary>
    public class FeelingPolicy
    {
        private readonly Match match;

        public FeelingPolicy(Match match)
        {
            this.match = match;
        }

        public bool CanFeel(byte playerId) => playerId == match.LocalPlayerID;
    }
}
