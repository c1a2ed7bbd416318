/*
 * Reads the stored unlock count from PlayerPrefs, hides the first child of that many level buttons
 * at Start, and on a button press stores the chosen level and loads the GamePlay scene only when
 * it is within that count.
 */
using UnityEngine;
using UnityEngine.UI;

public class MissionSelection : MonoBehaviour
{
    #region Variables

    public GameObject loadingImage;

    public AudioClip clickSound;

    // to detect hit by raycastHit()
    RaycastHit hit;
    Ray myRay;

    public GameObject[] Buttons;

    public int unlocking_no;

    int levelNum = 1;

    #endregion
    // Use this for initialization
    void Start()
    {
        // GetInt returns 0 for a missing key, so a first run records one unlocked level.
        if (PlayerPrefs.GetInt("unlocking_no_pref")==0)
        {
			PlayerPrefs.SetInt("unlocking_no_pref",1);
			unlocking_no=PlayerPrefs.GetInt("unlocking_no_pref");

        }
        else 
		{
			unlocking_no=PlayerPrefs.GetInt("unlocking_no_pref");
		} 

        unlockLevels(unlocking_no);


    }

    // On Button Up functionality -----------------------------------
    public void myBtnUpFunctions(int btn)
    {

        // Compares with the stored count, not the field; with a count of 3, buttons 1 to 3 load
        // and 4 does nothing.
        if (PlayerPrefs.GetInt("unlocking_no_pref") >= btn)
        {
            Debug.Log("ffffff");
            Camera.main.audio.PlayOneShot(clickSound);
            PlayerPrefs.SetInt("Level", btn);
            PlayerPrefs.Save();
            loadingImage.SetActive(true);
            Application.LoadLevel("GamePlay");
            Debug.Log("Button---Level_No." + btn);
        }


    }

    // On Button Down functionality -----------------------------------
    void myBtnDownFunctions(RaycastHit mhit)
    {


    }


    void levelSelect(int level)
    {
        levelNum = level + 1;
        Debug.Log("(levelSelect)Level Number " + levelNum + " is Clicked ");
    }



    void unlockLevels(int num)
    {
        // Buttons needs at least num entries, or indexing throws.
        for (int a = 0; a < num; a++)
        {

            Buttons[a].transform.GetChild(0).gameObject.SetActive(false);
        }

    }



    public void BackButton_OnClickListener()
    {
        loadingImage.SetActive(true);
        Application.LoadLevel("MAinMenu");

    }


}
