/*
 * On click, copies this component's inspector-set operator index into the static GameController
 * selection.
 */
using UnityEngine;

public class OperatorSettings : MonoBehaviour
{
    [SerializeField]
    public int operatorIndex;

    public int OperatorIndex { get { return operatorIndex; } }

    public void operatorClicked()
    {
        GameController.OperatorSelectedColmn = operatorIndex;
    }





}
