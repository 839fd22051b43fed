// Plays the engine's part in one scene: a player picks up a sword.
using System.Reflection;
using UnityEngine;

// Runs one pickup scene without the engine: it wires up a player and a pickup, fires the pickup's
// trigger handlers by reflection with the player's collider, and prints what is in range and what
// is held.
GameObject player = new() { tag = "Player" };
PlayerCombat combat = player.AddComponent<PlayerCombat>();
combat.weaponBone = new();
Collider body = player.AddComponent<Collider>();
WeaponPickup pickup = new GameObject().AddComponent<WeaponPickup>();
pickup.weaponPrefab = new() { name = "Sword" };
pickup.SFX = "Pickup";

// The handlers are non-public, so reflection plays the engine's part in calling them.
void Trigger(string message) => typeof(WeaponPickup).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pickup, new[] { body });

Trigger("OnTriggerEnter");
Trigger("OnTriggerExit");
Console.Write(combat.itemInRange);
pickup.OnPickup();
Trigger("OnTriggerEnter");
combat.PickUp();
Console.WriteLine($"{combat.currentWeapon.name} in hand");
