/*
 * Holds three rowFill entries, each wrapping an int array, serialized for inspector editing.
 */
using UnityEngine;


[System.Serializable]
public class RowFilled : MonoBehaviour
{
    private const int DEFECT_TYPE_NUMBERS = 3;

    public rowFill[] rowsFill = new rowFill[DEFECT_TYPE_NUMBERS];

    [System.Serializable]
    public class rowFill
    {
        
        public int[] filled;

    }
}
