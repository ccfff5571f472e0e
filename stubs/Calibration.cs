// Stand-in for the calibration model of the OWO SDK: the families of sensations, each with the
// intensity (percent, 100 until changed) that the calibration panel sets.
using System.Collections.Generic;

namespace OWOGame.Mods.Calibration.Model
{
    public class Family
    {
        public readonly int Id;
        public readonly string Name;
        public int Intensity = 100;
        public Family(int id, string name) { Id = id; Name = name; }
    }

    public class FamiliesCollection
    {
        public readonly List<Family> Families;
        public FamiliesCollection(List<Family> families) { Families = families; }
        public Family GetById(int id) => Families.Find(f => f.Id == id);
    }
}
