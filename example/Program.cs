// Does the engine's part: hands the launch variables (name=value arguments) to the script, starts it
// and prints what it asked for.
using System;

RMScript map = new RMScript();
foreach (string arg in args)
{
    // Splits at the first '=' only, so a value may itself hold '='. An argument without '=' is
    // stored with an empty value.
    string[] nameValue = arg.Split('=', 2);
    map.Variables[nameValue[0]] = nameValue.Length > 1 ? nameValue[1] : "";
}

map.Main();

foreach (string line in map.Log)
{
    Console.WriteLine(line);
}

foreach (Trigger trigger in map.Triggers)
{
    Console.WriteLine("Trigger " + trigger.ID + " " + trigger.Name + " " + trigger.Flags);
    foreach (string condition in trigger.Conditions)
    {
        Console.WriteLine("    if " + condition);
    }
    foreach (string effect in trigger.Effects)
    {
        Console.WriteLine("    do " + effect);
    }
}
