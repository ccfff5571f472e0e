/*
 * Supplies the match model with the local player's ID, read live from PlayerControl.LocalPlayer on
 * every access.
 */
using AmongUsOWOMod.Controller;
using AmongUsOWOMod.Model;
using OWOGame;
using HarmonyLib;
using MelonLoader;

namespace AmongUsOWOMod.View
{
    internal class AmongUsMatch : Match
    {
        public byte LocalPlayerID => PlayerControl.LocalPlayer.PlayerId;
    }
}
