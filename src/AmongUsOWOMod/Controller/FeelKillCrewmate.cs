/*
 * Sends the failed-kill feeling when the kill result is KillFailed, and the kill feeling
 * otherwise, which includes the default KillSuccess of an order built for another type.
 */
using AmongUsOWOMod.Model;

namespace AmongUsOWOMod.Controller
{
    public class FeelKillCrewmate
    {
        private readonly SendSensation feel;

        public FeelKillCrewmate(SendSensation feel)
        {
            this.feel = feel;
        }

        public void Interpret(Order order)
        {
            if (order.KillResult == KillResultType.KillFailed) feel.Execute(order.PlayerId, Feeling.FailedKillCrewmate);
            else feel.Execute(order.PlayerId, Feeling.KillCrewmate);
        }
    }
}
