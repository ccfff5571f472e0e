using System.Collections.Generic;
using AmongUsOWOMod.Model;

namespace AmongUsOWOMod.Controller
{
    /// <summary>
    /// A player's first shapeshift begins a disguise and the next one, shifting back, ends it.
    /// </summary>
    public class FeelShapeshift
    {
        private readonly SendSensation feel;
        private readonly HashSet<byte> shifted = new HashSet<byte>();

        public FeelShapeshift(SendSensation feel)
        {
            this.feel = feel;
        }

        public void Interpret(Order order)
        {
            if (shifted.Add(order.PlayerId)) feel.Execute(order.PlayerId, Feeling.BeginShapeshift);
            else
            {
                shifted.Remove(order.PlayerId);
                feel.Execute(order.PlayerId, Feeling.EndShapeshift);
            }
        }
    }
}
