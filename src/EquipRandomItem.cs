/*
 * On click, equips a random item from the first database's list with a random quality and level,
 * and does nothing without equipment or items.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Simple example script showing how to equip random items from the database.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Random Item")]
public class EquipRandomItem : MonoBehaviour
{
	public InvEquipment equipment;

	void OnClick()
	{
		if (equipment == null) return;

		List<InvBaseItem> items = InvDatabase.list[0].items;
		if (items.Count == 0) return;
		int maxQualities = 12;

		// Integer Random.Range excludes its upper bound, so index is always a valid position in
		// items.
		int index = Random.Range(0, items.Count);
		InvBaseItem item = items[index];
		InvGameItem gameItem = new InvGameItem(index, item);
		gameItem.quality = (InvGameItem.Quality)Random.Range(0, maxQualities);
		gameItem.itemLevel = NGUITools.RandomRange(item.minItemLevel, item.maxItemLevel);
		equipment.Equip(gameItem);
	}
}
