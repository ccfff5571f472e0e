/*
 * Hooks impostor actions with Harmony postfixes: entering and leaving vents, shapeshifting, and
 * performing a kill. Vent events go straight to SendSensation with a fixed Feeling, while
 * shapeshift and kill events go through their controllers as an Order. As in CrewmateInput, the
 * constructor fills static fields that the patches read, so it must run before any patched method
 * fires.
 */
using AmongUsOWOMod.Model;
using AmongUsOWOMod.Controller;
using HarmonyLib;
using MelonLoader;
using System;

namespace AmongUsOWOMod.View
{
    internal class ImpostorInput : MelonMod
    {
        static SendSensation feel;
        static FeelKillCrewmate feelKillCrewmate;
        /// <summary>
        /// Fully qualified because, inside this class, the name FeelShapeshift resolves to the
        /// nested patch class below.
        /// </summary>
        static AmongUsOWOMod.Controller.FeelShapeshift shapeshift;

        public ImpostorInput(SendSensation feelSensation)
        {
            feel = feelSensation;
            feelKillCrewmate = new FeelKillCrewmate(feelSensation);
            shapeshift = new AmongUsOWOMod.Controller.FeelShapeshift(feelSensation);
        }

        [HarmonyPatch(typeof(Vent), nameof(Vent.EnterVent), new Type[] { typeof(PlayerControl) })]
        public static class FeelPlayerEnterVent
        {
            [HarmonyPostfix]
            public static void PostFix(PlayerControl pc)
            {
                // The ID belongs to the player using the vent, who may not be the local player.
                feel.Execute(pc.PlayerId, Feeling.VentEntry);
            }
        }
        [HarmonyPatch(typeof(Vent), nameof(Vent.ExitVent), new Type[] { typeof(PlayerControl) })]
        public static class FeelPlayerExitVent {
            [HarmonyPostfix]
            public static void PostFix(PlayerControl pc)
            {
                feel.Execute(pc.PlayerId, Feeling.VentExit);
            }
        }
        [HarmonyPatch(typeof(PlayerControl), nameof(PlayerControl.Shapeshift), new Type[] {
            typeof(PlayerControl), typeof(bool) })]
        public static class FeelShapeshift
        {
            [HarmonyPostfix]
            public static void PostFix(PlayerControl targetPlayer, bool animate, PlayerControl __instance)
            {
                shapeshift.Interpret(new Order( __instance.PlayerId));
            }
        }
        [HarmonyPatch(typeof(KillAnimation), nameof(KillAnimation.CoPerformKill), new Type[] {
            typeof(PlayerControl), typeof(PlayerControl)})]
        public static class FeelKillPlayer {
            [HarmonyPostfix]
            public static void PostFix(PlayerControl source, PlayerControl target, KillAnimation __instance)
            {
                // The ID sent is the killer's. A protectedByGuardianId of 0 counts as unprotected
                // and gives KillSuccess, while any other value gives KillFailed.
                feelKillCrewmate.Interpret(Order.FromKill(source.PlayerId,Parse(target.protectedByGuardianId != 0)));
            }
            public static KillResultType Parse(bool targetProtectedByGuardian) {
                if (targetProtectedByGuardian) return KillResultType.KillFailed;
                else return KillResultType.KillSuccess;
            }
        }
    }
}
