// Stand-in for the Google Mobile Ads SDK, an ad service that is not rebuilt here. It shows no ad:
// an AdView records what it was asked and shows that as text.
using Android.Content;

namespace Android.Gms.Ads
{
	public static class MobileAds
	{
		public static void Initialize(Context context)
		{
		}
	}

	public class AdSize(int width, int height)
	{
		public static readonly AdSize Banner = new(320, 50);

		public override string ToString() => $"{width}x{height}";
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new();
		}
	}

	public class AdView(Context context) : Views.View(context)
	{
		private int loadedRequests;

		public AdSize? AdSize { get; set; }
		public string? AdUnitId { get; set; }

		public void LoadAd(AdRequest request) => loadedRequests++;

		public override string ToString() => $"[Ad banner {AdSize} {AdUnitId}: {loadedRequests} ad request(s) loaded]";
	}
}
