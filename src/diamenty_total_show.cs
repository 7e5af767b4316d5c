/*
 * Prepares a weapon selection screen once, in Start, from values saved in PlayerPrefs. It turns on
 * the marker object that matches the saved weapon choice and writes the saved diamond total into a
 * text field. For each of weapons 2 to 10 whose saved unlock flag is positive, it shows that
 * weapon's choice object and hides its unlock object. The diamond total and the weapon_unlock_N
 * flags are the same keys that selector_buttons changes when a weapon is bought, so a purchase
 * shows up here the next time this component starts.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class diamenty_total_show : MonoBehaviour
{
    /// <summary>
    /// Shows the saved diamond balance; it is written once in Start and this class does not refresh
    /// it afterwards.
    /// </summary>
    public Text diamenty_total_text;
    /// <summary>
    /// One marker per weapon number; Start switches on the one that matches the saved choice when
    /// that choice is 1 or more.
    /// </summary>
    public GameObject wybrany_1;
    public GameObject wybrany_2;
    public GameObject wybrany_3;
    public GameObject wybrany_4;
    public GameObject wybrany_5;
    public GameObject wybrany_6;
    public GameObject wybrany_7;
    public GameObject wybrany_8;
    public GameObject wybrany_9;
    public GameObject wybrany_10;
    /// <summary>
    /// Objects for weapons 2 to 10 that Start hides once the matching weapon_unlock_N flag is
    /// positive; weapon 1 has no unlock or choice object and is never checked here.
    /// </summary>
    public GameObject unlock_2;
    public GameObject unlock_3;
    public GameObject unlock_4;
    public GameObject unlock_5;
    public GameObject unlock_6;
    public GameObject unlock_7;
    public GameObject unlock_8;
    public GameObject unlock_9;
    public GameObject unlock_10;
    /// <summary>
    /// Paired with unlock_N: Start shows choice_N for unlocked weapons and otherwise leaves it as
    /// it was set in the scene.
    /// </summary>
    public GameObject choice_2;
    public GameObject choice_3;
    public GameObject choice_4;
    public GameObject choice_5;
    public GameObject choice_6;
    public GameObject choice_7;
    public GameObject choice_8;
    public GameObject choice_9;
    public GameObject choice_10;


    void Start ()
    {
        // Read with a default of 1, so a first launch with no saved choice marks weapon 1.
        int wybor = PlayerPrefs.GetInt("wybrana_bron",1);

        // Loop k (starting at i = k-1) runs only when wybor is at least k, and each
        // later loop overwrites the earlier ones. The net effect is that only wybrany_N stays
        // active, with N = min(value, 10). For example, a value of 3 runs the first three loops
        // and leaves wybrany_3 on.
        for (int i = 0; i < wybor; i++)
        {
            // Reached only for a saved choice of 1 or more; with 0 or a negative value none of the
            // ten loops runs, so every marker keeps the state it had in the scene.
            wybrany_1.SetActive(true);
            wybrany_2.SetActive(false);
            wybrany_3.SetActive(false);
            wybrany_4.SetActive(false);
            wybrany_5.SetActive(false);
            wybrany_6.SetActive(false);
            wybrany_7.SetActive(false);
            wybrany_8.SetActive(false);
            wybrany_9.SetActive(false);
            wybrany_10.SetActive(false);

        }
        // Each loop repeats its identical calls wybor minus its start index times, and the repeats
        // change nothing after the first pass; for example, a saved 5 runs this block 4 times, and
        // the last block that runs, the fifth, decides the result.
        for (int i = 1; i < wybor; i++)
        {
            wybrany_1.SetActive(false);
            wybrany_2.SetActive(true);
            wybrany_3.SetActive(false);
            wybrany_4.SetActive(false);
            wybrany_5.SetActive(false);
            wybrany_6.SetActive(false);
            wybrany_7.SetActive(false);
            wybrany_8.SetActive(false);
            wybrany_9.SetActive(false);
            wybrany_10.SetActive(false);

        }
        for (int i = 2; i < wybor; i++)
        {
            wybrany_1.SetActive(false);
            wybrany_2.SetActive(false);
            wybrany_3.SetActive(true);
            wybrany_4.SetActive(false);
            wybrany_5.SetActive(false);
            wybrany_6.SetActive(false);
            wybrany_7.SetActive(false);
            wybrany_8.SetActive(false);
            wybrany_9.SetActive(false);
            wybrany_10.SetActive(false);
        }
        for (int i = 3; i < wybor; i++)
        {
            wybrany_1.SetActive(false);
            wybrany_2.SetActive(false);
            wybrany_3.SetActive(false);
            wybrany_4.SetActive(true);
            wybrany_5.SetActive(false);
            wybrany_6.SetActive(false);
            wybrany_7.SetActive(false);
            wybrany_8.SetActive(false);
            wybrany_9.SetActive(false);
            wybrany_10.SetActive(false);
        }
        for (int i = 4; i < wybor; i++)
        {
            wybrany_1.SetActive(false);
            wybrany_2.SetActive(false);
            wybrany_3.SetActive(false);
            wybrany_4.SetActive(false);
            wybrany_5.SetActive(true);
            wybrany_6.SetActive(false);
            wybrany_7.SetActive(false);
            wybrany_8.SetActive(false);
            wybrany_9.SetActive(false);
            wybrany_10.SetActive(false);
        }
        for (int i = 5; i < wybor; i++)
        {
            wybrany_1.SetActive(false);
            wybrany_2.SetActive(false);
            wybrany_3.SetActive(false);
            wybrany_4.SetActive(false);
            wybrany_5.SetActive(false);
            wybrany_6.SetActive(true);
            wybrany_7.SetActive(false);
            wybrany_8.SetActive(false);
            wybrany_9.SetActive(false);
            wybrany_10.SetActive(false);
        }
        for (int i = 6; i < wybor; i++)
        {
            wybrany_1.SetActive(false);
            wybrany_2.SetActive(false);
            wybrany_3.SetActive(false);
            wybrany_4.SetActive(false);
            wybrany_5.SetActive(false);
            wybrany_6.SetActive(false);
            wybrany_7.SetActive(true);
            wybrany_8.SetActive(false);
            wybrany_9.SetActive(false);
            wybrany_10.SetActive(false);
        }
        for (int i = 7; i < wybor; i++)
        {
            wybrany_1.SetActive(false);
            wybrany_2.SetActive(false);
            wybrany_3.SetActive(false);
            wybrany_4.SetActive(false);
            wybrany_5.SetActive(false);
            wybrany_6.SetActive(false);
            wybrany_7.SetActive(false);
            wybrany_8.SetActive(true);
            wybrany_9.SetActive(false);
            wybrany_10.SetActive(false);
        }
        for (int i = 8; i < wybor; i++)
        {
            wybrany_1.SetActive(false);
            wybrany_2.SetActive(false);
            wybrany_3.SetActive(false);
            wybrany_4.SetActive(false);
            wybrany_5.SetActive(false);
            wybrany_6.SetActive(false);
            wybrany_7.SetActive(false);
            wybrany_8.SetActive(false);
            wybrany_9.SetActive(true);
            wybrany_10.SetActive(false);
        }
        for (int i = 9; i < wybor; i++)
        {
            wybrany_1.SetActive(false);
            wybrany_2.SetActive(false);
            wybrany_3.SetActive(false);
            wybrany_4.SetActive(false);
            wybrany_5.SetActive(false);
            wybrany_6.SetActive(false);
            wybrany_7.SetActive(false);
            wybrany_8.SetActive(false);
            wybrany_9.SetActive(false);
            // Any saved value of 10 or higher ends here; a saved 12 runs this block 3 times and
            // leaves marker 10 on.
            wybrany_10.SetActive(true);
        }

        // A missing key reads as 0, and the "0" format prints the whole number with no separators,
        // so 2500 appears as 2500.
        diamenty_total_text.text = PlayerPrefs.GetInt("total_diamenty").ToString("0");

        // A missing flag reads as 0 and counts as locked; locked weapons are not touched, so the
        // scene decides their initial look. selector_buttons stores 1 under this key on purchase.
        if (PlayerPrefs.GetInt("weapon_unlock_2") > 0)
        {
            choice_2.SetActive(true);
            unlock_2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("weapon_unlock_3") > 0)
        {
            choice_3.SetActive(true);
            unlock_3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("weapon_unlock_4") > 0)
        {
            choice_4.SetActive(true);
            unlock_4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("weapon_unlock_5") > 0)
        {
            choice_5.SetActive(true);
            unlock_5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("weapon_unlock_6") > 0)
        {
            choice_6.SetActive(true);
            unlock_6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("weapon_unlock_7") > 0)
        {
            choice_7.SetActive(true);
            unlock_7.SetActive(false);
        }
        if (PlayerPrefs.GetInt("weapon_unlock_8") > 0)
        {
            choice_8.SetActive(true);
            unlock_8.SetActive(false);
        }
        if (PlayerPrefs.GetInt("weapon_unlock_9") > 0)
        {
            choice_9.SetActive(true);
            unlock_9.SetActive(false);
        }
        // The nine checks are independent of each other, so any mix of unlocked weapons is shown
        // correctly.
        if (PlayerPrefs.GetInt("weapon_unlock_10") > 0)
        {
            choice_10.SetActive(true);
            unlock_10.SetActive(false);
        }

    }
}
