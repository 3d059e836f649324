/*
 * A gaze-held button that loads scene "38B_r_belakang". OnGazeEnter reddens the Image and arms a
 * timer, and OnGazeExit disarms and zeroes it and whitens the Image. Update fires the load and
 * OnGazeClick once GazeTriggerTime seconds have passed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;
public class kebelakang_38B : MonoBehaviour
{
    public UnityEvent OnGazeClick;
    public Image ButtonImage;
    private bool isLoading = false;
    private float counter = 0;
    public float GazeTriggerTime = 1.5f;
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

                // OnGazeClick listeners run after this call within the same Update. At 60 fps that
                // happens after about 90 gazed frames.
                SceneManager.LoadScene("38B_r_belakang");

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
