using System;

// Starts the weapon menu as Unity would: the "key=value" arguments are the PlayerPrefs that earlier
// play saved, the others are buttons pressed in order. Prints a line for each screen, then opens the
// menu again to show what was saved.
foreach (string argument in args)
{
    if (argument.Contains('='))
    {
        menu_scene.set_pref(argument);
    }
}
menu_scene menu = menu_scene.open();
Console.WriteLine(menu.screen());
foreach (string argument in args)
{
    if (!argument.Contains('='))
    {
        Console.WriteLine(menu.press(argument) ?? menu.screen());
    }
}
Console.WriteLine(menu_scene.open().screen());
