/*
 * Drives the example Scene through Frame and checks the labels, button sprite, Return key and
 * operator markers the scripts leave behind. xUnit makes a new instance, and so a new Scene, for
 * each test, but GameController's column and Input.keyDown are static and outlast it.
 */
using System.Linq;
using Xunit;

/// <summary>
/// Jobs 3 to 6 through the example's scene. One class, so that the tests sharing the engine's key
/// and GameController's column run one after another.
/// </summary>
public class SceneTests
{
    readonly Scene scene = new Scene();

    [Fact]
    public void DefectNamesAreSeededThenCopiedUpToElevenCharacters()
    {
        // Eleven characters are copied; the other labels keep the names they were seeded with.
        scene.Frame("type red ABCDEFGHIJK");
        Assert.Equal(new[] { "Green", "ABCDEFGHIJK", "Blue" }, scene.labels.Select(label => label.text));

        // Twelve characters are not copied, so the label keeps "Blue".
        scene.Frame("type blue ABCDEFGHIJKL");
        Assert.Equal("Blue", scene.labels[2].text);

        scene.Frame("type green");
        Assert.Equal("", scene.labels[0].text);
    }

    [Fact]
    public void HoverShowsEnterSpriteOnlyWhileInteractableAndLeaveAlwaysExit()
    {
        scene.Frame("hover");
        Assert.Equal("enter", scene.button.image.sprite.name);

        // Set directly with no frame; leave still shows the exit sprite, and a later hover changes
        // nothing.
        scene.button.interactable = false;
        scene.Frame("leave");
        Assert.Equal("exit", scene.button.image.sprite.name);

        scene.Frame("hover");
        Assert.Equal("exit", scene.button.image.sprite.name);
    }

    [Fact]
    public void EnterPressedOnlyOnTheFrameReturnGoesDown()
    {
        Assert.Equal("enterPressed: True", scene.Frame("enter"));
        scene.Frame("hover");
        // The enter frame reset the key to null at its end, so the hover frame sees no Return.
        Assert.False(Keyboard.enterPressed());
    }

    [Fact]
    public void ClickSelectsThatOperatorAndShowsTheOthersMarkers()
    {
        // Before any click, Start leaves only the first operator's marker hidden.
        Assert.Equal(new[] { false, true, true, true }, Markers());

        scene.Frame("click 4");
        Assert.Equal(3, GameController.OperatorSelectedColmn);
        Assert.Equal(new[] { true, true, true, false }, Markers());

        scene.Frame("click 1");
        Assert.Equal(0, GameController.OperatorSelectedColmn);
        Assert.Equal(new[] { false, true, true, true }, Markers());
        Assert.Equal(new[] { "default", "selected", "selected", "selected" },
            scene.operators.Select(o => o.GetComponent<UnityEngine.UI.Image>().sprite.name));
    }

    bool[] Markers()
    {
        return scene.operators.Select(o => o.transform.GetChild(0).gameObject.activeSelf).ToArray();
    }
}
