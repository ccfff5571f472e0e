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
            Feeling? feeling = map switch
            {
                ExileType.Skeld => Feeling.SkeldExile,
                ExileType.Mira => Feeling.MiraExile,
                ExileType.Polus => Feeling.PolusExile,
                ExileType.Airship => Feeling.AirshipExile,
                _ => null
            };
            if (feeling.HasValue) feel.Execute(order.PlayerId, feeling.Value);
        }
    }
}
