/*
 * Swaps a button's image sprite as the pointer enters and leaves, using the hover sprite only
 * while the button is interactable.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Detect mouse hover over button.
/// </summary>
public class DetectMouse : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    [SerializeField]
    private Button button;
    [SerializeField]
    private Sprite enterSprite;
    [SerializeField]
    private Sprite exitSprite;

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (button.interactable == true)
        {
            button.image.sprite = enterSprite;
        }

    }

    public void OnPointerExit(PointerEventData eventData)
    {
        // Not gated on interactable, so a button disabled mid-hover still reverts to the exit
        // sprite.
        button.image.sprite = exitSprite;
    }
}
