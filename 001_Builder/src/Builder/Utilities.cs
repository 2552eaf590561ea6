/*
 * Shared helpers for the builder: attribute and training-level names as string constants,
 * message-box wrappers, level and season-day arithmetic, and an exception dump to a text file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Builder
{
    public static class AttributeStrings
    {
        public const string AGI = "agility" ;
        public const string BLK = "blocking";
        public const string CON = "confidence";      
        public const string TCK = "tackling";
        public const string SPD = "speed";
        public const string JUM = "jumping";
        public const string PUN = "punting";
        public const string STA = "stamina";
        public const string STR = "strength";
        public const string VIS = "vision";
        public const string CAR = "carrying";
        public const string KCK = "kicking";
        public const string THR = "throwing";
        public const string CAT = "catching";

        
    }

    public static class TrainingLevelStrings
    {
        public const string NORMAL = "Normal";
        public const string INTENSE = "Intense";
    }
    public static class Utility
    {
        /// <summary>
        /// AdditionalMessage is joined directly in front of "Error Message: " with no separator, so
        /// callers must end it with their own spacing.
        /// </summary>
        public static void ShowErrorMesssage(Exception ex, string AdditionalMessage)
        {
            MessageBox.Show(AdditionalMessage + "Error Message: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static void ShowWarningMessage(string Message, string Caption)
        {
            MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowInfoMessage(string Message, string Caption)
        {
            MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Integer division drops the remainder before Truncate runs, so 2500 XP gives 2 whole
        /// levels and returns level 3, while 0 to 999 XP returns level 1.
        /// </summary>
        public static int GetLevel(int CurrentXP)
        {
            double WholeLevels = CurrentXP / 1000;
            return (int)(Math.Truncate(WholeLevels) + 1);
        }

        /// <summary>
        /// GameDay must equal "Odd Days" or "Even Days" exactly, and any other text yields false.
        /// Only days 1 to 32 can have a game, so day 34 is even but still returns false.
        /// </summary>
        public static bool GameToday(int Day, string GameDay)
        {
            if (((GameDay == "Odd Days") && (Day % 2 == 1)) ||
                ((GameDay == "Even Days") && (Day % 2 == 0)))
            {
                if (Day <= 32 && Day > 0) { return true; }

            }
            return false;
        }

        /// <summary>
        /// Both numbers are zero-padded to two digits, so season 3, day 7 becomes "03 - 07".
        /// PlayerBuild uses this string as the key of its PlayerDays dictionary.
        /// </summary>
        public static string GetSeasonDayString(int Season, int Day)
        {
            string season = Season.ToString();
            string day = Day.ToString();
            while (day.Length < 2) { day = "0" + day; }
            while (season.Length < 2) { season = "0" + season; }
             
            return String.Format("{0} - {1}",season,day); 
        }


        /// <summary>
        /// Returns the button the user pressed so the caller can branch on it. The icon is the
        /// exclamation icon whatever buttons are asked for.
        /// </summary>
        public static DialogResult QuestionBox(string Question, MessageBoxButtons messageBoxButtons)
        {
            return MessageBox.Show(Question, "Question", messageBoxButtons, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Each call writes a new file named by a fresh GUID with a .txt extension. The path is
        /// relative, so the file lands in the process's current working directory.
        /// </summary>
        public static void SaveErrorInformation(Exception ex, string Message)
        {
            Guid errorFile = Guid.NewGuid();
            string FileLocation = errorFile.ToString() + ".txt";
            using (TextWriter writer = new StreamWriter(FileLocation))
            {
                writer.WriteLine("Exception: ");
                writer.WriteLine(ex.Message);
                writer.WriteLine("Stack: ");
                writer.WriteLine(ex.StackTrace);
                writer.WriteLine("Source: ");
                writer.WriteLine(ex.Source);
                writer.WriteLine("Message: ");
                writer.WriteLine(Message);

                writer.Close();
            }
        }
    }
}
