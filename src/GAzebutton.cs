/*
 * Turns a UI Image into a gaze-held button. Gaze entry tints it red and starts timing, and gaze
 * exit clears the time and tints it white. Once gaze has lasted GazeTriggerTime seconds, Update
 * loads scene "Tes2" and then fires OnGazeClick.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;
public class GAzebutton : MonoBehaviour
{
    public UnityEvent OnGazeClick;
    public Image ButtonImage;
    private bool isLoading = false;
    /// <summary>
    /// Seconds of unbroken gaze, cleared on exit. At 60 frames per second the default of 3 seconds
    /// takes about 180 frames.
    /// </summary>
    private float counter = 0;
    public float GazeTriggerTime = 3;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (isLoading)
        {
            counter += Time.deltaTime;
            if (counter >= GazeTriggerTime)
            {
                SceneManager.LoadScene("Tes2");
                OnGazeClick.Invoke();
            }
        }
    }
    public void WhiteColor()
    {
        ButtonImage.color = Color.white;
    }

    public void RedColor()
    {
        ButtonImage.color = Color.red;
    }
    public void OnGazeEnter()
    {
        RedColor();
        isLoading = true;
    }

    public void OnGazeExit()
    {
        isLoading = false;
        counter = 0;
        WhiteColor();
    }
}
