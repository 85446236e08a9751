/*
 * Stands in for the Android native plug-in around the game's store and popups: the event dispatcher
 * (UnionAssets.FLE), the singleton base, the in-app billing manager and the native popup proxy.
 * The billing stand-in connects and knows the products it was given, but it takes no payments:
 * every purchase comes back failed. Its inventory follows the purchase results dispatched on it,
 * so a purchase announced as successful (only a test does that) is owned until it is consumed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnionAssets.FLE;

namespace UnionAssets.FLE
{
	public delegate void DataEventHandlerFunction (CEvent e);

	public class CEvent
	{
		public readonly string name;
		public readonly object data;

		public CEvent (string name, object data)
		{
			this.name = name;
			this.data = data;
		}
	}

	/// <summary>Calls the listeners of an event name, in the order they were added.</summary>
	public class EventDispatcher : MonoBehaviour
	{
		readonly Dictionary<string, List<DataEventHandlerFunction>> listeners = new Dictionary<string, List<DataEventHandlerFunction>> ();

		public void addEventListener (string eventName, DataEventHandlerFunction handler)
		{
			List<DataEventHandlerFunction> list;
			if (!listeners.TryGetValue (eventName, out list)) {
				list = new List<DataEventHandlerFunction> ();
				listeners[eventName] = list;
			}
			if (!list.Contains (handler)) list.Add (handler);
		}

		public void removeEventListener (string eventName, DataEventHandlerFunction handler)
		{
			List<DataEventHandlerFunction> list;
			if (listeners.TryGetValue (eventName, out list)) list.Remove (handler);
		}

		public void dispatch (string eventName)
		{
			dispatch (eventName, null);
		}

		public void dispatch (string eventName, object data)
		{
			List<DataEventHandlerFunction> list;
			if (!listeners.TryGetValue (eventName, out list)) return;
			var e = new CEvent (eventName, data);
			// A copy, since a listener may remove itself or add others while it runs.
			foreach (DataEventHandlerFunction handler in list.ToArray ()) handler (e);
		}
	}
}

/// <summary>A component of which there is one: instance finds it, or makes a GameObject that holds it.
/// The object is kept across scene loads.</summary>
public abstract class SA_Singleton<T> : EventDispatcher where T : MonoBehaviour
{
	static T found;

	public static T instance
	{
		get {
			if (found == null) {
				found = UnityEngine.Object.FindObjectOfType<T> ();
				if (found == null) found = new GameObject (typeof (T).Name).AddComponent<T> ();
				DontDestroyOnLoad (found.gameObject);
			}
			return found;
		}
	}
}

public class GooglePurchaseTemplate
{
	public string SKU;
}

public class BillingResult
{
	public const int OK = 0;
	public const int BILLING_UNAVAILABLE = 3;
	public const int ITEM_UNAVAILABLE = 4;
	public const int ERROR = 6;
	public const int ITEM_NOT_OWNED = 8;

	public readonly int response;
	public readonly string message;
	public readonly GooglePurchaseTemplate purchase;

	public BillingResult (int response, string message) : this (response, message, null) { }

	public BillingResult (int response, string message, GooglePurchaseTemplate purchase)
	{
		this.response = response;
		this.message = message;
		this.purchase = purchase;
	}

	public bool isSuccess { get { return response == OK; } }
}

/// <summary>The products the store knows and the purchases owned.</summary>
public class AndroidInventory
{
	/// <summary>The game's GoogleProductTemplate objects (that type is the game's own, so they are held as objects).</summary>
	public readonly List<object> products = new List<object> ();
	public readonly List<GooglePurchaseTemplate> purchases = new List<GooglePurchaseTemplate> ();

	public bool IsProductPurchased (string SKU)
	{
		return purchases.Exists (p => p.SKU == SKU);
	}
}

public class AndroidInAppPurchaseManager : SA_Singleton<AndroidInAppPurchaseManager>
{
	public const string ON_BILLING_SETUP_FINISHED = "on_billing_setup_finished";
	public const string ON_RETRIEVE_PRODUC_FINISHED = "on_retrieve_produc_finished";
	public const string ON_PRODUCT_PURCHASED = "on_product_purchased";
	public const string ON_PRODUCT_CONSUMED = "on_product_consumed";

	public static bool listersAdded;

	readonly List<string> skus = new List<string> ();
	readonly AndroidInventory store = new AndroidInventory ();
	bool connected;

	public AndroidInAppPurchaseManager ()
	{
		// Added first, so the inventory holds a successful purchase before the game's listeners hear of it.
		addEventListener (ON_PRODUCT_PURCHASED, RecordPurchase);
	}

	public AndroidInventory inventory { get { return store; } }

	public void addProduct (string SKU)
	{
		if (!skus.Contains (SKU)) skus.Add (SKU);
	}

	public void loadStore (string base64EncodedPublicKey)
	{
		connected = true;
		Debug.Log ("[billing] store connected, " + skus.Count + " products");
		dispatch (ON_BILLING_SETUP_FINISHED, new BillingResult (BillingResult.OK, "Setup successful."));
	}

	public void retrieveProducDetails ()
	{
		if (!connected) {
			dispatch (ON_RETRIEVE_PRODUC_FINISHED, new BillingResult (BillingResult.BILLING_UNAVAILABLE, "Billing service is not connected."));
			return;
		}
		store.products.Clear ();
		foreach (string sku in skus) {
			object product = NewProduct (sku);
			if (product != null) store.products.Add (product);
		}
		dispatch (ON_RETRIEVE_PRODUC_FINISHED, new BillingResult (BillingResult.OK, "Inventory refresh done."));
	}

	/// <summary>Asks for a purchase; no payment can be made here, so it always fails.</summary>
	public void purchase (string SKU)
	{
		var attempt = new GooglePurchaseTemplate { SKU = SKU };
		BillingResult result;
		if (!connected)
			result = new BillingResult (BillingResult.BILLING_UNAVAILABLE, "Billing service is not connected.", attempt);
		else if (!skus.Contains (SKU))
			result = new BillingResult (BillingResult.ITEM_UNAVAILABLE, "Item " + SKU + " is not in the store.", attempt);
		else
			result = new BillingResult (BillingResult.ERROR, "No payment was made for " + SKU + ".", attempt);
		Debug.Log ("[billing] purchase " + SKU + ": failed (" + result.response + ")");
		dispatch (ON_PRODUCT_PURCHASED, result);
	}

	/// <summary>Uses up an owned purchase; one that is not owned fails.</summary>
	public void consume (string SKU)
	{
		GooglePurchaseTemplate owned = store.purchases.Find (p => p.SKU == SKU);
		BillingResult result;
		if (owned != null) {
			store.purchases.Remove (owned);
			result = new BillingResult (BillingResult.OK, "Successful consume of " + SKU + ".", owned);
		} else {
			result = new BillingResult (BillingResult.ITEM_NOT_OWNED, "Item " + SKU + " is not owned.", new GooglePurchaseTemplate { SKU = SKU });
		}
		Debug.Log ("[billing] consume " + SKU + ": " + (result.isSuccess ? "done" : "failed (" + result.response + ")"));
		dispatch (ON_PRODUCT_CONSUMED, result);
	}

	void RecordPurchase (CEvent e)
	{
		var result = e.data as BillingResult;
		if (result != null && result.isSuccess && result.purchase != null) store.purchases.Add (result.purchase);
	}

	/// <summary>Makes one of the game's GoogleProductTemplate objects for a SKU.</summary>
	static object NewProduct (string sku)
	{
		Type type = null;
		foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies ()) {
			type = a.GetType ("GoogleProductTemplate");
			if (type != null) break;
		}
		if (type == null) return null;
		object product = Activator.CreateInstance (type);
		SetField (product, "SKU", sku);
		SetField (product, "title", sku);
		return product;
	}

	static void SetField (object o, string name, string value)
	{
		FieldInfo f = o.GetType ().GetField (name);
		if (f != null && f.FieldType == typeof (string)) f.SetValue (o, value);
	}
}

public static class AN_PoupsProxy
{
	public static void showMessage (string title, string message, string ok)
	{
		Debug.Log ("[popup] " + title + ": " + message + " [" + ok + "]");
	}
}
