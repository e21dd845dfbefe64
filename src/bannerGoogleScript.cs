/*
 * On start, builds an ad request that registers two test device entries, then loads a smart-size
 * banner anchored to the bottom of the screen, which is destroyed with the object.
 */
using GoogleMobileAds.Api;
using UnityEngine;


public class bannerGoogleScript : MonoBehaviour
{
    private BannerView bannerView;


    // Start is called before the first frame update
    public void Start()
    {
        showBannerAd();
    }

    private void showBannerAd()
        {
            string id = "YOUR_AD_UNIT_ID";
  
            // Devices that match these entries get test ads instead of live ones.
            AdRequest request = new AdRequest.Builder()
                .AddTestDevice("SIMULATOR")
                .AddTestDevice("YOUR_TEST_DEVICE_ID")  // My test device.
                .Build();

                bannerView = new BannerView(id, AdSize.SmartBanner, AdPosition.Bottom);
                bannerView.LoadAd(request);
        }

    void OnDestroy()
    {
        bannerView.Destroy();
    }
}
