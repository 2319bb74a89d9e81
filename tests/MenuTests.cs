/*
 * Checks the menu by driving a Host frame by frame and reading its report string or its menu
 * fields. xUnit builds a new MenuTests, and so a new Host, for each test, so menu state starts
 * fresh. Input, Application.isQuitting, the coroutine list and SceneManager.activeScene are static
 * and shared across tests.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
    Host host = new Host();

    [Fact]
    public void StartDisablesEveryAnimator()
    {
        var menu = host.menu;
        Assert.False(menu.anim.enabled || menu.SoundAnim.enabled || menu.HelpAnim.enabled || menu.CreditAnim.enabled);
    }

    [Fact]
    public void SettingsTogglesInAndBack()
    {
        // The first "settings" plays SettingPanel and the second plays BackSettingPanel.
        Assert.StartsWith("settings: SettingPanel |", host.Frame("settings"));
        Assert.True(host.menu.anim.enabled);
        Assert.StartsWith("settings: BackSettingPanel |", host.Frame("settings"));
    }

    [Fact]
    public void OpenPanelBlocksTheOthersUntilItsExit()
    {
        host.Frame("Sound");
        // While Sound is open, a Help message leaves Help closed.
        Assert.Contains("open: Sound |", host.Frame("Help"));
        Assert.Equal("SoundPanel", host.menu.SoundAnim.state);
        host.Frame("SoundExit");
        Assert.False(host.menu.SoundAnim.enabled);
        host.Frame("Help");
        Assert.Contains("open: Help |", host.Frame("Credit"));
        host.Frame("HelpExit");
        host.Frame("Credit");
        Assert.Contains("open: Credit |", host.Frame("Sound"));
        Assert.Contains("open: |", host.Frame("CreditExit"));
    }

    [Fact]
    public void QuitButtonAndEscapeQuit()
    {
        host.Frame("Escape");
        Assert.True(Application.isQuitting);
        // The flag is static and shared, so it is reset here; otherwise the Quit check would pass
        // without the button doing anything.
        Application.isQuitting = false;
        host.Frame("Quit");
        Assert.True(Application.isQuitting);
    }

    [Fact]
    public void LoadLevelShowsLoadingScreenUntilSceneIsActive()
    {
        // In the frame of the request the loading screen shows and the scene is still 0; the next
        // frame reports scene 2.
        Assert.Contains("loading: True | scene: 0", host.Frame("LoadLevel 2"));
        Assert.Contains("scene: 2", host.Frame(""));
    }
}
