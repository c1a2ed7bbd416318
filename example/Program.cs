// Does the engine's part: builds the level select screen as its scene holds it, starts it and presses
// buttons. Arguments: [unlocked levels] [press ...], a press being a level number or back.
using System.Reflection;
using UnityEngine;

if (args.Length > 0)
    PlayerPrefs.SetInt("unlocking_no_pref", int.Parse(args[0]));

var screen = new MissionSelection { loadingImage = new GameObject("Loading image"), Buttons = new GameObject[4] };
for (int n = 1; n <= screen.Buttons.Length; n++)
{
    screen.Buttons[n - 1] = new GameObject("Level " + n);
    screen.Buttons[n - 1].transform.children.Add(new GameObject("Level " + n + " lock").transform);
}

typeof(MissionSelection).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, null);

for (int i = 1; i < args.Length; i++)
{
    if (args[i] == "back")
        screen.BackButton_OnClickListener();
    else
        screen.myBtnUpFunctions(int.Parse(args[i]));
}
