using UnityEngine;

/// <summary>
/// The player's combat component: picks up the item in range and holds the weapon.
/// </summary>
public class PlayerCombat : MonoBehaviour
{
    public Transform weaponBone;
    public GameObject currentWeapon;
    public GameObject itemInRange;

    public void PickUp()
    {
        if (itemInRange != null)
        {
            itemInRange.GetComponent<WeaponPickup>().OnPickup();
        }
    }
}
