using System;

// Starts the weapon menu as Unity would: the "key=value" arguments are the PlayerPrefs that earlier
// play saved, the others are buttons pressed in order. Prints a line for each screen, then opens the
// menu again to show what was saved.
menu_scene menu = new menu_scene();
foreach (string argument in args)
{
    if (argument.Contains('='))
    {
        menu_scene.set_pref(argument);
    }
}
menu.start();
Console.WriteLine(menu.screen());
foreach (string argument in args)
{
    if (!argument.Contains('='))
    {
        Console.WriteLine(menu.press(argument) ?? menu.screen());
    }
}
menu_scene reopened = new menu_scene();
reopened.start();
Console.WriteLine(reopened.screen());
