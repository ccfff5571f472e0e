/*
 * Maps the order's death type to the feeling of the same name and passes it, with the order's
 * player, to SendSensation; DeathType.None sends nothing, and so does any order built for another
 * type, since its Death stays None.
 */
using AmongUsOWOMod.Model;

namespace AmongUsOWOMod.Controller
{
    public class FeelDeath
    {
        private readonly SendSensation feel;

        public FeelDeath(SendSensation feel)
        {
            this.feel = feel;
        }

        public void Interpret(Order order)
        {
            Feeling? feeling = order.Death switch
            {
                DeathType.Neck => Feeling.Neck,
                DeathType.RHM => Feeling.RHM,
                DeathType.Shoot => Feeling.Shoot,
                DeathType.Stab => Feeling.Stab,
                DeathType.Tongue => Feeling.Tongue,
                _ => null
            };
            if (feeling.HasValue) feel.Execute(order.PlayerId, feeling.Value);
        }
    }
}
