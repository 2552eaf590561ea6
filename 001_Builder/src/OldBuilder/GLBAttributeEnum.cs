/*
 * Fourteen attribute codes, numbered 0 to 13, used as keys in the attribute, skill point and
 * training dictionaries.
 */
namespace OldBuilder
{
    public enum GLBAttributeEnum
    {
        Str = 0,
        Blk = 1,
        Spd = 2,
        Tck = 3,
        Agi = 4,
        Thr = 5,
        Jum = 6,
        Cat = 7,
        Sta = 8,
        Car = 9,
        Vis = 10,
        Kck = 11,
        Con = 12,
        Pun = 13
    }

}
