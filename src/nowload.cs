using UnityEngine;

public class nowload : MonoBehaviour
{
    private GameObject loadingImg;
    public float Del_time;//読み込み画面を消す時間
    private float time;
    // Use this for initialization
    void Start()
    {
        // The "NowLoading" object must be active here, since Find skips inactive objects.
        loadingImg = GameObject.Find("NowLoading");
    }

    // Update is called once per frame
    void Update()
    {
        time += Time.deltaTime;
        // Hides the loading image once Del_time seconds have passed since this component started.
        if (time > Del_time)
        {
            loadingImg.SetActive(false);
        }
    }
}
