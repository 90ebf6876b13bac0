using UnityEngine;

/// <summary>
/// Store the locations for each bead when incrementing defects.
/// </summary>
[System.Serializable]
public class DataRow
{
    private const int OPERATOR_NUMBERS = 4;
    /// <summary>
    /// Holds one row per operator, and each row has its own GameObject array set through
    /// serialization.
    /// </summary>
    public rowData[] rows = new rowData[OPERATOR_NUMBERS];

    [System.Serializable]
    public struct rowData
    {
        public GameObject[] row;
    }
}
