using System.Collections.Generic;
using System.Linq;
using AmongUsOWOMod.Controller;
using AmongUsOWOMod.Model;
using AmongUsOWOMod.View;
using OWOGame;
using OWOGame.Mods.Calibration.Model;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules that the jobs rest on: whose feelings are felt, the shapeshift alternation, the
/// families and the panel's bounds.
/// </summary>
public class RuleTests
{
    /// <summary>
    /// The settable id lets a test switch the local player between orders.
    /// </summary>
    class LocalMatch : Match
    {
        public byte LocalPlayerID { get; set; }
    }

    static FamiliesCollection Families() =>
        new FamiliesCollection(Enumerable.Range(0, 8).Select(id => new Family(id, "family " + id)).ToList());

    [Fact]
    public void PolicyLetsOnlyTheLocalPlayerFeel()
    {
        var match = new LocalMatch { LocalPlayerID = 4 };
        var policy = new FeelingPolicy(match);
        Assert.True(policy.CanFeel(4));
        Assert.False(policy.CanFeel(0));
        match.LocalPlayerID = 0;
        Assert.True(policy.CanFeel(0));
    }

    [Fact]
    public void ShapeshiftAlternatesForEachPlayer()
    {
        var match = new LocalMatch();
        var send = new SendSensation(new FeelingPolicy(match), Families(),
            new OWODevice(new HapticEffectGenerator().Generate()));
        var shapeshift = new AmongUsOWOMod.Controller.FeelShapeshift(send);
        var felt = new List<char>();
        foreach (byte player in new byte[] { 1, 2, 1, 1, 2 })
        {
            // Makes each order's player local, so every order passes the policy and sends exactly
            // one line.
            match.LocalPlayerID = player;
            var before = OWO.Sent.Count;
            shapeshift.Interpret(new Order(player));
            Assert.Equal(before + 1, OWO.Sent.Count);
            // A line starting with the begin step counts as B; any other line counts as E.
            felt.Add(OWO.Sent.Last().StartsWith("100,5,90,500,0,0 ") ? 'B' : 'E');
        }
        // Trace: player 1 begins (B), 2 begins (B), 1 ends (E), 1 begins again (B), 2 ends (E).
        Assert.Equal("BBEBE", new string(felt.ToArray()));
    }

    [Fact]
    public void EachFeelingBelongsToItsFamily()
    {
        var expected = new Dictionary<Feeling, int> {
            [Feeling.SkeldExile] = 0, [Feeling.MiraExile] = 0, [Feeling.PolusExile] = 0, [Feeling.AirshipExile] = 0,
            [Feeling.Neck] = 1, [Feeling.RHM] = 1, [Feeling.Shoot] = 1, [Feeling.Stab] = 1, [Feeling.Tongue] = 1,
            [Feeling.KillCrewmate] = 2, [Feeling.FailedKillCrewmate] = 2,
            [Feeling.VentEntry] = 3, [Feeling.VentExit] = 3,
            [Feeling.BeginShapeshift] = 4, [Feeling.EndShapeshift] = 4,
            [Feeling.TaskInProgress] = 5, [Feeling.TaskCompleted] = 5,
            [Feeling.EmergencyMeeting] = 6, [Feeling.SummonShield] = 7 };
        // Nineteen keys cover every Feeling value, so the default case is checked only for
        // SummonShield.
        Assert.Equal(19, expected.Count);
        foreach (var pair in expected) Assert.Equal(pair.Value, SendSensation.FamilyOf(pair.Key));
    }

    [Fact]
    public void PanelKeepsIntensityWithinZeroAndHundred()
    {
        var families = Families();
        var ui = new OWOModUI(families);
        // Holds the key down for one DrawUI call, then clears it, as the host does for one frame.
        void Press(KeyCode key, int times = 1)
        {
            for (var i = 0; i < times; i++)
            {
                Input.KeysDown.Add(key);
                ui.DrawUI();
                Input.KeysDown.Clear();
            }
        }
        // The panel is closed, so Right changes nothing.
        Press(KeyCode.RightArrow);
        Assert.Equal(100, families.GetById(0).Intensity);
        Press(KeyCode.F2);
        // Family 0 is selected when the panel opens; Right at 100 is clamped.
        Press(KeyCode.RightArrow);
        Assert.Equal(100, families.GetById(0).Intensity);
        // Ten presses reach 0, and the eleventh is clamped.
        Press(KeyCode.LeftArrow, 11);
        Assert.Equal(0, families.GetById(0).Intensity);
        // One press from 0 gives 10.
        Press(KeyCode.RightArrow);
        Assert.Equal(10, families.GetById(0).Intensity);
    }
}
