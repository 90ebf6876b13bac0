/*
 * Drives the operator picker visuals by hiding the first child of the chosen operator and showing
 * it on the others. Start treats array entry zero as chosen. selectOperator re-marks the entry
 * whose name equals this GameObject's name. Every operator needs at least one child.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectOperator : MonoBehaviour
{

    [SerializeField]
    private GameObject[] allOperators;

    [SerializeField]
    private Sprite operatorSelectedImage;
    [SerializeField]
    private Sprite defaultImage;

    // Use this for initialization
    void Start()
    {
        for (int i = 0; i < allOperators.Length; i++)
        {
            if (i == 0)
            {
                this.gameObject.GetComponent<Image>().sprite = operatorSelectedImage;
                // Entry zero starts with its child hidden, the same state selectOperator gives a
                // clicked operator.
                allOperators[i].transform.GetChild(0).gameObject.SetActive(false);
            }
            else {
                this.gameObject.GetComponent<Image>().sprite = operatorSelectedImage;
                allOperators[i].transform.GetChild(0).gameObject.SetActive(true);
            }
        }    
    }

    public void selectOperator()
    {
        for (int i = 0; i < allOperators.Length; i++)
        {
            // Matching is by GameObject name, so any operators sharing this object's name all get
            // the clicked look.
            if (allOperators[i].name == this.gameObject.name)
            {
                // The clicked operator shows defaultImage and every other operatorSelectedImage.
                allOperators[i].GetComponent<Image>().sprite = defaultImage;
                allOperators[i].transform.GetChild(0).gameObject.SetActive(false);
            } 
            else {
                allOperators[i].GetComponent<Image>().sprite = operatorSelectedImage;
                allOperators[i].transform.GetChild(0).gameObject.SetActive(true);
            }
        }
    }
}
