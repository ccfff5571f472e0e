/*
 * Turns an order's audio type into a task feeling and hands it, with the order's player, to
 * SendSensation; AudioType.None and any other value send nothing.
 */
using AmongUsOWOMod.Model;

namespace AmongUsOWOMod.Controller
{
    public class FeelAudio
    {
        private readonly SendSensation feel;

        public FeelAudio(SendSensation feel)
        {
            this.feel = feel;
        }

        public void Interpret(Order order)
        {
            Feeling? feeling = order.Audio switch
            {
                AudioType.TaskCompleted => Feeling.TaskCompleted,
                AudioType.TaskInProgress => Feeling.TaskInProgress,
                _ => null
            };
            if (feeling.HasValue) feel.Execute(order.PlayerId, feeling.Value);
        }
    }
}
