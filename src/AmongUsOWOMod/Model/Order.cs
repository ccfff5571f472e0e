namespace AmongUsOWOMod.Model
{
    /// <summary>
    /// The player an event happened to and the one type that it carries; the others keep their
    /// defaults.
    /// </summary>
    public class Order
    {
        public byte PlayerId { get; }
        public AudioType Audio { get; private set; }
        public DeathType Death { get; private set; }
        public KillResultType KillResult { get; private set; }

        public Order(byte playerId) { PlayerId = playerId; }

        public static Order FromAudioClip(byte playerId, AudioType audio) => new Order(playerId) { Audio = audio };
        public static Order FromDeath(byte playerId, DeathType death) => new Order(playerId) { Death = death };
        public static Order FromKill(byte playerId, KillResultType killResult) => new Order(playerId) { KillResult = killResult };
    }
}
