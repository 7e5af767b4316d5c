using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays Unity's part for the weapon menu: lays out its objects as a player first sees them, wires
/// them into both scripts' public fields as the scene's inspector does, runs Start and presses the
/// lock buttons.
/// </summary>
public class menu_scene
{
    public readonly Text diamenty_total_text = new Text();
    public readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
    public readonly diamenty_total_show view = new diamenty_total_show();
    public readonly selector_buttons buttons = new selector_buttons();

    public menu_scene()
    {
        // Markers first, then lock buttons, then choice buttons: the order the screen is printed in.
        for (int i = 1; i <= 10; i++)
        {
            objects["wybrany_" + i] = hidden();
        }
        for (int i = 2; i <= 10; i++)
        {
            objects["unlock_" + i] = new GameObject();
        }
        for (int i = 2; i <= 10; i++)
        {
            objects["choice_" + i] = hidden();
        }
        wire(view);
        wire(buttons);
    }

    /// <summary>
    /// Sets one PlayerPrefs entry given as "key=value", as earlier play would have saved it.
    /// </summary>
    public static void set_pref(string key_value)
    {
        string[] parts = key_value.Split('=', 2);
        PlayerPrefs.SetInt(parts[0], int.Parse(parts[1]));
    }

    /// <summary>
    /// Opens the menu from the saved PlayerPrefs: lays it out, then calls the menu view's private
    /// Start, as Unity finds it by name.
    /// </summary>
    public static menu_scene open()
    {
        menu_scene menu = new menu_scene();
        typeof(diamenty_total_show).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu.view, null);
        return menu;
    }

    /// <summary>
    /// Presses the lock button of that name, as Unity's button calls the selector_buttons method it
    /// names. Gives null when pressed, or why it could not be.
    /// </summary>
    public string press(string name)
    {
        MethodInfo handler = typeof(selector_buttons).GetMethod(name, BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes);
        if (handler == null || !objects.TryGetValue(name, out GameObject button))
        {
            return "no button named " + name;
        }
        if (!button.activeSelf)
        {
            return name + " is hidden and can't be pressed";
        }
        handler.Invoke(buttons, null);
        return null;
    }

    /// <summary>
    /// One line for the screen: the balance text, then the names of the objects shown.
    /// </summary>
    public string screen()
    {
        return string.Join(" ", objects.Where(entry => entry.Value.activeSelf).Select(entry => entry.Key).Prepend(diamenty_total_text.text));
    }

    static GameObject hidden()
    {
        GameObject game_object = new GameObject();
        game_object.SetActive(false);
        return game_object;
    }

    /// <summary>
    /// Fills a script's public fields from the scene: the one Text, and each object by its name,
    /// where selector_buttons calls the lock button unlock_N "unlock_Na".
    /// </summary>
    void wire(MonoBehaviour script)
    {
        foreach (FieldInfo field in script.GetType().GetFields())
        {
            if (field.FieldType == typeof(Text))
            {
                field.SetValue(script, diamenty_total_text);
            }
            else
            {
                field.SetValue(script, objects[field.Name.TrimEnd('a')]);
            }
        }
    }
}
