/*
 * Drives the background music source and its UI: Start reads flag 149 to play the music and show
 * the icon (false) or stop it and hide the icon (true), and sets volume 0.5 either way, so the
 * slider starts at 0.5. The slider and SetVolume later set the volume directly.
 */
using UnityEngine;
using UnityEngine.UI;

public class BgmManager : SingletonMonoBehaviour<BgmManager>
{
	public GameObject on1;//BGMアイコン
	public AudioSource AudioSource_BGM;//Bgm
	public Slider slider;
    // Use this for initialization
    void Start()
	{
		//BGMの再生・停止で見た目の切り替え
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[149] == false)
		{
			AudioSource_BGM.volume = 0.5f;
			SingletonMonoBehaviour<BgmManager>.Instance.BgmPlay();
			on1.SetActive(true);
		}
		else
		{
			AudioSource_BGM.volume = 0.5f;
			SingletonMonoBehaviour<BgmManager>.Instance.BgmStop();
			on1.SetActive(false);
		}
		//ボリューム調整
		slider.value = AudioSource_BGM.volume;

	}
	public void BgmPlay()
	{
		AudioSource_BGM.Play();
	}
	public void BgmStop()
	{
		AudioSource_BGM.Stop();
	}
	//楽曲の音量を設定
	public void SetVolume(float vol)
	{
		AudioSource_BGM.volume = vol;
	}
	//ボリューム調整
	public void click_slider()
	{
		AudioSource_BGM.volume = slider.value;
	}
}
