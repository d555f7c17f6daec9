/*
 * Draws a fixed text label and then the assigned texture over the same screen rectangle.
 */
using UnityEngine;

public class FirstCScript : MonoBehaviour
{
    public Texture texSingle;
    void OnGUI()
    {
        GUI.Label(new Rect(350, 50, 100, 30), "C#中文测试");
        GUI.DrawTexture(new Rect(350, 50, 100, 30), texSingle);
    }
    void Start()
    {

    }
    void Update()
    {

    }
}
