// Stand-in for the game: its own types, with the methods that the mod's Harmony patches target.
// The bodies are plain and kept out of line, so that each call reaches the patched method.
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Audio;

public class PlayerControl
{
    public static PlayerControl LocalPlayer;
    public byte PlayerId;
    public int protectedByGuardianId;

    /// <summary>
    /// The body is empty, so the player's look never changes; in the game, shapeshifting gives the
    /// player the target's appearance.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Shapeshift(PlayerControl targetPlayer, bool animate) { }
}

public class SoundManager
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlaySound(AudioClip clip, bool loop, float volume, AudioMixerGroup audioMixer) { }
}

public class GuardianAngelRole
{
    public PlayerControl Player;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCooldown() { }
}

public class MeetingIntroAnimation
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Start() { }
}

public enum KillAnimType { Neck, RHM, Shoot, Stab, Tongue, Other }

public class KillOverlay { }

public class OverlayKillAnimation
{
    public KillAnimType KillType;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CoShow(KillOverlay parent) { }
}

public class GameData
{
    public class PlayerInfo
    {
        public byte PlayerId;
    }
}

public class ExileController
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Begin(GameData.PlayerInfo exiled, bool tie) { }
}

public class ShipStatus
{
    public enum MapType { Ship, Hq }
    public MapType Type;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void SpawnPlayer(PlayerControl player, int numPlayers, bool initialSpawn) { }
}

public class PolusShipStatus : ShipStatus
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void SpawnPlayer(PlayerControl player, int numPlayers, bool initialSpawn) { }
}

public class AirshipStatus : ShipStatus
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void SpawnPlayer(PlayerControl player, int numPlayers, bool initialSpawn) { }
}

public class Vent
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void EnterVent(PlayerControl pc) { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ExitVent(PlayerControl pc) { }
}

public class KillAnimation
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CoPerformKill(PlayerControl source, PlayerControl target) { }
}
