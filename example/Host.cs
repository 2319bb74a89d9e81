// Does the engine's part: builds the menu scene, then runs a frame per line of standard input.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Host
{
    /// <summary>
    /// The menu gets its own animators and panels; Frame reads anim.state and each panel's
    /// activeSelf for its report.
    /// </summary>
    public animationCon menu = new animationCon
    {
        anim = new Animator(), SoundAnim = new Animator(), HelpAnim = new Animator(), CreditAnim = new Animator(),
        SoundPanel = new GameObject(), HelpPanel = new GameObject(), CreditPanel = new GameObject()
    };
    public LoadManager loader = new LoadManager { loadScreen = new GameObject() };

    public Host()
    {
        // Start is sent once, at construction, before any frame runs.
        menu.SendMessage("Start");
    }

    public string Frame(string line)
    {
        // The key is set before Update so GetKeyDown sees it this frame, and it is cleared after
        // the frame.
        if (line == "Escape") Input.pressed = KeyCode.Escape;
        else if (line.StartsWith("LoadLevel ")) loader.SendMessage("LoadLevel", int.Parse(line.Substring(10)));
        else if (line != "") menu.SendMessage(line);
        menu.SendMessage("Update");
        // Pending coroutines are stepped once after Update; in the tests a scene requested this
        // frame becomes active on the next frame.
        MonoBehaviour.RunCoroutines();
        Input.pressed = null;
        // Gives, for example, "settings: SettingPanel | open: Sound | loading: False | scene: 0".
        return $"settings: {menu.anim.state} | open:{(menu.SoundPanel.activeSelf ? " Sound" : "")}"
            + $"{(menu.HelpPanel.activeSelf ? " Help" : "")}{(menu.CreditPanel.activeSelf ? " Credit" : "")}"
            + $" | loading: {loader.loadScreen.activeSelf} | scene: {SceneManager.activeScene}";
    }

    static void Main()
    {
        var host = new Host();
        // isQuitting is checked before each read, so Escape or Quit ends the loop before the next
        // line; end of input ends it too.
        for (string line; !Application.isQuitting && (line = Console.ReadLine()) != null;)
            Console.WriteLine(host.Frame(line));
    }
}
