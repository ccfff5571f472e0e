/*
 * Hooks Among Us methods with Harmony postfixes and turns what they observe into haptic orders:
 * task sounds, the guardian angel shield, the meeting start, the kill animation shown to the
 * victim, exiles, and the map in play. The nested patch classes are static and can reach only
 * static state, so the constructor stores the controllers in static fields. Every postfix reads
 * those fields, so a patched method that fires before construction finds them null. The map
 * patches call feelExile.SetMap when a player spawns, and ExilePatch later depends on that stored
 * map.
 */
using System;
using AmongUsOWOMod.Controller;
using AmongUsOWOMod.Model;
using HarmonyLib;
using MelonLoader;
using UnityEngine;
using AudioType = AmongUsOWOMod.Model.AudioType;

namespace AmongUsOWOMod.View
{
    internal class CrewmateInput : MelonMod
    {
        static FeelAudio feelAudio;
        static FeelDeath feelDeath;
        static FeelExile feelExile;
        static SendSensation feel;

        /// <summary>
        /// Each construction replaces all four static fields, so every patch uses the most recent
        /// SendSensation. AmongUs keeps no reference to the object itself.
        /// </summary>
        public CrewmateInput(SendSensation feelSensation) {
            feelAudio = new FeelAudio(feelSensation);
            feelDeath = new FeelDeath(feelSensation);
            feelExile = new FeelExile(feelSensation);
            feel = feelSensation;
        }

        /// <summary>
        /// The postfix runs after every PlaySound call with this signature, not only minigame
        /// sounds. Clips other than the two task sounds map to AudioType.None and are still passed
        /// to feelAudio.
        /// </summary>
        [HarmonyPatch(typeof(SoundManager), 
            nameof(SoundManager.PlaySound), new Type[] { typeof(AudioClip), typeof(bool), typeof(float), typeof(UnityEngine.Audio.AudioMixerGroup)})]
        public static class MinigameCompleted {
            [HarmonyPostfix]
            public static void PostFix(AudioClip clip,bool loop, float volume)
            {
                // The order is attributed to the local player, so nothing is sent while
                // LocalPlayer is null.
                if (PlayerControl.LocalPlayer == null) return;
                feelAudio.Interpret( Order.FromAudioClip( 
                    PlayerControl.LocalPlayer.PlayerId, Parse(clip.name)));
            }
            // Matches exact, case-sensitive clip names. For example, "task_Complete" gives
            // TaskCompleted, while "Task_Complete" gives None.
            private static AudioType Parse(string clipName)
            {
                switch (clipName)
                {
                    case "task_Complete":
                        return AudioType.TaskCompleted;
                    case "task_Inprogress":
                        return AudioType.TaskInProgress;
                    default:
                        return AudioType.None;
                }
            }

        }

        [HarmonyPatch(typeof(GuardianAngelRole), nameof(GuardianAngelRole.SetCooldown), new Type[] { })]
        public static class FeelGAShieldSummon {
            [HarmonyPostfix]
            public static void PostFix(GuardianAngelRole __instance)
            {
                // Passes the ID of the player who owns this role, which may be a player other than
                // the local one.
                feel.Execute(__instance.Player.PlayerId, Feeling.SummonShield);
            }
        }

        [HarmonyPatch(typeof(MeetingIntroAnimation), nameof(MeetingIntroAnimation.Start), new Type[] { })]
        public static class StartEmergencyMeeting {
            [HarmonyPostfix]
            public static void PostFix()
            {
                // Sent for the local player on every meeting intro, whoever called the meeting.
                feel.Execute(PlayerControl.LocalPlayer.PlayerId, Feeling.EmergencyMeeting);
            }
        }

        [HarmonyPatch(typeof(OverlayKillAnimation), nameof(OverlayKillAnimation.CoShow), new Type[] { typeof(KillOverlay) })]
        public static class FeelKillAnimation
       {
                // The kill type is read from the animation instance. Any KillAnimType not listed
                // in Parse becomes DeathType.None before it reaches feelDeath.
                [HarmonyPostfix]
                public static void PostFix(KillOverlay parent, OverlayKillAnimation __instance)
                {
                    //feel: you are being killed by someone
                    feelDeath.Interpret(Order.FromDeath(PlayerControl.LocalPlayer.PlayerId,Parse(__instance.KillType)));
                }

            private static DeathType Parse(KillAnimType killAnimType)
            {
                switch (killAnimType)
                {
                    case KillAnimType.Neck:
                        return DeathType.Neck;
                    case KillAnimType.RHM:
                        return DeathType.RHM;
                    case KillAnimType.Shoot:
                        return DeathType.Shoot;
                    case KillAnimType.Stab:
                        return DeathType.Stab;
                    case KillAnimType.Tongue:
                        return DeathType.Tongue;
                    default:
                        return DeathType.None;
                }
            }
        }

        [HarmonyPatch(typeof(ExileController), nameof(ExileController.Begin), new Type[] {typeof(GameData.PlayerInfo), typeof(bool)})]
        public static class ExilePatch
        {
            [HarmonyPostfix]
                public static void PostFix( GameData.PlayerInfo exiled, bool tie, ExileController __instance )
                {
                    if (exiled == null) return; //tie or no exile
                    // The order carries the exiled player's ID, and feelExile chooses the
                    // map-specific exile from the map last stored by the SpawnPlayer patches
                    // below.
                    feelExile.Interpret(new Order(exiled.PlayerId));
                }

        }
        [HarmonyPatch(typeof(ShipStatus), nameof(ShipStatus.SpawnPlayer), new Type[] {typeof(PlayerControl), 
            typeof(int), typeof(bool) })]
        public static class MapGame_Skeld_Mira
        {
            [HarmonyPostfix]
            public static void PostFix(PlayerControl player, int numPlayers, bool initialSpawn , ShipStatus __instance)
            {
                feelExile.SetMap(Parse(__instance.Type.ToString()));
            }
            // Compares Type.ToString() as text: "Ship" gives Skeld, "Hq" gives Mira, and any other
            // name gives None.
            private static ExileType Parse(string map)
            {
                if (map.Equals("Ship")) return ExileType.Skeld;
                else if (map.Equals("Hq")) return ExileType.Mira;
                else return ExileType.None;
            }
        }

        /// <summary>
        /// Polus and Airship each have their own status class, patched separately, and these
        /// patches set the map directly without parsing a name.
        /// </summary>
        [HarmonyPatch(typeof(PolusShipStatus), nameof(PolusShipStatus.SpawnPlayer), new Type[] {typeof(PlayerControl),
            typeof(int), typeof(bool) })]
        public static class MapGame_Polus
        {
            [HarmonyPostfix]
            public static void PostFix(PlayerControl player, int numPlayers, bool initialSpawn, PolusShipStatus __instance)
            {
                feelExile.SetMap(ExileType.Polus);
            }
        }
        [HarmonyPatch(typeof(AirshipStatus), nameof(AirshipStatus.SpawnPlayer), new Type[] {typeof(PlayerControl),
            typeof(int), typeof(bool) })]
        public static class MapGame_Airship
        {
            [HarmonyPostfix]
            public static void PostFix(PlayerControl player, int numPlayers, bool initialSpawn, AirshipStatus __instance)
            {
                feelExile.SetMap(ExileType.Airship);
            }
        }
    }
  
}
