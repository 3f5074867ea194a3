/*
 * Checks which objects are active after a fresh scene takes a series of clicks, comparing whole
 * lists where Assert.Equal is used.
 */
using Xunit;

public class UIManagerTests
{
    /// <summary>
    /// Assert.Equal compares in order, so this must match Shown's order, with arButton last.
    /// </summary>
    static readonly string[] StartScreen = { "infoButton", "localButton", "startPanel", "footerStart", "MainCanvas", "arButton" };

    /// <summary>
    /// Each call builds a new scene, so the tests share no state, and unknown names are skipped.
    /// </summary>
    static Scene ClickAll(params string[] names)
    {
        var scene = new Scene();
        foreach (var name in names)
        {
            scene.Click(name);
        }
        return scene;
    }

    [Fact]
    public void StartShowsTheStartScreen()
    {
        Assert.Equal(StartScreen, ClickAll().Shown());
    }

    [Fact]
    public void LocalButtonSwapsStartAndSettingsPanels()
    {
        var shown = ClickAll("localButton").Shown();
        Assert.Contains("settingPanel", shown);
        Assert.DoesNotContain("startPanel", shown);
        // A second localButton click restores the exact start screen.
        Assert.Equal(StartScreen, ClickAll("localButton", "localButton").Shown());
    }

    [Fact]
    public void InfoButtonShowsInfoAloneThenTheStartScreen()
    {
        Assert.Equal(new[] { "infoPanel", "MainCanvas", "arButton" }, ClickAll("infoButton").Shown());
        // Closing info after settings were opened returns to the start screen, not to settings.
        Assert.Equal(StartScreen, ClickAll("localButton", "infoButton", "infoButton").Shown());
    }

    [Fact]
    public void SettingsOpenAtOnceAfterInfoCloses()
    {
        // One further localButton click after that opens settings at once.
        Assert.Contains("settingPanel", ClickAll("localButton", "infoButton", "infoButton", "localButton").Shown());
    }

    [Fact]
    public void ArButtonShowsTheArCanvas()
    {
        var shown = ClickAll("arButton").Shown();
        Assert.Contains("ARCanvas", shown);
        Assert.DoesNotContain("MainCanvas", shown);
    }
}
