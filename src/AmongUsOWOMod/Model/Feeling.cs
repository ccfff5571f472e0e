namespace AmongUsOWOMod.Model
{
    /// <summary>
    /// Each value is the id under which HapticEffectGenerator adds the feeling's sensation.
    /// </summary>
    public enum Feeling
    {
        SkeldExile = 1,
        MiraExile = 2,
        PolusExile = 3,
        AirshipExile = 4,
        VentEntry = 5,
        VentExit = 6,
        BeginShapeshift = 7,
        EndShapeshift = 8,
        KillCrewmate = 9,
        FailedKillCrewmate = 10,
        TaskInProgress = 11,
        TaskCompleted = 12,
        SummonShield = 13,
        EmergencyMeeting = 14,
        Neck = 15,
        RHM = 16,
        Shoot = 17,
        Stab = 18,
        Tongue = 19
    }
}
