using UnityEngine;

public class AdmobGOEnd : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // AdmobGO must have woken already, since bannerView is only set in its Awake.
        AdmobGO.bannerView.Show();
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
