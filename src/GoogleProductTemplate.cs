/// <summary>
/// Holds one store product's SKU, title, price text, description and raw JSON, plus Android price
/// micros and currency.
/// </summary>
public class GoogleProductTemplate  {

/// <summary>
/// Klass for holding product info
/// </summary>
	
		public string SKU;
		public string price;
		public string title;
		public string description;

		//Only for Android
		public string priceAmountMicros;
		public string priceCurrencyCode;

		public string originalJson;

}
