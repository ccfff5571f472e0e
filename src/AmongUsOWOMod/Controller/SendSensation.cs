/*
 * Checks each feeling against the policy, then plays it scaled by its family's calibrated
 * intensity. Execute first asks FeelingPolicy, so another player's feeling never reaches the
 * device. FamilyOf then picks the family id, the FamiliesCollection gives that family's Intensity
 * percent, and OWODevice.Feel sends the sensation at that percent. For example, VentEntry maps to
 * family 3; at intensity 50, muscles stored at 100 play at 50.
 */
using AmongUsOWOMod.Model;
using AmongUsOWOMod.View;
using OWOGame.Mods.Calibration.Model;

namespace AmongUsOWOMod.Controller
{
    public class SendSensation
    {
        private readonly FeelingPolicy policy;
        private readonly FamiliesCollection families;
        private readonly OWODevice device;

        public SendSensation(FeelingPolicy policy, FamiliesCollection families, OWODevice device)
        {
            this.policy = policy;
            this.families = families;
            this.device = device;
        }

        /// <summary>
        /// Feels the feeling at its family's intensity, when the policy lets this player feel it.
        /// </summary>
        public void Execute(byte playerId, Feeling feeling)
        {
            if (!policy.CanFeel(playerId)) return;
            device.Feel(feeling, families.GetById(FamilyOf(feeling)).Intensity);
        }

        /// <summary>
        /// The ids of the families that OWOMod.AmongUs declares.
        /// </summary>
        public static int FamilyOf(Feeling feeling)
        {
            switch (feeling)
            {
                case Feeling.SkeldExile: case Feeling.MiraExile: case Feeling.PolusExile: case Feeling.AirshipExile:
                    return 0;
                case Feeling.Neck: case Feeling.RHM: case Feeling.Shoot: case Feeling.Stab: case Feeling.Tongue:
                    return 1;
                case Feeling.KillCrewmate: case Feeling.FailedKillCrewmate:
                    return 2;
                case Feeling.VentEntry: case Feeling.VentExit:
                    return 3;
                case Feeling.BeginShapeshift: case Feeling.EndShapeshift:
                    return 4;
                case Feeling.TaskInProgress: case Feeling.TaskCompleted:
                    return 5;
                case Feeling.EmergencyMeeting:
                    return 6;
                // Any Feeling value not listed above falls here. A new Feeling value must get its
                // own case, or it takes family 7's intensity.
                default: // Feeling.SummonShield
                    return 7;
            }
        }
    }
}
