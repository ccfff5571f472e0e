using System.Linq;
using MelonLoader;
using OWOGame;
using OWOGame.Mods.Calibration.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each job as the program joins it: the mod started by the example's loader, events raised on the
/// game stand-ins through the patched methods, and what the vest stand-in received.
/// </summary>
public class JobTests
{
    static readonly MelonMod mod;

    /// <summary>
    /// Runs once, before the first test of the class.
    /// </summary>
    static JobTests() { mod = Host.Start(); }

    /// <summary>
    /// These are only the leading steps of longer sequences, hence the trailing " | " and the
    /// StartsWith checks.
    /// </summary>
    const string TaskInProgress = "100,1,40,0,0,0 [3:100 9:100] | ";
    const string TaskCompleted = "100,5,40,400,0,0 [6:100 7:100 8:100 9:100] | ";
    const string VentEntry = "100,4,90,300,0,0 [2:100 3:100 4:100 5:100 8:100 9:100]";

    /// <summary>Raises the lines as the local player 1 and returns what the vest received.</summary>
    static string[] Felt(params string[] lines)
    {
        // Resets the local player to 1 on each call, since a test may have left it null.
        Host.Raise("local 1");
        var before = OWO.Sent.Count;
        foreach (var line in lines) Host.Raise(line);
        // Skip(before) keeps only the lines sent by this call.
        return OWO.Sent.Skip(before).ToArray();
    }

    [Fact]
    public void StartConnectsWithTheConfiguredGameId()
    {
        // Connect copies the id that Configure stored, so this shows the mod configured before it
        // connected.
        Assert.Equal("YOUR_GAME_ID", OWO.ConnectedGameId);
    }

    [Fact]
    public void TaskSoundsGiveTaskSensations()
    {
        // "door" gives no task sensation, so only two lines are sent.
        var felt = Felt("sound task_Inprogress", "sound task_Complete", "sound door");
        Assert.Equal(2, felt.Length);
        Assert.StartsWith(TaskInProgress, felt[0]);
        Assert.StartsWith(TaskCompleted, felt[1]);

        // With no local player, the task sound reaches no vest.
        PlayerControl.LocalPlayer = null;
        var before = OWO.Sent.Count;
        Host.Raise("sound task_Complete");
        Assert.Equal(before, OWO.Sent.Count);
    }

    [Fact]
    public void ShieldIsFeltByTheGuardianAngelAlone()
    {
        // Player 2 is not local, so only the first shield is felt.
        var felt = Felt("shield 1", "shield 2");
        Assert.Single(felt);
        Assert.StartsWith("100,2,90,100,0,0 [2:100 3:100 8:100 9:100] | ", felt[0]);
    }

    [Fact]
    public void MeetingStartIsFelt()
    {
        Assert.Equal(new[] { "100,0.5,60,0,300,0 [0:100 1:100 2:100 3:100 6:100 7:100 8:100 9:100 4:100 5:100]" },
            Felt("meeting"));
    }

    [Fact]
    public void EachKillAnimationGivesItsDeath()
    {
        // "Other" has no death, so five lines come back; only their first two steps are compared.
        var felt = Felt("killed Neck", "killed RHM", "killed Shoot", "killed Stab", "killed Tongue", "killed Other");
        Assert.Equal(new[] {
                "100,6,0,0,0,0 [2:100 3:100 8:100 9:100] | 40,3,90,100,0,0 [0:100]",
                "100,7,0,0,0,0 [2:100 3:100 8:100 9:100] | 100,10,90,0,700,0 [0:100 1:100 2:100 3:100]",
                "100,5,0,0,0,0 [2:100 3:100 8:100 9:100] | 100,2,90,0,100,0 [0:100]",
                "100,6,0,0,0,0 [0:100] | 60,1,90,0,0,0 [6:100]",
                "100,6,0,0,0,0 [0:100] | 60,6,75,0,100,0 [0:100 1:100 6:100 7:100]" },
            felt.Select(f => string.Join(" | ", f.Split(" | ").Take(2))));
    }

    [Fact]
    public void ExileIsFeltWithTheMapOfTheSpawn()
    {
        // Expects one line for each spawned map, in spawn order. "exile none" and "exile 2" send
        // nothing, because there is no exiled player or player 2 is not local.
        var felt = Felt("spawn Ship", "exile 1", "spawn Hq", "exile 1", "spawn Polus", "exile 1",
            "spawn Airship", "exile 1", "exile none", "exile 2");
        Assert.Equal(new[] { "100,36,90,0,800,0", "100,2,0,0,0,0", "100,15,90,300,0,0", "100,11,0,0,0,0" },
            felt.Select(f => f.Split(' ')[0]));
    }

    [Fact]
    public void OwnVentsAreFelt()
    {
        // Only player 1's entry and exit are felt; the exit sends its muscles in a different
        // order.
        Assert.Equal(new[] { VentEntry, "100,4,90,0,300,0 [0:100 1:100 4:100 5:100 7:100 6:100]" },
            Felt("vent enter 1", "vent enter 2", "vent exit 1", "vent exit 2"));
    }

    [Fact]
    public void ShapeshiftBeginsThenEnds()
    {
        // The first and third lines are player 1's begin and end; player 2's shapeshift is not
        // local.
        var felt = Felt("shapeshift 1 2", "shapeshift 2 1", "shapeshift 1 2");
        Assert.Equal(2, felt.Length);
        Assert.StartsWith("100,5,90,500,0,0 ", felt[0]);
        Assert.StartsWith("50,2,70,200,0,0 ", felt[1]);
    }

    [Fact]
    public void KillFailsWhenTheTargetIsGuarded()
    {
        // The killer's id decides who feels it: 1 feels a success, then a failure on the guarded
        // target. "kill 2 1" is felt by no one.
        Assert.Equal(new[] { "100,0.1,100,0,0,0 [4:100 5:100]", "50,5,90,200,200,0 [4:100 5:100 0:100 1:100]" },
            Felt("kill 1 2", "kill 1 2 guarded", "kill 2 1"));
    }

    [Fact]
    public void PanelLowersVentsForTheVestAlone()
    {
        // Trace: F2 opens on family 0. The Ups stay at 0, as there is no family -1. Three Downs
        // reach family 3, the vents. Five Lefts take 100 to 50, and F2 closes. The vent entry then
        // plays at 50 and the task sound at 100.
        var felt = Felt("key F2", "key UpArrow", "key UpArrow", "key UpArrow", "key DownArrow", "key DownArrow",
            "key DownArrow", "key LeftArrow", "key LeftArrow", "key LeftArrow", "key LeftArrow", "key LeftArrow",
            "key F2", "vent enter 1", "sound task_Complete");
        // Reads the mod's public familiesCollection field by reflection.
        var vents = ((FamiliesCollection)mod.GetType().GetField("familiesCollection").GetValue(mod)).GetById(3);
        Assert.Equal(50, vents.Intensity);
        // Resets the shared family before the asserts, so a failing assert does not leave 50 for
        // later tests.
        vents.Intensity = 100;
        Assert.Equal(VentEntry.Replace(":100", ":50"), felt[0]);
        Assert.StartsWith(TaskCompleted, felt[1]);
        // Shows the reset took effect.
        Assert.Equal(new[] { VentEntry }, Felt("vent enter 1"));
    }
}
