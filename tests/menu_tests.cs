/*
 * Tests the weapon menu by seeding PlayerPrefs, opening menu_scene and checking its screen line
 * and saved values after lock-button presses. xUnit builds a new instance for each test, so the
 * constructor's reset runs before every test, and open writes that test's prefs before the menu
 * reads them.
 */
using System.Collections;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// The weapon menu through both scripts, joined as the example joins them. All tests stand in this
/// one class so that they run one after another on the process's one PlayerPrefs store.
/// </summary>
public class menu_tests
{
    public menu_tests()
    {
        // Each test starts from an empty store, as on a first launch.
        ((IDictionary)typeof(PlayerPrefs).GetField("values", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
    }

    static menu_scene open(params string[] prefs)
    {
        foreach (string key_value in prefs)
        {
            menu_scene.set_pref(key_value);
        }
        // The prefs must be set before this call, because Start reads them as the menu opens.
        return menu_scene.open();
    }

    [Fact]
    public void opening_shows_balance_chosen_marker_and_bought_weapons()
    {
        menu_scene menu = open("total_diamenty=750", "wybrana_bron=3", "weapon_unlock_4=1");
        Assert.Equal("750 wybrany_3 unlock_2 unlock_3 unlock_5 unlock_6 unlock_7 unlock_8 unlock_9 unlock_10 choice_4", menu.screen());
    }

    [Fact]
    public void a_choice_above_10_marks_weapon_10()
    {
        Assert.StartsWith("0 wybrany_10 unlock_2 ", open("wybrana_bron=12").screen());
    }

    [Fact]
    public void no_saved_choice_marks_weapon_1()
    {
        Assert.StartsWith("0 wybrany_1 unlock_2 ", open().screen());
    }

    [Theory]
    [InlineData(2, 100)]
    [InlineData(3, 500)]
    [InlineData(4, 1000)]
    [InlineData(5, 2000)]
    [InlineData(6, 2000)]
    [InlineData(7, 3000)]
    [InlineData(8, 3000)]
    [InlineData(9, 5000)]
    [InlineData(10, 5000)]
    public void buying_charges_the_price_only_when_the_balance_covers_it(int weapon, int price)
    {
        // One short, for example 99 against 100: the press still returns null because the button
        // exists and is shown, but nothing changes.
        menu_scene short_menu = open("total_diamenty=" + (price - 1));
        string before = short_menu.screen();
        Assert.Null(short_menu.press("unlock_" + weapon));
        Assert.Equal(before, short_menu.screen());
        Assert.Equal(0, PlayerPrefs.GetInt("weapon_unlock_" + weapon));

        // An exact balance buys, leaving 0.
        menu_scene menu = open("total_diamenty=" + price);
        Assert.Null(menu.press("unlock_" + weapon));
        Assert.Equal("0", menu.diamenty_total_text.text);
        Assert.Equal(0, PlayerPrefs.GetInt("total_diamenty"));
        Assert.Equal(1, PlayerPrefs.GetInt("weapon_unlock_" + weapon));
        Assert.True(menu.objects["choice_" + weapon].activeSelf);
        Assert.False(menu.objects["unlock_" + weapon].activeSelf);
    }

    [Fact]
    public void a_purchase_shows_when_the_menu_is_opened_again()
    {
        menu_scene menu = open("total_diamenty=750", "wybrana_bron=3");
        menu.press("unlock_3");
        // A fresh menu with no prefs passed reads the saved store: 750 − 500 = 250, unlock_3
        // hidden and choice_3 shown.
        Assert.Equal("250 wybrany_3 unlock_2 unlock_4 unlock_5 unlock_6 unlock_7 unlock_8 unlock_9 unlock_10 choice_3", open().screen());
    }
}
