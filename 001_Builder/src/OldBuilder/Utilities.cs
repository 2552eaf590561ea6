/*
 * Decides whether a day has a game from an odd or even days schedule, never past day 32.
 */
using System;
using Builder;

namespace OldBuilder
{
    public static class Utilities
    {
        public static Boolean GameToday(int Day, string GameDay)
        {
            return ((GameDay == "Odd Days") && ((Day % 2) == 1) || ((GameDay == "Even Days") && ((Day % 2) == 0)))
                && !(Day > 32);

        }
    }
}
