using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Change the defect name when user inputs another name.
/// </summary>
public class EditDefectName : MonoBehaviour
{
    [SerializeField]
    private InputField greenInputField;
    [SerializeField]
    private InputField redInputField;
    [SerializeField]
    private InputField blueInputField;

    [SerializeField]
    private Text greenText;
    [SerializeField]
    private Text redText;
    [SerializeField]
    private Text blueText;

    private const string GREEN = "Green";
    private const string RED = "Red";
    private const string Blue = "Blue";
    private const int MAX_LENGTH = 11;


    /// <summary>
    /// Seeds each input with its default colour name, which Update then copies to the labels.
    /// </summary>
    private void Start()
    {
        greenInputField.text = GREEN;
        redInputField.text = RED;
        blueInputField.text = Blue;

    }

    /// <summary>
    /// Runs every frame, so labels follow the inputs as the user types.
    /// </summary>
    private void Update()
    {
        editName(redText, redInputField, MAX_LENGTH);
        editName(greenText, greenInputField, MAX_LENGTH);
        editName(blueText, blueInputField, MAX_LENGTH);
    }

    /// <summary>
    /// Edit defect name based on what the user inputs.
    /// It will display as the defect name to the next panel when user chooses a color for next step
    /// </summary>
    /// <param name="text">text</param>
    /// <param name="inputField">inputField</param>
    /// <param name="maxLength">maxLength</param>
    private void editName(Text text, InputField inputField, int maxLength)
    {
        // A name over eleven characters is not copied, so the label keeps its last accepted name.
        // An empty input is copied and blanks the label.
        if (text.text.Length <= maxLength && inputField.text.Length <= maxLength)
        {
            text.text = inputField.text;
        }
    }
}
