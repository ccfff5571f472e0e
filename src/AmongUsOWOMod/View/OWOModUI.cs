using System;
using MelonLoader;
using OWOGame.Mods.Calibration.Model;
using UnityEngine;

namespace AmongUsOWOMod.View
{
    /// <summary>
    /// The calibration panel, drawn as text on the loader's console. F2 opens and closes it; while
    /// it is open, Up and Down select a family by id and Left and Right change its intensity by 10.
    /// </summary>
    public class OWOModUI
    {
        private readonly FamiliesCollection familiesCollection;
        private bool open;
        private int selectedId;

        public OWOModUI(FamiliesCollection familiesCollection)
        {
            this.familiesCollection = familiesCollection;
        }

        public void DrawUI()
        {
            if (Input.GetKeyDown(KeyCode.F2))
            {
                open = !open;
                if (open) Draw();
                else MelonLogger.Msg("OWO calibration closed");
                return;
            }
            if (!open) return;

            if (Input.GetKeyDown(KeyCode.UpArrow) && familiesCollection.GetById(selectedId - 1) != null) selectedId--;
            else if (Input.GetKeyDown(KeyCode.DownArrow) && familiesCollection.GetById(selectedId + 1) != null) selectedId++;
            else if (Input.GetKeyDown(KeyCode.LeftArrow)) ChangeIntensity(-10);
            else if (Input.GetKeyDown(KeyCode.RightArrow)) ChangeIntensity(10);
            else return;
            Draw();
        }

        private void ChangeIntensity(int change)
        {
            var family = familiesCollection.GetById(selectedId);
            family.Intensity = Math.Clamp(family.Intensity + change, 0, 100);
        }

        private void Draw()
        {
            MelonLogger.Msg("OWO calibration (F2 closes, Up/Down select, Left/Right change):");
            foreach (var family in familiesCollection.Families)
                MelonLogger.Msg($"{(family.Id == selectedId ? ">" : " ")} {family.Id} {family.Name}: {family.Intensity}");
        }
    }
}
