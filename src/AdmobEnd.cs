using UnityEngine;

public class AdmobEnd : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Both static banners must already exist, created in the Awake of AdmobHeader and
        // AdmobFooter.
        AdmobHeader.bannerView.Show();
        AdmobFooter.bannerView.Show();
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
