// Stand-in for the billing plug-in and its store (not rebuilt): it loads the game's inventory, and
// asks for nothing to be paid. A purchase it is asked for stays unpaid; only ConfirmPurchase, which
// tests alone call, stands for the store confirming one. Purchases last for the process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;

public enum UnibillState
{
	Ready,
	NoInventory
}

public class PurchasableItem
{
	public string Id { get; set; }
	public string name { get; set; }
}

public static class Unibiller
{
	public static event Action<UnibillState> onBillerReady;
	public static event Action<PurchasableItem> onPurchaseComplete;
	public static PurchasableItem[] AllNonConsumablePurchasableItems { get; private set; } = new PurchasableItem[0];
	static readonly List<string> purchases = new List<string>();

	/// <summary>Loads the inventory, by default the game's inventory.json, and tells onBillerReady.</summary>
	public static void Initialise(string inventoryPath)
	{
		string path = inventoryPath ?? Path.Combine(AppContext.BaseDirectory, "inventory.json");
		UnibillState state = UnibillState.NoInventory;
		if (File.Exists(path))
		{
			AllNonConsumablePurchasableItems = JsonSerializer.Deserialize<PurchasableItem[]>(File.ReadAllText(path));
			state = UnibillState.Ready;
		}
		onBillerReady?.Invoke(state);
	}

	/// <summary>Records the request; the store answers that it was not paid, and nothing completes.</summary>
	public static void initiatePurchase(PurchasableItem item, string developerPayload)
	{
		Debug.Log("Unibiller: purchase of " + item.Id + " asked for; not paid");
	}

	public static void restoreTransactions()
	{
		Debug.Log("Unibiller: restore asked for");
		foreach (string id in purchases.Distinct().ToList())
		{
			onPurchaseComplete?.Invoke(AllNonConsumablePurchasableItems.First(i => i.Id == id));
		}
	}

	public static int GetPurchaseCount(PurchasableItem item)
	{
		return purchases.Count(id => id == item.Id);
	}

	/// <summary>For tests only: the store confirms that the item was paid for.</summary>
	public static void ConfirmPurchase(PurchasableItem item)
	{
		purchases.Add(item.Id);
		onPurchaseComplete?.Invoke(item);
	}

	internal static void Reset()
	{
		onBillerReady = null;
		onPurchaseComplete = null;
		AllNonConsumablePurchasableItems = new PurchasableItem[0];
		purchases.Clear();
	}
}
