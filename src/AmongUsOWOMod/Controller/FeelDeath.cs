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
            switch (order.Death)
            {
                case DeathType.Neck:
                    feel.Execute(order.PlayerId, Feeling.Neck);
                    break;
                case DeathType.RHM:
                    feel.Execute(order.PlayerId, Feeling.RHM);
                    break;
                case DeathType.Shoot:
                    feel.Execute(order.PlayerId, Feeling.Shoot);
                    break;
                case DeathType.Stab:
                    feel.Execute(order.PlayerId, Feeling.Stab);
                    break;
                case DeathType.Tongue:
                    feel.Execute(order.PlayerId, Feeling.Tongue);
                    break;
            }
        }
    }
}
