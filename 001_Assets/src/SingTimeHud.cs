/*
 * Displays a casting progress bar. SetPercent sets the fill amount, and SingComplate fills the bar
 * completely and then hides the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class SingTimeHud : MonoBehaviour
{
    public Image mBG;
    public Image mFill;
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void SetPercent(float percent)
    {
        mFill.fillAmount = percent;
    }

    public void SingComplate()
    {
        mFill.fillAmount = 1f;
        Visible = false;
    }

    public bool Visible
    {
        get { return gameObject.activeSelf; }
        set
        {
            Debugger.Log("sing time " + value);
            // Logs every set, even when the value is unchanged.
            gameObject.SetActive(value);
        }
    }
}
