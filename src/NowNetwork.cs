/*
 * Blinks the image of the object named on1 while flag 0 is true; network_error sets that flag when
 * offline. With interval 1 the image flips each second.
 */
using UnityEngine;
using UnityEngine.UI;

public class NowNetwork : MonoBehaviour
{
    public GameObject den1;
    float nextTime;
    public float interval = 1.0f;
    void Start()
	{
		nextTime = Time.time;
        den1 = gameObject;
	}

	void Update()
	{
        if (Time.time > nextTime && SingletonMonoBehaviour<FlagManager>.Instance.flags[0] == true)
        {
           GameObject.Find("on1").GetComponent<Image>().enabled = !GameObject.Find("on1").GetComponent<Image>().enabled;
            nextTime = Time.time + interval;
        }
    }
}
