/*
 * Names ten muscles by index 0 to 9 and groups them into the body regions that the patterns in
 * AmongUsSensation target. Every member is an expression-bodied getter, so each read builds new
 * Muscle objects and a new array. A caller that edits a returned array therefore changes no other
 * group.
 */
using OWOGame;

namespace AmongUsOWOMod.View
{
    public static class AmongUsMuscles
    {
        /// <summary>
        /// All ten muscles pass the same second argument, 100. Only the first argument, the index,
        /// differs, counting up from RightPectoral at 0 to LeftLumbar at 9.
        /// </summary>
        public static Muscle RightPectoral => new Muscle(0,100);
        public static Muscle LeftPectoral => new Muscle(1, 100);
        public static Muscle RightAbdominal => new Muscle(2, 100);
        public static Muscle LeftAbdominal => new Muscle(3, 100);
        public static Muscle RightArm => new Muscle(4, 100);
        public static Muscle LeftArm => new Muscle(5, 100);
        public static Muscle RightDorsal => new Muscle(6, 100);
        public static Muscle LeftDorsal => new Muscle(7, 100);
        public static Muscle RightLumbar => new Muscle(8, 100);
        public static Muscle LeftLumbar => new Muscle(9, 100);
        
        /// <summary>
        /// Holds all ten muscles, with the arm pair (indices 4 and 5) moved to the end instead of
        /// kept in index order.
        /// </summary>
        public static Muscle[] AllBody => new Muscle[]{
            RightPectoral, LeftPectoral, RightAbdominal, LeftAbdominal,
            RightDorsal, LeftDorsal, RightLumbar, LeftLumbar,RightArm,LeftArm};

        /// <summary>
        /// AllBody without indices 4 and 5, which leaves eight muscles.
        /// </summary>
        public static Muscle[] AllBodyNoArms => new Muscle[] {
            RightPectoral, LeftPectoral, RightAbdominal, LeftAbdominal,
            RightDorsal, LeftDorsal, RightLumbar, LeftLumbar
        };
        public static Muscle[] BackMuscles => new Muscle[]{
            RightDorsal, LeftDorsal, RightLumbar, LeftLumbar};

        /// <summary>
        /// Vent entry covers the abdominals, arms and lumbars, while vent exit below covers the
        /// pectorals, arms and dorsals. The two sets share only the arms.
        /// </summary>
        public static Muscle[] VentEntryMuscles => new Muscle[]{
            RightAbdominal, LeftAbdominal,
            RightArm, LeftArm, 
            RightLumbar, LeftLumbar};

        public static Muscle[] VentExitMuscles => new Muscle[]{
            RightPectoral, LeftPectoral, 
            RightArm, LeftArm,
            LeftDorsal, RightDorsal} ;
        public static Muscle[] Arms => new Muscle[] { RightArm, LeftArm };

        public static Muscle[] Arms_Pectorals => new Muscle[]
            {RightArm, LeftArm, RightPectoral, LeftPectoral};
        public static Muscle[] Pectorals => new Muscle[] {
            RightPectoral, LeftPectoral };

        public static Muscle[] UpperBody => new Muscle[] {
            RightPectoral, LeftPectoral, RightArm, LeftArm, RightDorsal, LeftDorsal};
        public static Muscle[] UpperBodyNoArms => new Muscle[] {
            RightPectoral, LeftPectoral,  RightDorsal, LeftDorsal};

        public static Muscle[] LowerBody => new Muscle[] {
            RightAbdominal, LeftAbdominal, RightLumbar, LeftLumbar };

        /// <summary>
        /// The left and right groups split LowerBody and UpperBodyNoArms by side, and
        /// TaskInProgressCalibrable plays them one after another.
        /// </summary>
        public static Muscle[] LowerBodyLeft => new Muscle[] {
            LeftAbdominal, LeftLumbar };

        public static Muscle[] LowerBodyRight => new Muscle[] {
             RightAbdominal, RightLumbar };

        public static Muscle[] UpperBodyLeft => new Muscle[] {
              LeftDorsal, LeftPectoral};

        public static Muscle[] UpperBodyRight => new Muscle[] {
             RightDorsal, RightPectoral};

        public static Muscle[] FrontBody => new Muscle[] { 
            RightPectoral, LeftPectoral, RightAbdominal, LeftAbdominal };
    }

   
}
