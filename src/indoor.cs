using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
/// <summary>
/// Only recolours its image; it has no gaze timer or scene loading of its own.
/// </summary>
public class indoor : MonoBehaviour
{
    
    public Image ButtonImage;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void WhiteColor()
    {
        ButtonImage.color = Color.white;
    }

    public void RedColor()
    {
        ButtonImage.color = Color.red;
    }
}
