using UnityEngine;

/// <summary>
/// Simple example script showing how to equip items on enable.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Items")]
public class EquipItems : MonoBehaviour
{
	public int[] itemIDs;

	void Start ()
	{
		// A null or empty array equips nothing, but the script is still destroyed.
		if (itemIDs != null && itemIDs.Length > 0)
		{
			InvEquipment eq = GetComponent<InvEquipment>();

			// InvEquipment is added if absent, so there is always somewhere to equip items.
			if (eq == null) 
				eq = gameObject.AddComponent<InvEquipment>();

			int maxQualities = 12;

			for (int i = 0, imax = itemIDs.Length; i < imax; ++i)
			{
				int id = itemIDs[i];
				InvBaseItem item = InvDatabase.FindByID(id);

				if (item != null)
				{
					InvGameItem gameItem = new InvGameItem(id, item);
					// The integer Random.Range excludes its max, so quality is 0..11.
					gameItem.quality = (InvGameItem.Quality)Random.Range(0, maxQualities);
					gameItem.itemLevel = NGUITools.RandomRange(item.minItemLevel, item.maxItemLevel);
					eq.Equip(gameItem);
				}
				else Debug.LogWarning("Can't resolve the item ID of " + id);
			}
		}

		// Destroy this script -- it's no longer needed
		Destroy(this);
	}
}
