using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Darkens the screen, loads the next scene, then clears the screen. The Image on the same object
/// covers the screen and its alpha is the darkness. Kept across scene loads, so the fade-in runs in
/// the new scene.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    private Image fadeImage;

    void Awake()
    {
        // タイトルに戻ると二つ目ができるので、最初のものを残す
        if (this != Instance)
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
        fadeImage = GetComponent<Image>();
    }

    /// <summary>
    /// Fades out over interval seconds, loads scene, and fades in over the same time.
    /// </summary>
    public void LoadLevel(string scene, float interval)
    {
        StartCoroutine(TransScene(scene, interval));
    }

    IEnumerator TransScene(string scene, float interval)
    {
        //だんだん暗く
        float time = 0;
        while (time <= interval)
        {
            SetAlpha(time / interval);
            time += Time.deltaTime;
            yield return null;
        }

        SceneManager.LoadScene(scene);

        //だんだん明るく
        time = 0;
        while (time <= interval)
        {
            SetAlpha(1f - time / interval);
            time += Time.deltaTime;
            yield return null;
        }
        SetAlpha(0f);
    }

    void SetAlpha(float alpha)
    {
        fadeImage.color = new Color(0f, 0f, 0f, alpha);
    }
}
