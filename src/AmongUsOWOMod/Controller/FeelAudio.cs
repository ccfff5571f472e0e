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
            switch (order.Audio)
            {
                case AudioType.TaskCompleted:
                    feel.Execute(order.PlayerId, Feeling.TaskCompleted);
                    break;
                case AudioType.TaskInProgress:
                    feel.Execute(order.PlayerId, Feeling.TaskInProgress);
                    break;
            }
        }
    }
}
