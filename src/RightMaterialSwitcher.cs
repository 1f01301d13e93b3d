using UnityEngine;

// Colours its side of the card as LeftMaterialSwitcher does.
public class RightMaterialSwitcher : LeftMaterialSwitcher {
}
