/*
 * Holds one persistent object that other code switches on and off through static calls; those
 * calls need Awake to have set the instance.
 */
using UnityEngine;

public class SUITopBoxCollider : MonoBehaviour
{
    private static SUITopBoxCollider ms_instance;

    void Awake()
    {
        ms_instance = this;
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// Starts inactive, so an Enable made before the first Start is undone here.
    /// </summary>
    void Start()
    {
        gameObject.SetActive(false);
    }

    void Update()
    {

    }

    void OnPress(bool isPressed)
    {
    }

    public static void Enable()
    {
        ms_instance.gameObject.SetActive(true);
    }

    public static void Disable()
    {
        ms_instance.gameObject.SetActive(false);
    }

    public static bool IsEnable
    {
        get { return ms_instance.gameObject.activeSelf;}
    }
}
