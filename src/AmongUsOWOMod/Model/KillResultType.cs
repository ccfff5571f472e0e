/*
 * KillSuccess comes first, so it is the default KillResult of every order.
 */
namespace AmongUsOWOMod.Model
{
    public enum KillResultType { KillSuccess, KillFailed }
}
