// Stands in for NGUI's inventory classes: a small working replacement written from their callers
// (EquipItems, EquipRandomItem).
using System.Collections.Generic;
using UnityEngine;

public class InvBaseItem {
	public int id;
	public string name;
	public int minItemLevel = 1;
	public int maxItemLevel = 1;
}

public class InvDatabase {
	public static readonly List<InvDatabase> list = new List<InvDatabase>();
	public List<InvBaseItem> items = new List<InvBaseItem>();

	// The item with that id in any database, or null.
	public static InvBaseItem FindByID(int id) {
		foreach(InvDatabase db in list) {
			foreach(InvBaseItem item in db.items) {
				if(item.id == id) return item;
			}
		}
		return null;
	}
}

public class InvGameItem {
	public enum Quality { Ruined, Poor, Plain, Fair, Good, Fine, Great, Superb, Rare, Heroic, Mythic, Divine }

	public int id;
	public InvBaseItem baseItem;
	public Quality quality;
	public int itemLevel;

	public InvGameItem(int id, InvBaseItem baseItem) {
		this.id = id;
		this.baseItem = baseItem;
	}
}

public class InvEquipment : MonoBehaviour {
	public readonly List<InvGameItem> items = new List<InvGameItem>();

	public void Equip(InvGameItem item) {
		items.Add(item);
	}
}

public static class NGUITools {
	// The max is included.
	public static int RandomRange(int min, int max) {
		return Random.Range(min, max + 1);
	}
}
