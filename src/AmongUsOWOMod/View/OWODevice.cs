using System.Linq;
using AmongUsOWOMod.Model;
using OWOGame;

namespace AmongUsOWOMod.View
{
    public class OWODevice
    {
        private readonly SensationFactory sensationFactory;

        public OWODevice(SensationFactory sensationFactory)
        {
            this.sensationFactory = sensationFactory;
        }

        /// <summary>
        /// Connects with the game id that OWO.Configure set before.
        /// </summary>
        public void Initialize() => OWO.Connect();

        public void Feel(Feeling feeling, int percent) => OWO.Send(Scaled(sensationFactory.Get((int)feeling), percent));

        /// <summary>
        /// Builds a copy with every muscle at percent of its intensity, since the AmongUsSensation
        /// objects are shared.
        /// </summary>
        private static Sensation Scaled(Sensation sensation, int percent)
        {
            if (sensation is SensationsSequence sequence)
                return new SensationsSequence(sequence.Sensations.Select(s => Scaled(s, percent)).ToArray());
            if (sensation is SensationWithMuscles withMuscles)
                return new SensationWithMuscles(withMuscles.Reference,
                    withMuscles.Muscles.Select(m => new Muscle(m.Id, m.Intensity * percent / 100)).ToArray());
            return sensation;
        }
    }
}
