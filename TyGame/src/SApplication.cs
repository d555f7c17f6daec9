/*
 * Static wrapper that ends the player through Application.Quit.
 */
using UnityEngine;

public class SApplication
{

    public static void Quit()
    {  
        Application.Quit();
    }
}
