/*
 * Reports, for each integer argument, whether it is a Gender or HunterType value, then prints each
 * table's length and first word in hex.
 */
using Blowfish.g;

foreach (string arg in args)
{
    int value = int.Parse(arg);
    // Gender is checked first, so it wins for any value defined in both enums.
    if (Enum.IsDefined(typeof(Gender), value))
        Console.WriteLine($"{value}: Gender.{(Gender)value}");
    else if (Enum.IsDefined(typeof(HunterType), value))
        Console.WriteLine($"{value}: HunterType.{(HunterType)value}");
    else
        Console.WriteLine($"{value}: neither Gender nor HunterType");
}

Console.WriteLine($"initial_pary: {Tables.initial_pary.Length} words, first 0x{Tables.initial_pary[0]:x8}");
for (int i = 0; i < Tables.initial_sbox.Length; i++)
    Console.WriteLine($"initial_sbox[{i}]: {Tables.initial_sbox[i].Length} words, first 0x{Tables.initial_sbox[i][0]:x8}");
