/*
 * Replaces the Text on this object with the Korean or Japanese string when the system language
 * matches; for any other language the existing text stays.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextLocalizer : MonoBehaviour
{
    [Multiline(7)]
    public string JapaneseText;
    public int JapaneseFontSize;
    [Multiline(7)]
    public string koreanText;
    public int koreanFontSize;

    private void Start()
    {
        Text myText = GetComponent<Text>();

        //韓国語表示
        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            myText.text = koreanText;

            // A size of 0 means the Text keeps its current font size.
            if(koreanFontSize != 0)
            {
                myText.fontSize = koreanFontSize;
            }
                
        }
        //日本語表示
        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            myText.text = JapaneseText;
            if (JapaneseFontSize != 0)
            {
                myText.fontSize = JapaneseFontSize;
            }

        }
    }
}
