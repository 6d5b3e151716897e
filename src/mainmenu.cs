/*
 * On a game-over scene it adds the last run's distance to a saved running total and unlocks night
 * mode past 2000; its public methods serve buttons that load scenes, quit, open links and toggle
 * objects.
 */
using UnityEngine;

public class mainmenu : MonoBehaviour {

    public bool GameOver;
    public bool ModeSelection;
    public GameObject NightMode;
    public GameObject Lock;
	public GameObject Exit;

    void Start () 
    {
        if (GameOver) 
        {
            // GetFloat returns 0 for unset keys, so a first run starts the total from zero.
            float Distance = PlayerPrefs.GetFloat("Distance");
            float TotalDistance = PlayerPrefs.GetFloat("TotalDistance");

            TotalDistance += Distance;
            PlayerPrefs.SetFloat("TotalDistance", TotalDistance);
            PlayerPrefs.Save();
            // Clearing Distance stops a reload of this scene from counting the same run twice.
            PlayerPrefs.SetFloat("Distance", 0);
            // Example: 1800 stored plus a 300 run gives 2100 and unlocks; exactly 2000 does not.
            if (TotalDistance > 2000) 
            {
                PlayerPrefs.SetInt("NightMode", 1);
                PlayerPrefs.Save();
            }
        }
    }

    void Update() 
    {
		if (Input.GetKeyDown(KeyCode.Escape) && Application.loadedLevel == 0 && !ModeSelection) 
        {
			Exit.SetActive(true);
		}
    }

    public void LoadLevel(int numb)
    {
        Application.LoadLevel(numb);
    }

    public void Quit() 
    {
        Application.Quit();
    }

    public void restart(int numb)
    {
        // numb is ignored; the scene name comes from the saved "Restart" key.
        Application.LoadLevel(PlayerPrefs.GetString("Restart"));
    }

    public void Url(string url)
    {
        Application.OpenURL(url);
    }

    public void Deactive(GameObject obj) 
    {
        obj.SetActive(false);
    }

    public void Active(GameObject obj) 
    {
        obj.SetActive(true);
    }
}
