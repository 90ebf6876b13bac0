/*
 * Returns true only on the frame Return is first pressed.
 */
using UnityEngine;

public class Keyboard : MonoBehaviour
{
    public static bool enterPressed()
    {
        if (Input.GetKeyDown(KeyCode.Return)) { 
            return true;
        }
        return false;
    }

}
