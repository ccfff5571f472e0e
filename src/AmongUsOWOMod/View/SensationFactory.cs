/*
 * Looks up sensations by id, where the ids are Feeling values that OWODevice casts to int. The
 * dictionary is kept, not copied, so later changes by its owner show here, and Get returns the
 * stored instances themselves.
 */
using System.Collections.Generic;
using OWOGame;

namespace AmongUsOWOMod.View
{
    public class SensationFactory
    {
        private readonly Dictionary<int, Sensation> sensations;

        public SensationFactory(Dictionary<int, Sensation> sensations)
        {
            this.sensations = sensations;
        }

        /// <summary>
        /// An id with no sensation gives AmongUsSensation.Empty.
        /// </summary>
        public Sensation Get(int id) => sensations.TryGetValue(id, out var sensation) ? sensation : AmongUsSensation.Empty;
    }
}
