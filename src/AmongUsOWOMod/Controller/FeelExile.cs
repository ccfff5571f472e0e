using AmongUsOWOMod.Model;

namespace AmongUsOWOMod.Controller
{
    /// <summary>
    /// An exile is felt with the sensation of the map last set, which the spawn patches record.
    /// </summary>
    public class FeelExile
    {
        private readonly SendSensation feel;
        private ExileType map = ExileType.None;

        public FeelExile(SendSensation feel)
        {
            this.feel = feel;
        }

        public void SetMap(ExileType exileType)
        {
            map = exileType;
        }

        public void Interpret(Order order)
        {
            switch (map)
            {
                case ExileType.Skeld:
                    feel.Execute(order.PlayerId, Feeling.SkeldExile);
                    break;
                case ExileType.Mira:
                    feel.Execute(order.PlayerId, Feeling.MiraExile);
                    break;
                case ExileType.Polus:
                    feel.Execute(order.PlayerId, Feeling.PolusExile);
                    break;
                case ExileType.Airship:
                    feel.Execute(order.PlayerId, Feeling.AirshipExile);
                    break;
            }
        }
    }
}
