/*
 * Item kinds numbered from zero; the final COUNT_NUM_ITEMS equals eight, their count.
 */
using UnityEngine;

public enum InventoryItem
{
	DEBUG_ITEM = 0,
	hosikuzu,
	kagi,
	BOSS_TRAY,
	BOSS_PLOWBLADE,
	BOSS_WINDBLADE,
	ENERGYPACK,
	REPAIRKIT,
	COUNT_NUM_ITEMS
}
