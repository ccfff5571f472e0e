/*
 * Defines the fixed haptic patterns the mod can play, each pairing an OWOGame sensation with a
 * muscle group from AmongUsMuscles. Most are built by parsing a six-field comma-separated string
 * with SensationsParser.From, and a few use SensationsFactory.Create with six numbers. Multi-step
 * effects are SensationsSequence objects whose parts play in array order, so reordering an array
 * changes the felt pattern. All fields are static, built once on first use of the class, and
 * HapticEffectGenerator places these same objects in a SensationFactory keyed by Feeling.
 */
using OWOGame;

namespace AmongUsOWOMod.View
{
    public static class AmongUsSensation
    {
        public static Sensation Empty = SensationsFactory.Create(100, 0, 0, 0, 0, 0);
        /// <summary>
        /// Skeld's exile is a single step on the eight non-arm muscles. The Mira, Polus and Airship
        /// exiles below are multi-step sequences that all begin on BackMuscles.
        /// </summary>
        public static readonly Sensation SkeldExileCalibrable = new SensationWithMuscles(
                SensationsParser.From("100,36,90,0,800,0"), AmongUsMuscles.AllBodyNoArms);

        public static readonly Sensation MiraExileCalibrable = new SensationsSequence(new Sensation[] {
                new SensationWithMuscles( SensationsParser.From("100,2,0,0,0,0"),AmongUsMuscles.BackMuscles),
                new SensationWithMuscles( SensationsParser.From("100,43,90,2000,1000,0"),AmongUsMuscles.BackMuscles)
            });
        /// <summary>
        /// Polus starts on the back and then widens to all ten muscles for its remaining three
        /// steps.
        /// </summary>
        public static readonly Sensation PolusExileCalibrable = new SensationsSequence(new Sensation[] {
                new SensationWithMuscles( SensationsParser.From("100,15,90,300,0,0"),AmongUsMuscles.BackMuscles),
                new SensationWithMuscles(SensationsParser.From("100,12,90,0,1000,0"), AmongUsMuscles.AllBody),
                new SensationWithMuscles(SensationsParser.From("100,13,75,900,0,0"), AmongUsMuscles.AllBody),
                new SensationWithMuscles(SensationsParser.From("40,30,70,0,1000,0"), AmongUsMuscles.AllBody)
            });
        /// <summary>
        /// Airship keeps all four steps on BackMuscles, and only the parsed values differ from step
        /// to step.
        /// </summary>
        public static readonly Sensation AirshipExileCalibrable = new SensationsSequence(new Sensation[] {
                new SensationWithMuscles( SensationsParser.From("100,11,0,0,0,0"),AmongUsMuscles.BackMuscles),
                new SensationWithMuscles(SensationsParser.From("100,14,80,1000,0,0"), AmongUsMuscles.BackMuscles),
                new SensationWithMuscles(SensationsParser.From("100,35,70,0,0,0"), AmongUsMuscles.BackMuscles),
                new SensationWithMuscles(SensationsParser.From("100,13,90,0,700,0"), AmongUsMuscles.BackMuscles)
            });

        /// <summary>
        /// The vent pair are single steps typed as SensationWithMuscles. Entry and exit differ in
        /// their parsed values and in which muscles they hit.
        /// </summary>
        public static readonly SensationWithMuscles VentEntryCalibrable = new SensationWithMuscles(
                SensationsParser.From("100,4,90,300,0,0"), AmongUsMuscles.VentEntryMuscles);
        public static readonly SensationWithMuscles VentExitCalibrable = new SensationWithMuscles(
            SensationsParser.From("100,4,90,0,300,0"), AmongUsMuscles.VentExitMuscles);

        /// <summary>
        /// Begin shapeshift runs on all ten muscles, drops the arms for its middle step, then
        /// returns to all ten. End shapeshift grows from the pectorals to the upper body to all ten
        /// muscles, then finishes without the arms.
        /// </summary>
        public static readonly Sensation BeginShapeshiftCalibrable = new SensationsSequence(new Sensation[]{
            new SensationWithMuscles(SensationsParser.From("100,5,90,500,0,0"), AmongUsMuscles.AllBody),
            new SensationWithMuscles(SensationsParser.From("50,10,70,0,0,0"), AmongUsMuscles.AllBodyNoArms),
            new SensationWithMuscles(SensationsParser.From("100,3,90,0,200,0"), AmongUsMuscles.AllBody)
            });
        public static readonly Sensation EndShapeshiftCalibrable = new SensationsSequence(new Sensation[]{
            new SensationWithMuscles(SensationsParser.From("50,2,70,200,0,0"), AmongUsMuscles.Pectorals),
            new SensationWithMuscles(SensationsParser.From("50,2,70,0,0,0"), AmongUsMuscles.UpperBody),
            new SensationWithMuscles(SensationsParser.From("50,11,70,0,0,0"), AmongUsMuscles.AllBody),
            new SensationWithMuscles(SensationsParser.From("100,3,90,0,200,0"), AmongUsMuscles.AllBodyNoArms)
            });

