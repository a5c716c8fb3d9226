using UnityEngine;

public class StartSystem : MonoBehaviour
{
	public GameObject ConfigWindow1;//設定(かく)ウィンドウ
	public GameObject LoadingWindow1;//ロード画面(マウスカーソルが回る猫の画像)
	public GameObject NetworkWindow1;//netワーク通信通ってない画像
	// Use this for initialization
	void Start()
	{
		// Hides the config, loading and offline windows at start so each appears only when opened.
		ConfigWindow1.SetActive(false);
		LoadingWindow1.SetActive(false);
		NetworkWindow1.SetActive(false);
		
		// Flags 11 to 20 mark the selected item; they are cleared on every start, so no item stays
		// selected.
		SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;//ヒントをクリックしたかどうか
		SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;//hozonn1をクリックしたかどうか
		SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;//ロードconfigをクリックしたかどうか
		SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;//右終
		SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;//左終
		SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;//上終
		SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;//下終
		SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;//左下終
		SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;//右下終
		SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;//右上終
	}
	// Update is called once per frame
	void Update()
	{

	}
}
