// Plain stand-in for the Chartboost ad SDK: no ads; each call writes a line.
using System;

namespace ChartboostSDK {
	public enum CBLocation { Default }

	public static class Chartboost {
		public static void cacheInterstitial(CBLocation location) => Console.WriteLine("Chartboost.cacheInterstitial " + location);
		public static void showInterstitial(CBLocation location) => Console.WriteLine("Chartboost.showInterstitial " + location);
		public static void cacheMoreApps(CBLocation location) => Console.WriteLine("Chartboost.cacheMoreApps " + location);
	}
}
