/*
 * Shows one key's label, an optional sprite mark and a selection toggle in a UI entry.
 */
using UnityEngine;
using UnityEngine.UI;


public class FieldGeneratorUIElement : MonoBehaviour
{
    [SerializeField] private Image markImage = default;
    [SerializeField] private Text keyText = default;
    [SerializeField] private Toggle toggle = default;


    public void Initialize(KeyCode keyCode)
    {
        keyText.text = keyCode.ToString();
    }

    public void SetSprite(Sprite sprite)
    {
        // With no sprite, the mark turns black and the key label hides; with one, a white tint
        // shows it unaltered.
        markImage.color = sprite ? Color.white : Color.black;
        keyText.enabled = sprite;
        markImage.sprite = sprite;
    }

    public void Select()
    {
        toggle.isOn = true;
    }
}
