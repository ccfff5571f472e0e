/*
 * Entry point that MelonLoader registers for Among Us. On start it builds the sensation table, the
 * device, the feeling families and a SendSensation, then creates the two input classes so their
 * patches have that sender. OWO is configured and the device initialized last.
 */
using AmongUsOWOMod.Controller;
using AmongUsOWOMod.View;
using MelonLoader;
using OWOGame;
using OWOGame.Mods.Calibration.Model;

[assembly: MelonInfo(typeof(OWOMod.AmongUs), "AmongUsOWOMod", "1.0.0", "AmongUsOWOMod")]
[assembly: MelonGame("Innersloth", "Among Us")]

namespace OWOMod
{
    internal class AmongUs : MelonMod
    {
        public OWODevice owoDevice;
        public FamiliesCollection familiesCollection;
        public OWOModUI modUI;

        public override void OnApplicationStart()
        {

            var hapticSensationFactory = new HapticEffectGenerator().Generate();
            owoDevice = new OWODevice(hapticSensationFactory);
            familiesCollection = FamiliesInGame();
            var feelingPolicy = new FeelingPolicy(new AmongUsMatch());
            var sender = new SendSensation( feelingPolicy, familiesCollection, owoDevice );

            // The created objects are discarded, because constructing them only fills the static
            // fields their patches read.
            new ImpostorInput( sender );
            new CrewmateInput( sender );
            modUI = new OWOModUI(familiesCollection);


            OWO.Configure(GameAuth.Empty.WithId( "YOUR_GAME_ID" ));
            owoDevice.Initialize();
        }
        /// <summary>
        /// Runs every frame and relies on OnApplicationStart having set modUI.
        /// </summary>
        public override void OnLateUpdate() => modUI.DrawUI();

        private FamiliesCollection FamiliesInGame()
        {
            // Eight families with IDs 0 to 7, shared by OWOModUI and SendSensation.
            return new FamiliesCollection(new System.Collections.Generic.List<Family>{
                new Family(0,"Exiles"),
                new Family(1,"Deaths"),
                new Family(2,"Kill crewmate"),
                new Family(3,"Vents"),
                new Family(4,"Shapeshift"),
                new Family(5,"Tasks"),
                new Family(6,"Meeting"),
                new Family(7,"Apply Shield")
            });
        }
    }
}
