/*
 * The maps FeelExile can hold; None, its starting value, makes an exile send nothing.
 */
namespace AmongUsOWOMod.Model
{
    public enum ExileType { None, Skeld, Mira, Polus, Airship }
}
