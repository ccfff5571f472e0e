using System.Collections.Generic;
using OWOGame;

namespace AmongUsOWOMod.View
{
    /// <summary>
    /// The keys 1 to 19 are the ids the SensationFactory resolves. Dictionary.Add throws on a
    /// duplicate key, so each key may appear only once.
    /// </summary>
    public class HapticEffectGenerator
    {
        public SensationFactory Generate()
        {
            var feelAmongUs = new Dictionary<int, Sensation>();
            feelAmongUs.Add(1, AmongUsSensation.SkeldExileCalibrable);
            feelAmongUs.Add(2, AmongUsSensation.MiraExileCalibrable);
            feelAmongUs.Add(3, AmongUsSensation.PolusExileCalibrable);
            feelAmongUs.Add(4, AmongUsSensation.AirshipExileCalibrable);

            feelAmongUs.Add(5, AmongUsSensation.VentEntryCalibrable);
            feelAmongUs.Add(6, AmongUsSensation.VentExitCalibrable);

            feelAmongUs.Add(7, AmongUsSensation.BeginShapeshiftCalibrable);
            feelAmongUs.Add(8, AmongUsSensation.EndShapeshiftCalibrable);

            feelAmongUs.Add(9, AmongUsSensation.KillCrewmateCalibrable);
            feelAmongUs.Add(10, AmongUsSensation.FailedKillCrewmateCalibrable);
            feelAmongUs.Add(11, AmongUsSensation.TaskInProgressCalibrable);
            feelAmongUs.Add(12, AmongUsSensation.TaskCompletedCalibrable);
            feelAmongUs.Add(13, AmongUsSensation.SummonShieldCalibrable);
            feelAmongUs.Add(14, AmongUsSensation.EmergencyMeetingCalibrable);

            // Keys 15 to 19 cover the five death animations that FeelKillAnimation maps from
            // KillAnimType.
            feelAmongUs.Add(15, AmongUsSensation.NeckCalibrable);
               
            feelAmongUs.Add(16, AmongUsSensation.RHMCalibrable);
            feelAmongUs.Add(17, AmongUsSensation.ShootCalibrable);
            feelAmongUs.Add(18, AmongUsSensation.StabCalibrable);
            feelAmongUs.Add(19, AmongUsSensation.TongueCalibrable);

            return new SensationFactory(feelAmongUs);
        }
    }
}
