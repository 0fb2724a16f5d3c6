using UnityEngine;

/// <summary>
/// Rating prompt. Phase1 asks, phase2 confirms, and phase3 thanks the player after the store opens.
/// </summary>
public class RatePanel : MonoBehaviour
{
    ManagerInGame manager;
    int counter;
    public GameObject phase1;
    public GameObject phase2;
    public GameObject phase3;
    // Start is called before the first frame update
    void Start()
    {
        manager = FindObjectOfType<ManagerInGame>();
        phase1.SetActive(true);
        phase2.SetActive(false);
        phase3.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// The first Yes shows phase2. The second opens the store and stores hasRated. Further taps
    /// only play the sound.
    /// </summary>
    public void Yes()
    {
        manager.audio.Play();

        counter++;
        if (counter == 1)
        {
            phase1.SetActive(false);
            phase2.SetActive(true);
            phase3.SetActive(false);
        }
        else if (counter == 2)
        {
            Rate();
            phase1.SetActive(false);
            phase2.SetActive(false);
            phase3.SetActive(true);
            PlayerPrefs.SetInt("hasRated", 1);
        }
      

    }

    /// <summary>
    /// Resets counter and leaves phase1 on, so a reopened panel begins at the first Yes step
    /// again.
    /// </summary>
    public void No()
    {
        counter = 0;
        manager.audio.Play();
        phase1.SetActive(true);
        phase2.SetActive(false);
        phase3.SetActive(false);
        gameObject.SetActive(false);
    }


    /// <summary>
    /// Writes the key "Rate", which is a different key from the hasRated flag set in Yes.
    /// </summary>
    public void Rate()
    {
        Application.OpenURL("market://details?id=com.example.app");
        PlayerPrefs.SetInt("Rate", 1);
    }
}