        /// <summary>
        /// Built from numbers with SensationsFactory.Create instead of a parsed string, and limited
        /// to the two arms. The failed variant below adds the pectorals.
        /// </summary>
        public static readonly SensationWithMuscles KillCrewmateCalibrable = new SensationWithMuscles(
            SensationsFactory.Create(100, 0.1f, 100, 0, 0, 0), AmongUsMuscles.Arms);
        public static readonly SensationWithMuscles  FailedKillCrewmateCalibrable = new SensationWithMuscles(
            SensationsParser.From("50,5,90,200,200,0"),AmongUsMuscles.Arms_Pectorals);
          
        /// <summary>
        /// Walks the torso one quarter at a time: left lower, right lower, left upper, right upper.
        /// Each of these steps uses the same parsed values, and the sequence ends on the arms.
        /// </summary>
        public static readonly Sensation TaskInProgressCalibrable = new SensationsSequence(new Sensation[]{
            new SensationWithMuscles(SensationsParser.From("100,1,40,0,0,0"), AmongUsMuscles.LowerBodyLeft),
            new SensationWithMuscles(SensationsParser.From("100,1,40,0,0,0"), AmongUsMuscles.LowerBodyRight),
            new SensationWithMuscles(SensationsParser.From("100,1,40,0,0,0"), AmongUsMuscles.UpperBodyLeft),
            new SensationWithMuscles(SensationsParser.From("100,1,40,0,0,0"), AmongUsMuscles.UpperBodyRight),
            new SensationWithMuscles(SensationsParser.From("100,5,40,0,400,0"), AmongUsMuscles.Arms)
        });

        /// <summary>
        /// Moves across three steps, from the back to the eight non-arm muscles to the front.
        /// </summary>
        public static readonly Sensation TaskCompletedCalibrable = new SensationsSequence(new Sensation[]{
            new SensationWithMuscles(SensationsParser.From("100,5,40,400,0,0"), AmongUsMuscles.BackMuscles),
            new SensationWithMuscles(SensationsParser.From("100,1,40,0,0,0"), AmongUsMuscles.AllBodyNoArms),
            new SensationWithMuscles(SensationsParser.From("100,5,40,0,400,0"), AmongUsMuscles.FrontBody)
        });
        
        /// <summary>
        /// Spreads outward from the lower body to the non-arm torso to all ten muscles, and ends on
        /// the arms alone.
        /// </summary>
        public static readonly Sensation SummonShieldCalibrable = new SensationsSequence(new Sensation[]{
            new SensationWithMuscles(SensationsParser.From("100,2,90,100,0,0"), AmongUsMuscles.LowerBody),
            new SensationWithMuscles(SensationsParser.From("100,1,90,0,0,0"), AmongUsMuscles.AllBodyNoArms),
            new SensationWithMuscles(SensationsParser.From("100,1,90,0,0,0"), AmongUsMuscles.AllBody),
            new SensationWithMuscles(SensationsParser.From("100,2,90,0,100,0"), AmongUsMuscles.Arms)
        });
        /// <summary>
        /// A single step on all ten muscles, made with SensationsFactory.Create. CrewmateInput
        /// sends this feeling when the meeting intro animation starts.
        /// </summary>
        public static readonly SensationWithMuscles EmergencyMeetingCalibrable = new SensationWithMuscles(
            SensationsFactory.Create(100, 0.5f, 60, 0, 300, 0), AmongUsMuscles.AllBody);
        
        /// <summary>
        /// The five death effects (Neck, RHM, Shoot, Stab, Tongue) are chosen from the kill
        /// animation type in CrewmateInput. Neck begins on the lower body, touches only the right
        /// pectoral, then twice targets the front body.
        /// </summary>
        public static readonly Sensation NeckCalibrable = new SensationsSequence(new Sensation[] {
                new SensationWithMuscles(SensationsParser.From("100,6,0,0,0,0"), AmongUsMuscles.LowerBody),
                new SensationWithMuscles(SensationsParser.From("40,3,90,100,0,0"), new Muscle[]{AmongUsMuscles.RightPectoral } ),
                new SensationWithMuscles(SensationsParser.From("100,6,90,0,500,0"), AmongUsMuscles.FrontBody),
                new SensationWithMuscles(SensationsParser.From("100,1,75,0,0,0"), AmongUsMuscles.FrontBody)
            });

