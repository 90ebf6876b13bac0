using UnityEngine;

/// <summary>
/// Holds what the operator buttons share.
/// </summary>
public class GameController : MonoBehaviour
{
    private static int operatorSelectedColmn;

    /// <summary>
    /// Column of the operator picked by the last operator button click.
    /// </summary>
    public static int OperatorSelectedColmn
    {
        get
        {
            return operatorSelectedColmn;
        }

        set
        {
            operatorSelectedColmn = value;
        }
    }
}
