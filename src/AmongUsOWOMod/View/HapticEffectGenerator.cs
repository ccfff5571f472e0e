/*
 * Builds the lookup from each Feeling, cast to int, to its pattern in AmongUsSensation and wraps
 * it in an OWOGame SensationFactory. AmongUs hands that factory to OWODevice, so a Feeling without
 * an entry here has no pattern in the table. Nineteen feelings are registered.
 */
using System.Collections.Generic;
using AmongUsOWOMod.Model;
using OWOGame;

namespace AmongUsOWOMod.View
{
    public class HapticEffectGenerator
    {
        public SensationFactory Generate()
        {
            // Dictionary.Add throws ArgumentException on a repeated key. Each feeling may
            // therefore be added only once, and two Feeling members sharing one int value would
            // also fail.
            var feelAmongUs = new Dictionary<int, Sensation>();
            feelAmongUs.Add((int)Feeling.SkeldExile, AmongUsSensation.SkeldExileCalibrable);
            feelAmongUs.Add((int)Feeling.MiraExile, AmongUsSensation.MiraExileCalibrable);
            feelAmongUs.Add((int)Feeling.PolusExile, AmongUsSensation.PolusExileCalibrable);
            feelAmongUs.Add((int)Feeling.AirshipExile, AmongUsSensation.AirshipExileCalibrable);

            feelAmongUs.Add((int)Feeling.VentEntry, AmongUsSensation.VentEntryCalibrable);
            feelAmongUs.Add((int)Feeling.VentExit, AmongUsSensation.VentExitCalibrable);

            feelAmongUs.Add((int)Feeling.BeginShapeshift, AmongUsSensation.BeginShapeshiftCalibrable);
            feelAmongUs.Add((int)Feeling.EndShapeshift, AmongUsSensation.EndShapeshiftCalibrable);

            feelAmongUs.Add((int)Feeling.KillCrewmate, AmongUsSensation.KillCrewmateCalibrable);
            feelAmongUs.Add((int)Feeling.FailedKillCrewmate, AmongUsSensation.FailedKillCrewmateCalibrable);
            feelAmongUs.Add((int)Feeling.TaskInProgress, AmongUsSensation.TaskInProgressCalibrable);
            feelAmongUs.Add((int)Feeling.TaskCompleted, AmongUsSensation.TaskCompletedCalibrable);
            feelAmongUs.Add((int)Feeling.SummonShield, AmongUsSensation.SummonShieldCalibrable);
            feelAmongUs.Add((int)Feeling.EmergencyMeeting, AmongUsSensation.EmergencyMeetingCalibrable);

            feelAmongUs.Add((int)Feeling.Neck, AmongUsSensation.NeckCalibrable);
               
            feelAmongUs.Add((int)Feeling.RHM, AmongUsSensation.RHMCalibrable);
            feelAmongUs.Add((int)Feeling.Shoot, AmongUsSensation.ShootCalibrable);
            feelAmongUs.Add((int)Feeling.Stab, AmongUsSensation.StabCalibrable);
            feelAmongUs.Add((int)Feeling.Tongue, AmongUsSensation.TongueCalibrable);

            // Each call builds a new dictionary and factory, but the sensations placed in them are
            // the same static fields from AmongUsSensation.
            return new SensationFactory(feelAmongUs);
        }
    }
}
