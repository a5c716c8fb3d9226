using UnityEngine;
using UnityEngine.UI;

public class load_icon : MonoBehaviour
{

    private float rotateAngle;
    private int rotateSpeed;

    // Use this for initialization
    void Start()
    {
        rotateAngle = 0.0f;
        rotateSpeed = 80;    // 回転する速さ
    }

    // Update is called once per frame
    void Update()
    {
        // スプライトを回す
        rotateAngle += Time.deltaTime * rotateSpeed;
        // At 80 degrees per second a full turn takes 4.5 s. The angle keeps growing, and Euler
        // wraps it.
        this.transform.rotation = Quaternion.Euler(0.0f, 0.0f, rotateAngle);
    }
}
