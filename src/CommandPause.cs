/*
 * Freezes game time while the pickup picker panel is open and sets time back to normal speed once
 * a pickup is created or the picker display ends, using three hooks registered when the plugin
 * wakes.
 */
using BepInEx;
using RoR2;
using RoR2.UI;
using UnityEngine;

namespace miretix
{
  [BepInDependency("com.bepis.r2api")]
  [BepInPlugin("com.miretix.CommandPause", "CommandPause", "1.0.0")]
  public class CommandPause : BaseUnityPlugin
  {
    public void Awake()
    {
      On.RoR2.PickupPickerController.CreatePickup_PickupIndex += (orig, self, PickupIndex) =>
      {
        orig(self, PickupIndex);
        Time.timeScale = 1;
      };

      On.RoR2.UI.PickupPickerPanel.Awake += (orig, self) =>
      {
        // Time stops before the panel's own Awake runs, so that setup already happens with the
        // game frozen.
        Time.timeScale = 0;
        orig(self);
      };

      On.RoR2.PickupPickerController.OnDisplayEnd += (orig, self, NetworkUIPromptController, LocalUser, CameraRigController) =>
      {
        orig(self, NetworkUIPromptController, LocalUser, CameraRigController);
        Time.timeScale = 1;
      };
    }
  }
}
