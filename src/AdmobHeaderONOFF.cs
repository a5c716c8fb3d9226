using UnityEngine;

public class AdmobHeaderONOFF : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Swaps the bottom banner for the top one. Both static banners must already be set.
        AdmobFooter.bannerView.Hide();
        AdmobHeader.bannerView.Show();
    }

    // Update is called once per frame
    void Update() {

    }
}
