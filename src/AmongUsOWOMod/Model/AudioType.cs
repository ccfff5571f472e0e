/*
 * The audio kinds an order can carry; None, the default, makes FeelAudio send nothing.
 */
namespace AmongUsOWOMod.Model
{
    public enum AudioType { None, TaskCompleted, TaskInProgress }
}
