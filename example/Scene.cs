// Does the engine's part: builds the scene in code, sets the scripts' serialized fields, sends
// Start once and Update every frame, and hands the player's typed actions to the scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Every GameObject made by Add lands in objects in creation order, and Send walks that list, so
/// Start and Update reach the scripts in the order the constructor built them.
/// </summary>
public class Scene
{
    /// <summary>
    /// Index i ties inputs[i], labels[i] and the serialized field names together: "red" gives the
    /// fields redInputField and redText. Frame turns a typed colour into i with Array.IndexOf, so
    /// an unknown colour gives -1 and indexing throws, which Main prints.
    /// </summary>
    static readonly string[] Colours = { "green", "red", "blue" };

    readonly List<GameObject> objects = new List<GameObject>();
    readonly InputField[] inputs = new InputField[3];
    public readonly Text[] labels = new Text[3];
    public readonly Button button;
    /// <summary>
    /// The same array object is handed to every SelectOperator, so entries filled after a script
    /// was wired are still visible to it.
    /// </summary>
    public readonly GameObject[] operators = new GameObject[4];
    /// <summary>
    /// Stays null until a "beads" action, so "draw" or "check" before it throws a
    /// NullReferenceException.
    /// </summary>
    CheckNumberRanges beads;

    public Scene()
    {
        // Created first, so its GameObject is first in objects and gets Start and Update before
        // the others.
        EditDefectName names = Add("DefectNames").AddComponent<EditDefectName>();
        for (int i = 0; i < 3; i++)
        {
            // Serialize returns the value it set, so one call creates the component, hands it to
            // the script and keeps it here.
            inputs[i] = Serialize(names, Colours[i] + "InputField", Add(Colours[i] + "InputField").AddComponent<InputField>());
            labels[i] = Serialize(names, Colours[i] + "Text", Add(Colours[i] + "Text").AddComponent<Text>());
        }

        // The Image goes on before the Button because Button.image looks it up on the same
        // GameObject.
        GameObject hoverButton = Add("Button");
        hoverButton.AddComponent<Image>();
        button = hoverButton.AddComponent<Button>();
        DetectMouse mouse = hoverButton.AddComponent<DetectMouse>();
        Serialize(mouse, "button", button);
        Serialize(mouse, "enterSprite", new Sprite { name = "enter" });
        Serialize(mouse, "exitSprite", new Sprite { name = "exit" });

        // One pair of sprites is shared by all four operators.
        Sprite selected = new Sprite { name = "selected" }, unselected = new Sprite { name = "default" };
        for (int i = 0; i < 4; i++)
        {
            operators[i] = Add("Operator" + (i + 1));
            operators[i].AddComponent<Image>();
            // The marker is child 0 of its operator; Operators() and the tests read it with
            // GetChild(0).
            Add("Marker" + (i + 1)).transform.SetParent(operators[i].transform);
            // Indexes run 0 to 3 while the names run 1 to 4.
            operators[i].AddComponent<OperatorSettings>().operatorIndex = i;
            SelectOperator select = operators[i].AddComponent<SelectOperator>();
            Serialize(select, "allOperators", operators);
            Serialize(select, "operatorSelectedImage", selected);
            Serialize(select, "defaultImage", unselected);
        }

        // Sent last, so every script's Start sees all its serialized fields already set.
        Send("Start");
    }

    GameObject Add(string name)
    {
        GameObject gameObject = new GameObject(name);
        objects.Add(gameObject);
        return gameObject;
    }

    /// <summary>Sets a [SerializeField] field, as the engine's serializer does.</summary>
    static T Serialize<T>(object script, string field, T value)
    {
        // A field name that does not exist makes GetField return null and the SetValue call throw.
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .SetValue(script, value);
        return value;
    }

    public void Send(string message)
    {
        foreach (GameObject gameObject in objects) gameObject.SendMessage(message);
    }

    /// <summary>One frame: applies the action, sends Update, and returns what the scene shows.</summary>
    public string Frame(string line)
    {
        // Split on single spaces: "type green" gives two words, Skip(2) is empty and the green
        // field becomes "".
        string[] words = line.Split(' ');
        // Chosen before Update but called after it, so the text shows the scene as the scripts
        // left it.
        Func<string> shown;
        switch (words[0])
        {
            case "type":
                inputs[Array.IndexOf(Colours, words[1])].text = string.Join(" ", words.Skip(2));
                shown = Labels;
                break;
            case "hover":
                button.gameObject.GetComponent<IPointerEnterHandler>().OnPointerEnter(new PointerEventData());
                shown = ButtonSprite;
                break;
            case "leave":
                button.gameObject.GetComponent<IPointerExitHandler>().OnPointerExit(new PointerEventData());
                shown = ButtonSprite;
                break;
            case "click":
                // Typed numbers are 1-based: "click 4" picks operators[3].
                GameObject clicked = operators[int.Parse(words[1]) - 1];
                clicked.GetComponent<OperatorSettings>().operatorClicked();
                clicked.GetComponent<SelectOperator>().selectOperator();
                shown = Operators;
                break;
            case "enter":
                // Holds only for this frame; shown reads it before it is reset at the end of
                // Frame.
                Input.keyDown = KeyCode.Return;
                shown = () => "enterPressed: " + Keyboard.enterPressed();
                break;
            case "beads":
                // A new object each time, so the toward-paddle counts start again from zero.
                beads = new CheckNumberRanges(int.Parse(words[1]), int.Parse(words[2]), int.Parse(words[3]));
                shown = () => $"white {beads.WhiteNumbers}; probabilities white {beads.WhiteProbability}, red {beads.RedProbability}, green {beads.GreenProbability}, blue {beads.BlueProbability}";
                break;
            case "draw":
                // Draws N random numbers and counts each; N of zero or less draws nothing.
                for (int i = int.Parse(words[1]); i > 0; i--) beads.checkRange(beads.createNumbers());
                shown = Counts;
                break;
            case "check":
                beads.checkRange(float.Parse(words[1]));
                shown = Counts;
                break;
            default:
                shown = () => "actions: type green|red|blue NAME, hover, leave, click 1-4, enter, beads RED GREEN BLUE, draw N, check X";
                break;
        }

        Send("Update");
        string text = shown();
        // Cleared after shown() so a lambda reading the key still sees Return, and the next frame
        // does not.
        Input.keyDown = null;
        return text;
    }

    public string Labels()
    {
        return "labels: " + string.Join(", ", Colours.Select((colour, i) => $"{colour} '{labels[i].text}'"));
    }

    string ButtonSprite()
    {
        // Before any hover the sprite is null and the line ends after "button sprite: ".
        return "button sprite: " + button.image.sprite?.name;
    }

    string Operators()
    {
        return "OperatorSelectedColmn " + GameController.OperatorSelectedColmn + string.Join("", operators.Select(o =>
            $"\n{o.name}: marker {(o.transform.GetChild(0).gameObject.activeSelf ? "shown" : "hidden")}, sprite {o.GetComponent<Image>().sprite.name}"));
    }

    string Counts()
    {
        return $"toward paddle: white {beads.WhiteTowardPaddle}, red {beads.RedTowardPaddle}, green {beads.GreenTowardPaddle}, blue {beads.BlueTowardPaddle}";
    }
}
