/*
 * Shares a title, a store link and an image stored under the app's persistent data folder, using a
 * Japanese title on Japanese systems and an English title on all others.
 */
using UnityEngine;

public class sns : MonoBehaviour
{
    private string imagePath
    {
        get
        {
            // Unityの用意したデータ用ディレクトリのパスを返す
            return Application.persistentDataPath + "/image.png";
        }
    }

    public void SnsShare()
    {
        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            SocialConnector.Share("脱出ゲーム　牢屋からの脱出", "https://play.google.com/store/apps/details?id=YOUR_APP_ID", imagePath);
        }
        else
        {
            SocialConnector.Share("Escape Game: Cage", "https://play.google.com/store/apps/details?id=YOUR_APP_ID", imagePath);
        }
        
    }
}
