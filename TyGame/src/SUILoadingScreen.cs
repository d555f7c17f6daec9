/*
 * Stretches the first UITexture found to cover the screen from a 1024x768 base while keeping the
 * screen's aspect ratio, and removes itself once the login panel exists.
 */
using UnityEngine;

public class SUILoadingScreen : MonoBehaviour 
{
	Vector2 ScreenSize;
    public UITexture BG;

	void Awake()
	{
        BG = FindObjectOfType<UITexture>();
	}
	void Start()
	{
        Vector2 InputSize = new Vector2(1024,768);

        float ScreenRatio = (float)Screen.width/(float)Screen.height;

        // For a 1920x1080 screen, the ratio 1.78 is at least 1.33, so the size becomes 1365x768.
        if (ScreenRatio >= InputSize.x/InputSize.y)
        {
            ScreenSize = new Vector2(InputSize.y * Screen.width / Screen.height, InputSize.y);
        }
        else
        {
            ScreenSize = new Vector2(InputSize.x, InputSize.x * Screen.height / Screen.width);
        }

        BG.SetDimensions((int)ScreenSize.x, (int)ScreenSize.y);
	}
	void Update()
	{
        if (SUILoginPanel.Instance != null)
        {
            Destroy(this.gameObject);
        }
	}
}
