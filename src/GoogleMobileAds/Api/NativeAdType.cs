/*
 * Native ad kinds; CustomTemplate is the only value, so it is zero.
 */
namespace GoogleMobileAds.Api 
{

	public enum NativeAdType 
	{
		CustomTemplate
	}
}
