// Stand-in for the OWO SDK and for the vest and the app that it talks to. No network: connecting
// records and prints the configured game id, and each send prints one line (and keeps it in Sent)
// naming every step's six values and every muscle id with its intensity, in order.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace OWOGame
{
    public abstract class Sensation
    {
        internal abstract string Describe();
    }

    /// <summary>The six values that SensationsFactory.Create takes, with no muscles.</summary>
    internal class MicroSensation : Sensation
    {
        private readonly float[] Values;
        internal MicroSensation(float[] values) { Values = values; }
        internal override string Describe() =>
            string.Join(",", Values.Select(v => v.ToString(CultureInfo.InvariantCulture))) + " []";
    }

    public static class SensationsFactory
    {
        public static Sensation Create(float frequency, float duration, float intensity,
            float rampUp, float rampDown, float exitDelay) =>
            new MicroSensation(new[] { frequency, duration, intensity, rampUp, rampDown, exitDelay });
    }

    public static class SensationsParser
    {
        public static Sensation From(string fields)
        {
            var v = fields.Split(',').Select(f => float.Parse(f, CultureInfo.InvariantCulture)).ToArray();
            return SensationsFactory.Create(v[0], v[1], v[2], v[3], v[4], v[5]);
        }
    }

    public struct Muscle
    {
        public readonly int Id;
        public readonly int Intensity;
        public Muscle(int id, int intensity) { Id = id; Intensity = intensity; }
    }

    public class SensationWithMuscles : Sensation
    {
        public readonly Sensation Reference;
        public readonly Muscle[] Muscles;
        public SensationWithMuscles(Sensation reference, Muscle[] muscles) { Reference = reference; Muscles = muscles; }
        internal override string Describe() => Reference.Describe().Replace("[]",
            "[" + string.Join(" ", Muscles.Select(m => m.Id + ":" + m.Intensity)) + "]");
    }

    public class SensationsSequence : Sensation
    {
        public readonly Sensation[] Sensations;
        public SensationsSequence(Sensation[] sensations) { Sensations = sensations; }
        internal override string Describe() => string.Join(" | ", Sensations.Select(s => s.Describe()));
    }

    public class GameAuth
    {
        public static readonly GameAuth Empty = new GameAuth(null);
        public readonly string Id;
        private GameAuth(string id) { Id = id; }
        public GameAuth WithId(string id) => new GameAuth(id);
    }

    public static class OWO
    {
        static GameAuth auth = GameAuth.Empty;
        public static string ConnectedGameId { get; private set; }
        public static readonly List<string> Sent = new List<string>();

        public static void Configure(GameAuth gameAuth) { auth = gameAuth; }

        public static void Connect()
        {
            ConnectedGameId = auth.Id;
            Console.WriteLine($"[OWO] connected, game id {ConnectedGameId}");
        }

        public static void Send(Sensation sensation)
        {
            Sent.Add(sensation.Describe());
            Console.WriteLine($"[OWO] vest feels {Sent[Sent.Count - 1]}");
        }
    }
}
