/*
 * Plays the sound effect numbered noSE when Sego is called.
 */
using UnityEngine;

public class Se_go : MonoBehaviour {

    public int noSE;//効果音に割り当てられた番号
    public void Sego()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);
    }
}