        public static readonly Sensation RHMCalibrable = new SensationsSequence(new Sensation[] {
                new SensationWithMuscles( SensationsParser.From("100,7,0,0,0,0"), AmongUsMuscles.LowerBody),
                new SensationWithMuscles(SensationsParser.From("100,10,90,0,700,0"), AmongUsMuscles.FrontBody)
            });
        /// <summary>
        /// Seven steps: lower body, right pectoral, front body twice, left dorsal, right pectoral,
        /// then the right pectoral and left dorsal together.
        /// </summary>
        public static readonly Sensation ShootCalibrable = new SensationsSequence(new Sensation[] {
                new SensationWithMuscles( SensationsParser.From("100,5,0,0,0,0"), AmongUsMuscles.LowerBody),
                new SensationWithMuscles( SensationsParser.From("100,2,90,0,100,0"), new Muscle[]{AmongUsMuscles.RightPectoral}),
                new SensationWithMuscles( SensationsParser.From("100,1,90,0,0,0"), AmongUsMuscles.FrontBody),
                new SensationWithMuscles( SensationsParser.From("100,8,0,0,0,0"), AmongUsMuscles.FrontBody),
                new SensationWithMuscles( SensationsParser.From("100,1,90,0,0,0"), new Muscle[]{ AmongUsMuscles.LeftDorsal}),
                new SensationWithMuscles( SensationsParser.From("100,1,90,0,0,0"), new Muscle[]{AmongUsMuscles.RightPectoral}),
                new SensationWithMuscles( SensationsParser.From("100,17,90,0,1400,0"), new Muscle[]{
                    AmongUsMuscles.RightPectoral, AmongUsMuscles.LeftDorsal})
            });

        /// <summary>
        /// Eleven steps that alternate the right pectoral with a dorsal muscle (right, left, left,
        /// right, right), then close on the front body.
        /// </summary>
        public static readonly Sensation StabCalibrable = new SensationsSequence(new Sensation[] {
                new SensationWithMuscles( SensationsParser.From("100,6,0,0,0,0"), new Muscle[] {AmongUsMuscles.RightPectoral }),
                new SensationWithMuscles( SensationsParser.From("60,1,90,0,0,0"), new Muscle[]{ AmongUsMuscles.RightDorsal}),
                new SensationWithMuscles( SensationsParser.From("100,1,0,0,0,0"), new Muscle[]{AmongUsMuscles.RightPectoral}),
                new SensationWithMuscles( SensationsParser.From("60,1,90,0,0,0"), new Muscle[] { AmongUsMuscles.LeftDorsal}),
                new SensationWithMuscles( SensationsParser.From("100,1,0,0,0,0"), new Muscle[]{AmongUsMuscles.RightPectoral}),
                new SensationWithMuscles( SensationsParser.From("60,1,90,0,0,0"), new Muscle[] { AmongUsMuscles.LeftDorsal }),
                new SensationWithMuscles( SensationsParser.From("100,2,0,0,0,0"), new Muscle[]{AmongUsMuscles.RightPectoral}),
                new SensationWithMuscles( SensationsParser.From("60,1,90,0,0,0"), new Muscle[] { AmongUsMuscles.RightDorsal}),
                new SensationWithMuscles( SensationsParser.From("100,1,0,0,0,0"), new Muscle[]{AmongUsMuscles.RightPectoral}),
                new SensationWithMuscles( SensationsParser.From("100,3,90,0,200,0"), new Muscle[] { AmongUsMuscles.RightDorsal}),
                new SensationWithMuscles( SensationsParser.From("100,1,100,0,0,0"), AmongUsMuscles.FrontBody)
            });

        /// <summary>
        /// Four steps: right pectoral, the upper torso without arms, right pectoral again, then the
        /// front body.
        /// </summary>
        public static readonly Sensation TongueCalibrable = new SensationsSequence(new Sensation[] {
                new SensationWithMuscles( SensationsParser.From("100,6,0,0,0,0"), new Muscle[]{AmongUsMuscles.RightPectoral}),
                new SensationWithMuscles( SensationsParser.From("60,6,75,0,100,0"), AmongUsMuscles.UpperBodyNoArms),
                new SensationWithMuscles( SensationsParser.From("100,1,0,0,0,0"), new Muscle[]{AmongUsMuscles.RightPectoral}),
                new SensationWithMuscles( SensationsParser.From("100,1,90,0,0,0"), AmongUsMuscles.FrontBody)
            });
    }
}
