/*
 * The death kinds an order can carry; None, the default, makes FeelDeath send nothing.
 */
namespace AmongUsOWOMod.Model
{
    public enum DeathType { None, Neck, RHM, Shoot, Stab, Tongue }
}
