/*
 * Lets a player pick up a weapon from this trigger: entering registers this pickup as the player's
 * itemInRange and records the player, leaving undoes both, and OnPickup arms the recorded player
 * and removes the pickup.
 */
using UnityEngine;

public class WeaponPickup : MonoBehaviour
{
    public GameObject weaponPrefab;
    public GameObject playerTarget;
    public string SFX = "";

    private void OnTriggerEnter(Collider coll)
    {
        if (coll.CompareTag("Player"))
        {
            PlayerCombat playerCombat = coll.GetComponent<PlayerCombat>();

            if (playerCombat != null)
            {
                playerCombat.itemInRange = gameObject;
            }
            playerTarget = coll.gameObject;
        }
    }

    private void OnTriggerExit(Collider coll)
    {
        if (coll.CompareTag("Player"))
        {
            PlayerCombat playerCombat = coll.GetComponent<PlayerCombat>();

            // Clears only if it still points here, so leaving does not undo a pickup the player
            // entered since.
            if (playerCombat != null && playerCombat.itemInRange == gameObject)
            {
                playerCombat.itemInRange = null;
            }
            playerTarget = null;
        }
    }

    public void OnPickup()
    {
        if (playerTarget != null)
        {
            if (SFX != null)
            {
                GlobalAudioPlayer.PlaySFX(SFX);
            }
            PlayerCombat playerCombat = playerTarget.GetComponent<PlayerCombat>();

            // Instantiating under weaponBone parents the new weapon to that bone, so it follows
            // it.
            playerCombat.currentWeapon = Instantiate(weaponPrefab, playerCombat.weaponBone);
            Destroy(gameObject);
        }
    }
}
