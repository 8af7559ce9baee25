// Stand-ins for BepInEx, Unity, MonoMod hooks and the game; Main plays the host.
using System;
using Controller = RoR2.PickupPickerController;
using Panel = RoR2.UI.PickupPickerPanel;

namespace BepInEx
{
  public class BaseUnityPlugin { }
  /// <summary>
  /// Arguments are discarded, unlike BepInEx, which keeps them as GUID, Name and Version.
  /// </summary>
  public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
  public class BepInDependency : Attribute { public BepInDependency(string guid) { } }
}

namespace UnityEngine
{
  /// <summary>
  /// A plain field that slows nothing, unlike Unity's timeScale property.
  /// </summary>
  public static class Time { public static float timeScale = 1; }
}

namespace RoR2 { public class PickupPickerController { } }
namespace RoR2.UI { public class PickupPickerPanel { } }

namespace On.RoR2
{
  public static class PickupPickerController
  {
    public static Action<Action<Controller, int>, Controller, int> CreatePickup_PickupIndex;
    public static Action<Action<Controller, object, object, object>, Controller, object, object, object> OnDisplayEnd;
  }
}

namespace On.RoR2.UI
{
  public static class PickupPickerPanel { public static Action<Action<Panel>, Panel> Awake; }
}

static class Host
{
  static void Say(string what) => Console.WriteLine($"{what}: {UnityEngine.Time.timeScale}");

  static void Main(string[] args)
  {
    new miretix.CommandPause().Awake();
    foreach (var command in args)
    {
      if (command == "open") On.RoR2.UI.PickupPickerPanel.Awake(_ => Say("panel set up"), new Panel());
      if (command == "pick") On.RoR2.PickupPickerController.CreatePickup_PickupIndex((_, _) => Say("pickup created"), new Controller(), 1);
      if (command == "close") On.RoR2.PickupPickerController.OnDisplayEnd((_, _, _, _) => Say("panel closed"), new Controller(), null, null, null);
      Say($"after {command}");
    }
  }
}
