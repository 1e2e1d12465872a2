// Stand-in for the in-app billing plugin: a billing service is not rebuilt. It answers unpaid:
// nothing is ever bought.
using System;

public static class GameBillingManagerExample {
	public static void init () {
		Console.WriteLine("Billing: set up");
	}

	public static void purchase (string productId) {
		Console.WriteLine("Billing: " + productId + " not paid, nothing bought");
	}
}
