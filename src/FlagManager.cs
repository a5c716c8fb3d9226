using UnityEngine;

/// <summary>
/// Holds the game's flags, indexed directly by flag number from 0 to 150. One instance is kept
/// across scene loads, so the flags that the title loads or resets are the ones the game reads.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    public bool[] flags = new bool[151];

    void Awake()
    {
        // タイトルに戻ると二つ目ができるので、最初のものを残す
        if (this != Instance)
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
    }

    //全フラグをリセット（はじめから）
    public void ResetFlags()
    {
        for (int i = 0; i < flags.Length; ++i)
        {
            flags[i] = false;
        }
    }
}
