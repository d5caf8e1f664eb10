/*
 * Shows a banner ad inside a MAUI view through a compatibility renderer. When the element is
 * attached and no native control exists yet, the renderer initialises the mobile ads SDK once for
 * the process. It then builds and caches an AdView, starts loading an ad into it, and sets that
 * view as the native control on the main thread.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.Handlers.Compatibility;
using Microsoft.Maui.Controls.Platform;
using AView = Android.Views.View;
using AdView = Android.Gms.Ads.AdView;
using Context = Android.Content.Context;
using LayoutParams = Android.Widget.LinearLayout.LayoutParams;
using AdSize = Android.Gms.Ads.AdSize;


namespace Ellipse.Sudoku.UI.XAML
{
    public class AndroidAdsViewRenderer : ViewRenderer
    {
        private readonly Context context;
        /// <summary>
        /// Static, so every renderer instance shares it. It turns true only after Initialize
        /// succeeds, so a failed attempt is retried the next time an ad control is created.
        /// </summary>
        private static bool adsInit; // sorry the name is confusing. It is to initialize the Mob Ad SDK on google play services.
                                     // Not AdsView

        private AdView adView;
        private string adUnitId = string.Empty;
        private readonly AdSize adSize = AdSize.Banner;

        public AndroidAdsViewRenderer(Context context) : base(context)
        {
            this.context = context;
        }



        private AdView CreateNativeAdControl()
        {
            if (!adsInit)
            {
                try
                {
                    Android.Gms.Ads.MobileAds.Initialize(context);
                    adsInit = true;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    // Rethrowing stops ad creation here and leaves adsInit false.
                    throw;
                }
            }

            // The cached view is returned so that a repeated call does not build or load a second
            // ad.
            if (adView != null)
            {
                return adView;
            }

            adUnitId = "<ADMOB_AD_UNIT_ID>";
            var adViewTemp = new AdView(context)
            {
                AdSize = adSize,
                AdUnitId = adUnitId,
            };

            var @params = new LayoutParams(
                 LayoutParams.WrapContent, LayoutParams.WrapContent);

            adViewTemp.LayoutParameters = @params;

            var adRequest = new Android.Gms.Ads.AdRequest.Builder().Build();
            adViewTemp.LoadAd(adRequest);

            return adView = adViewTemp;
        }

        



        protected async override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);

            if (Control == null)
            {
                CreateNativeAdControl();

                await MainThread.InvokeOnMainThreadAsync(
                    () => SetNativeControl(adView)
                    );
            }
        }
    }
}
