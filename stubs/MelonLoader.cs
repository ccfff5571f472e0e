// Stand-in for MelonLoader, the mod loader: the base class of a mod, the attributes that register
// it and the loader's console. The example plays the loader that finds and starts the mod.
using System;

namespace MelonLoader
{
    public abstract class MelonMod
    {
        public virtual void OnApplicationStart() { }
        public virtual void OnLateUpdate() { }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class MelonInfoAttribute : Attribute
    {
        public readonly Type SystemType;
        public MelonInfoAttribute(Type type, string name, string version, string author)
        {
            SystemType = type;
        }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class MelonGameAttribute : Attribute
    {
        public MelonGameAttribute(string developer, string name) { }
    }

    public static class MelonLogger
    {
        public static void Msg(string text) => Console.WriteLine($"[Melon] {text}");
    }
}
