/*
 * Buys weapons 2 to 10 with the diamond balance saved in PlayerPrefs, one public method per
 * weapon. Each method compares the saved total_diamenty against its price. If the balance is
 * enough, it subtracts the price, refreshes the balance text, stores 1 under weapon_unlock_N, and
 * swaps that weapon's unlock object for its choice object. Prices rise with the weapon number:
 * 100, 500, 1000, 2000, 2000, 3000, 3000, 5000, 5000. diamenty_total_show reads the same keys when
 * it starts, so bought weapons stay unlocked across scenes.
 */
using UnityEngine;
using UnityEngine.UI;

public class selector_buttons : MonoBehaviour
{
    public Text diamenty_total_text;
    public GameObject choice_2;
    public GameObject choice_3;
    public GameObject choice_4;
    public GameObject choice_5;
    public GameObject choice_6;
    public GameObject choice_7;
    public GameObject choice_8;
    public GameObject choice_9;
    public GameObject choice_10;
    /// <summary>
    /// The trailing a keeps these field names apart from the unlock_N methods, since a C# class
    /// cannot use one name for both a field and a method.
    /// </summary>
    public GameObject unlock_2a;
    public GameObject unlock_3a;
    public GameObject unlock_4a;
    public GameObject unlock_5a;
    public GameObject unlock_6a;
    public GameObject unlock_7a;
    public GameObject unlock_8a;
    public GameObject unlock_9a;
    public GameObject unlock_10a;

    /// <summary>
    /// The test &gt; 99 means the balance must be at least the price of 100, so a purchase cannot
    /// take the stored total below zero: 150 becomes 50, while 99 leaves everything unchanged. The
    /// method does not read weapon_unlock_2, so each call with enough diamonds subtracts again.
    /// </summary>
    public void unlock_2()
    {
        if (PlayerPrefs.GetInt("total_diamenty") > 99)
        {
            // The balance is read again for the subtraction and again for the text, so the label
            // shows exactly the value that was stored.
            PlayerPrefs.SetInt("total_diamenty", PlayerPrefs.GetInt("total_diamenty") - 100);
            diamenty_total_text.text = PlayerPrefs.GetInt("total_diamenty").ToString("0");
            // diamenty_total_show treats any value above 0 as unlocked.
            PlayerPrefs.SetInt("weapon_unlock_2", 1);
            choice_2.SetActive(true);
            unlock_2a.SetActive(false);
        }
    }

    public void unlock_3()
    {
        if (PlayerPrefs.GetInt("total_diamenty") > 499)
        {
            PlayerPrefs.SetInt("total_diamenty", PlayerPrefs.GetInt("total_diamenty") - 500);
            diamenty_total_text.text = PlayerPrefs.GetInt("total_diamenty").ToString("0");
            PlayerPrefs.SetInt("weapon_unlock_3", 1);
            choice_3.SetActive(true);
            unlock_3a.SetActive(false);
        }
    }
    public void unlock_4()
    {
        if (PlayerPrefs.GetInt("total_diamenty") > 999)
        {
            PlayerPrefs.SetInt("total_diamenty", PlayerPrefs.GetInt("total_diamenty") - 1000);
            diamenty_total_text.text = PlayerPrefs.GetInt("total_diamenty").ToString("0");
            PlayerPrefs.SetInt("weapon_unlock_4", 1);
            choice_4.SetActive(true);
            unlock_4a.SetActive(false);
        }
    }
    public void unlock_5()
    {
        if (PlayerPrefs.GetInt("total_diamenty") > 1999)
        {
            PlayerPrefs.SetInt("total_diamenty", PlayerPrefs.GetInt("total_diamenty") - 2000);
            diamenty_total_text.text = PlayerPrefs.GetInt("total_diamenty").ToString("0");
            PlayerPrefs.SetInt("weapon_unlock_5", 1);
            choice_5.SetActive(true);
            unlock_5a.SetActive(false);
        }
    }
    /// <summary>
    /// Costs the same 2000 as unlock_5; a balance of 3500 is enough to buy only one of the two,
    /// leaving 1500.
    /// </summary>
    public void unlock_6()
    {
        if (PlayerPrefs.GetInt("total_diamenty") > 1999)
        {
            PlayerPrefs.SetInt("total_diamenty", PlayerPrefs.GetInt("total_diamenty") - 2000);
            diamenty_total_text.text = PlayerPrefs.GetInt("total_diamenty").ToString("0");
            PlayerPrefs.SetInt("weapon_unlock_6", 1);
            choice_6.SetActive(true);
            unlock_6a.SetActive(false);
        }
    }
    public void unlock_7()
    {
        if (PlayerPrefs.GetInt("total_diamenty") > 2999)
        {
            PlayerPrefs.SetInt("total_diamenty", PlayerPrefs.GetInt("total_diamenty") - 3000);
            diamenty_total_text.text = PlayerPrefs.GetInt("total_diamenty").ToString("0");
            PlayerPrefs.SetInt("weapon_unlock_7", 1);
            choice_7.SetActive(true);
            unlock_7a.SetActive(false);
        }
    }
    public void unlock_8()
    {
        if (PlayerPrefs.GetInt("total_diamenty") > 2999)
        {
            PlayerPrefs.SetInt("total_diamenty", PlayerPrefs.GetInt("total_diamenty") - 3000);
            diamenty_total_text.text = PlayerPrefs.GetInt("total_diamenty").ToString("0");
            PlayerPrefs.SetInt("weapon_unlock_8", 1);
            choice_8.SetActive(true);
            unlock_8a.SetActive(false);
        }
    }
    /// <summary>
    /// Each threshold is one below its price, here 4999 against 5000, so a balance of exactly 5000
    /// is enough and leaves 0.
    /// </summary>
    public void unlock_9()
    {
        if (PlayerPrefs.GetInt("total_diamenty") > 4999)
        {
            PlayerPrefs.SetInt("total_diamenty", PlayerPrefs.GetInt("total_diamenty") - 5000);
            diamenty_total_text.text = PlayerPrefs.GetInt("total_diamenty").ToString("0");
            PlayerPrefs.SetInt("weapon_unlock_9", 1);
            choice_9.SetActive(true);
            unlock_9a.SetActive(false);
        }
    }

    public void unlock_10()
    {
        if (PlayerPrefs.GetInt("total_diamenty") > 4999)
        {
            PlayerPrefs.SetInt("total_diamenty", PlayerPrefs.GetInt("total_diamenty") - 5000);
            diamenty_total_text.text = PlayerPrefs.GetInt("total_diamenty").ToString("0");
            PlayerPrefs.SetInt("weapon_unlock_10", 1);
            choice_10.SetActive(true);
            unlock_10a.SetActive(false);
        }
    }
}
