/*
 * Keeps exactly one of three ball objects visible, picked by the saved "useMon" value, which is
 * set to 1 when it is missing and is re-read every frame so a change saved elsewhere shows up on
 * the next Update.
 */
using UnityEngine;

public class BallManager : MonoBehaviour {

    public GameObject ball1;
    public GameObject ball2;
    public GameObject ball3;

    // Use this for initialization
    void Start () {
        if (!PlayerPrefs.HasKey("useMon")) PlayerPrefs.SetInt("useMon", 1);
    }

    // Update is called once per frame
    void Update () {
        // Values other than 1, 2 or 3 match no branch and leave the balls as they were.
        if (PlayerPrefs.GetInt("useMon") == 1)
        {
            ball1.SetActive(true);
            ball2.SetActive(false);
            ball3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("useMon") == 2)
        {
            ball1.SetActive(false);
            ball2.SetActive(true);
            ball3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("useMon") == 3)
        {
            ball1.SetActive(false);
            ball2.SetActive(false);
            ball3.SetActive(true);
        }
    }
}
