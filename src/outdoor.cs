/*
 * A gaze-held button whose destination depends on the current scene. Gaze entry reddens the Image
 * and starts timing, and gaze exit resets the timer and whitens it. After GazeTriggerTime seconds,
 * Update reads the active scene's name, requests the matching load and then fires OnGazeClick.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;
public class outdoor : MonoBehaviour
{
    public UnityEvent OnGazeClick;
    public Image ButtonImage;
    private bool isLoading = false;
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
                // "Tes2" and "kamar mandi" both lead to "indoor", and "indoor" leads back to
                // "Tes2". Any other scene loads nothing, yet OnGazeClick still fires. The three
                // names differ, so at most one branch runs.
                Scene scene = SceneManager.GetActiveScene();
                 if (scene.name == "Tes2")
                  {
                      SceneManager.LoadScene("indoor");
                 }
                  if (scene.name == "indoor")
                    {
                     SceneManager.LoadScene("Tes2");
                   }
                  if (scene.name == "kamar mandi")
                    {
                    SceneManager.LoadScene("indoor");
                   }
               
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
