// The host's part, no more: as MelonLoader it finds, creates, patches and starts the mod; as the
// game it raises each event line of standard input on the game stand-ins, then runs one frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using HarmonyLib;
using MelonLoader;
using UnityEngine;

public static class Host
{
    /// <summary>
    /// Set by Start. If Raise runs before Start, the OnLateUpdate call throws inside the try, and
    /// the event is reported as failed.
    /// </summary>
    static MelonMod mod;
    /// <summary>
    /// Holds one PlayerControl per id, so every event naming an id gets the same object; spawn
    /// passes this map's size as the player count.
    /// </summary>
    static readonly Dictionary<byte, PlayerControl> players = new Dictionary<byte, PlayerControl>();

    public static void Main()
    {
        Start();
        string line;
        while ((line = Console.ReadLine()) != null) Raise(line);
    }

    public static MelonMod Start()
    {
        var assembly = Assembly.Load("AmongUsOWOMod");
        // Creates the type named by the assembly's MelonInfo attribute, so a missing attribute
        // throws NullReferenceException here.
        mod = (MelonMod)Activator.CreateInstance(assembly.GetCustomAttribute<MelonInfoAttribute>().SystemType);
        // The patches go in before OnApplicationStart and before any event is raised.
        new Harmony("AmongUsOWOMod").PatchAll(assembly);
        mod.OnApplicationStart();
        return mod;
    }

    public static void Raise(string line)
    {
        // Blank words are dropped, so extra spaces are harmless; an empty line gives null below
        // and counts as an unknown event.
        var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            // A missing word, a bad number or an unknown enum name throws, and the catch reports
            // it; no frame runs for that event.
            switch (w.FirstOrDefault())
            {
                case "local": PlayerControl.LocalPlayer = Player(w[1]); break;
                case "spawn": Ship(w[1]).SpawnPlayer(PlayerControl.LocalPlayer, players.Count, true); break;
                case "sound": new SoundManager().PlaySound(new AudioClip { name = w[1] }, false, 1f, null); break;
                case "shield": new GuardianAngelRole { Player = Player(w[1]) }.SetCooldown(); break;
                case "meeting": new MeetingIntroAnimation().Start(); break;
                case "killed":
                    new OverlayKillAnimation { KillType = Enum.Parse<KillAnimType>(w[1]) }.CoShow(new KillOverlay());
                    break;
                case "exile":
                    // "none" gives a null exiled player, as after a skipped vote.
                    var exiled = w[1] == "none" ? null : new GameData.PlayerInfo { PlayerId = Player(w[1]).PlayerId };
                    new ExileController().Begin(exiled, false);
                    break;
                // A vent line whose second word is neither enter nor exit falls to the default
                // case.
                case "vent" when w[1] == "enter": new Vent().EnterVent(Player(w[2])); break;
                case "vent" when w[1] == "exit": new Vent().ExitVent(Player(w[2])); break;
                case "shapeshift": Player(w[1]).Shapeshift(Player(w[2]), true); break;
                case "kill":
                    var target = Player(w[2]);
                    // "kill 1 2 guarded" sets the target's guardian id to 1; without the fourth
                    // word it is 0.
                    target.protectedByGuardianId = w.ElementAtOrDefault(3) == "guarded" ? 1 : 0;
                    new KillAnimation().CoPerformKill(Player(w[1]), target);
                    break;
                case "key": Input.KeysDown.Add(Enum.Parse<KeyCode>(w[1])); break;
                // The return skips the frame and the key clearing below; no key was added on this
                // path.
                default: Console.WriteLine($"unknown event, skipped: {line}"); return;
            }
            // Runs one frame for each event that was handled.
            mod.OnLateUpdate();
        }
        catch (Exception e)
        {
            Console.WriteLine($"event failed, skipped: {line} ({e.GetType().Name}: {e.Message})");
        }
        // A key added by "key" is down for exactly one frame.
        Input.KeysDown.Clear();
    }

    static PlayerControl Player(string id)
    {
        // An id above 255 or a non-number throws, and the caller's catch reports it.
        var playerId = byte.Parse(id);
        if (!players.TryGetValue(playerId, out var player))
            players[playerId] = player = new PlayerControl { PlayerId = playerId };
        return player;
    }

    static ShipStatus Ship(string map)
    {
        // Polus and Airship get subclasses with their own SpawnPlayer; any other name must be a
        // MapType value, either Ship or Hq.
        if (map == "Polus") return new PolusShipStatus();
        if (map == "Airship") return new AirshipStatus();
        return new ShipStatus { Type = Enum.Parse<ShipStatus.MapType>(map) };
    }
}
