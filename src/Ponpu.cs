/*
 * Runs a two-ball lift puzzle: BallUp kicks one ball upward, and Update watches both balls. Once
 * both are above okHeight, the rooms panel jumps to the next view, sound 31 plays and the
 * component removes itself, so this finish runs only once.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Ponpu : MonoBehaviour
{
    public GameObject BALL1, BALL2;

    public GameObject PanelRooms;//パネル（画像）を使ってアニメを再生します
  

    public float maxHeight;
    public float okHeight;
    private Rigidbody2D rb2d1,rb2d2;
    public float flapVelocity;

	// Use this for initialization
	void Start () {
        rb2d1 = BALL1.GetComponent<Rigidbody2D>();
        rb2d2 = BALL2.GetComponent<Rigidbody2D>();

    }
	
	// Update is called once per frame
	void Update () {
        if(BALL1.transform.position.y > okHeight)
        {
            if(BALL2.transform.position.y > okHeight) {
                PanelRooms.transform.localPosition = new Vector3(-168000, 0, 0);//もう遷移

                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(31);

                Destroy(this);
            }
        }
    }

    public void BallUp()
    {
        // Flag 122 false lifts the first ball; true lifts the second.
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[122] == false)
        {
            Flap1();
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[122] == true)
        {
            Flap2();
        }
        
    }
    public void Flap1()
    {
        // No flap happens at or above maxHeight. Below it, the vertical velocity is replaced
        // rather than added, so repeated taps do not stack.
        if (BALL1.transform.position.y < maxHeight)
        {
            rb2d1.velocity = new Vector2(0, flapVelocity);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
        }
    }
    public void Flap2()
    {
        if (BALL2.transform.position.y < maxHeight)
        {
            rb2d2.velocity = new Vector2(0, flapVelocity);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
        }
    }
}
