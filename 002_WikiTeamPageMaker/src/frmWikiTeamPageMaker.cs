/*
 * Turns HTML page source pasted into textBox1 into wiki markup, or into tab-separated lines, and
 * writes the result to txtbxWikiSource. Each of the three buttons clears the output box and runs
 * one parser over the same pasted text. Parsing is plain string search for marker text with
 * IndexOf and Substring. ParseGames cuts the page into schedule sections and passes each game's
 * slice to GetGameInfo. ParseRoster cuts the page at roster headings and passes each part to
 * GetPlayerData, which reads cell text through GetValue. ParseDepthChart reads script object
 * literals into PlayerDataRec records. The parsers share no state other than the input box, and
 * each call builds its output from scratch.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace WikiTeamPageMaker
{
    public partial class frmWikiTeamPageMaker : Form
    {
        public string m_PlayerScreenHtml;

        /// <summary>
        /// Holds one player's fields while ParseDepthChart reads a single object literal. Level and
        /// Weight stay 0 when their keys are absent. AssPositions stays null until an assigned
        /// position is found, and ParseDepthChart checks for that null before trimming.
        /// </summary>
        private class PlayerDataRec
        {
            public string Name;
            public string Position;
            public int Level;
            public string Height;
            public int Weight;
            public string AssPositions;
            public string Link;
        }

        public frmWikiTeamPageMaker()
        {
            InitializeComponent();
            
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The output box is cleared first, then replaced with the full schedule markup built from
        /// the current contents of textBox1.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            txtbxWikiSource.Clear();
            txtbxWikiSource.Text = ParseGames();
        }

        /// <summary>
        /// Matching is case-insensitive because the whole source is lowercased, so the returned
        /// season text is lowercase too. The search covers the span from "schedule_box" to the next
        /// "input type=", which holds the season option list. The option after "selected" is
        /// preferred; otherwise the first option is used. The result is empty when either marker is
        /// missing.
        /// </summary>
        private string GetSeason()
        {
            string strLowerSource = textBox1.Text.ToLower();
            string rtn = string.Empty;
            int tagStart = strLowerSource.IndexOf("schedule_box");
            if (tagStart >= 0)
            {
                int tagEnd = strLowerSource.IndexOf("input type=", tagStart);
                if (tagEnd >= 0)
                {
                    string sub1 = strLowerSource.Substring(tagStart, tagEnd - tagStart);
                    int selectStart = sub1.IndexOf("selected");
                    if (selectStart >= 0)
                    {
                        // The season number sits between the end of ">season" and the next "<".
                        // For example, "selected>season 12</option>" yields " 12", which is
                        // trimmed to "12".
                        int seasonStart = sub1.IndexOf(">season", selectStart) + ">season".Length;
                        int seasonEnd = sub1.IndexOf("<", seasonStart);
                        rtn = sub1.Substring(seasonStart, seasonEnd - seasonStart).Trim();
                    }
                    else
                    {
                        int seasonStart = sub1.IndexOf(">season") + ">season".Length;
                        int seasonEnd = sub1.IndexOf("<", seasonStart);
                        rtn = sub1.Substring(seasonStart, seasonEnd - seasonStart).Trim();
                    }
                }
            }
            return rtn;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The heading line is appended before the page is checked for a schedule, so the result
        /// always holds at least that heading. After it come the regular-season box, then the
        /// preseason box, then the playoff box, each added only when its section was found.
        /// </summary>
        private string ParseGames()
        {
            string strSource = textBox1.Text;
            int tagStart = strSource.IndexOf("schedule_content");
            int tagStart2 = 0;
            int tagStart3 = 0;
            string reg = string.Empty;
            string preseason = string.Empty;
            string playoff = string.Empty;
            StringBuilder sbRtn = new StringBuilder();

            string strSeason = GetSeason();
            sbRtn.AppendLine(string.Format("== Season {0} Schedule ==", strSeason));
            if (tagStart < 0)
            {
                return sbRtn.ToString();
            }

            // With playoffs there are three sections in page order: regular, playoff, preseason.
            if (strSource.IndexOf("Playoff Games") > 0)
            {
                // "schedule_content" is 16 characters long, so starting the search 20 characters
                // past the current marker skips it and finds the following section.
                tagStart2 = strSource.IndexOf("schedule_content", tagStart + 20);
                tagStart3 = strSource.IndexOf("schedule_content", tagStart2 + 20);
                // Each section runs from its own marker up to the next marker, so the games of one
                // section never spill into the next.
                reg = strSource.Substring(tagStart, tagStart2 - tagStart);
                preseason = strSource.Substring(tagStart3);
                playoff = strSource.Substring(tagStart2, tagStart3 - tagStart2);
            }
            else
            {
                // With a single section, all of it is the regular season.
                tagStart3 = strSource.IndexOf("schedule_content", tagStart + 20);
                reg = tagStart3 > 0 ? strSource.Substring(tagStart, tagStart3 - tagStart) : strSource.Substring(tagStart);
                preseason = tagStart3 > 0 ? strSource.Substring(tagStart3) : string.Empty;
            }

            if (tagStart > 0)
            {
                // "schedule_date_value" is 19 characters long, so adding 19 gives the position
                // just past the marker. When the marker is absent, IndexOf returns -1 and the sum
                // is 18, which the loop test "> 18" treats as done.
                int tagStartPosition = reg.IndexOf("schedule_date_value") + 19;
                int dateNumber = 1;
                string strGameInfo;
                sbRtn.AppendLine("{{Cta_schedule_box");
                sbRtn.AppendLine(string.Format("|title = Regular Season {0}", strSeason));
                sbRtn.AppendLine("|hdrcolor = red");
                sbRtn.AppendLine("|bgcolor1 = white");
                sbRtn.AppendLine("|bgcolor2 = lightblue");
                // Each pass takes the text from just after one date marker up to the next date
                // marker, or to the end of the section for the last game. GetGameInfo therefore
                // sees exactly one date cell and the game that goes with it. For example, a marker
                // at 100 gives a start of 119, and a next marker at 400 gives the slice 119..399.
                while (tagStartPosition > 18)
                {
                    int tagEnd = reg.IndexOf("schedule_date_value", tagStartPosition + 19);
                    if (tagEnd >= 0)
                    {
                        strGameInfo = reg.Substring(tagStartPosition, tagEnd - tagStartPosition);
                    }
                    else
                    {
                        strGameInfo = reg.Substring(tagStartPosition);
                    }
                    sbRtn.AppendLine(GetGameInfo(strGameInfo, dateNumber));
                    // This repeats the search made for tagEnd. When no marker follows, the result
                    // is -1 + 19 = 18, and the loop ends.
                    tagStartPosition = reg.IndexOf("schedule_date_value", tagStartPosition + 19) + 19;
                    // The counter numbers the template parameters date1, opponent1, score1 and so
                    // on, and restarts at 1 for each box.
                    dateNumber++;
                }
                sbRtn.AppendLine("}}");
                sbRtn.AppendLine("<br clear=\"left\" />");
            }

            // The text after the last marker holds the preseason games whether or not playoffs
            // exist.
            if (tagStart3 > 0)
            {
                // The preseason box is written before the playoff box, even though the playoff
                // section comes first in the page.
                sbRtn.AppendLine("{{Cta_schedule_box");
                sbRtn.AppendLine("|title = Preseason & Scrimmage");
                sbRtn.AppendLine("|hdrcolor = red");
                sbRtn.AppendLine("|bgcolor1 = white");
                sbRtn.AppendLine("|bgcolor2 = lightblue");
                int tagStartPosition = preseason.IndexOf("schedule_date_value") + 19;
                int dateNumber = 1;
                string strGameInfo;
                while (tagStartPosition > 18)
                {
                    int tagEnd = preseason.IndexOf("schedule_date_value", tagStartPosition + 19);
                    if (tagEnd >= 0)
                    {
                        strGameInfo = preseason.Substring(tagStartPosition, tagEnd - tagStartPosition);
                    }
                    else
                    {
                        strGameInfo = preseason.Substring(tagStartPosition);
                    }
                    sbRtn.AppendLine(GetGameInfo(strGameInfo, dateNumber));
                    tagStartPosition = preseason.IndexOf("schedule_date_value", tagStartPosition + 19) + 19;
                    dateNumber++;
                }
                sbRtn.AppendLine("}}");
                sbRtn.AppendLine("<br clear=\"left\" />");
            }
                
            if (tagStart2 > 0)
            {
                // The playoff box uses a different template name but the same parameter lines as
                // the schedule boxes.
                sbRtn.AppendLine("{{Cta_playoff_box");
                sbRtn.AppendLine(string.Format("|title = Playoff - Season {0}",strSeason));
                sbRtn.AppendLine("|hdrcolor = red");
                sbRtn.AppendLine("|bgcolor1 = white");
                sbRtn.AppendLine("|bgcolor2 = lightblue");
                int tagStartPosition = playoff.IndexOf("schedule_date_value") + 19;
                int dateNumber = 1;
                string strGameInfo;
                while (tagStartPosition > 18)
                {
                    int tagEnd = playoff.IndexOf("schedule_date_value", tagStartPosition + 19);
                    if (tagEnd >= 0)
                    {
                        strGameInfo = playoff.Substring(tagStartPosition, tagEnd - tagStartPosition);
                    }
                    else
                    {
                        strGameInfo = playoff.Substring(tagStartPosition);
                    }
                    sbRtn.AppendLine(GetGameInfo(strGameInfo, dateNumber));
                    tagStartPosition = playoff.IndexOf("schedule_date_value", tagStartPosition + 19) + 19;
                    dateNumber++;
                }
                sbRtn.AppendLine("}}");
                sbRtn.AppendLine("<br clear=\"left\" />");
            }
            return sbRtn.ToString();
        }

        /// <summary>
        /// The slice starts just past "schedule_date_value", so the "&gt;" that closes the date tag
        /// is searched for only in the first 3 characters and the "&lt;" only in the first 15. The
        /// date is the text between them. The first team link then gives the opponent's id and
        /// name. The game is treated as unplayed if "matchup" appears anywhere in the slice,
        /// ignoring case. Exactly three parameter lines are returned.
        /// </summary>
        private string GetGameInfo(string GamesSource, int DateNumber)
        {
            StringBuilder rtnStr = new StringBuilder();
            int TagStart = GamesSource.IndexOf(">",0,3);
            int TagEnd = GamesSource.IndexOf("<",0,15);
            rtnStr.AppendLine(string.Format("|date{0} = {1}",DateNumber,GamesSource.Substring(TagStart+1,TagEnd-(TagStart+1))));
            // 22 is the length of "/game/team.pl?team_id=", so the position lands on the first
            // character of the id.
            int nTagPosition = GamesSource.IndexOf("/game/team.pl?team_id=", TagEnd) + 22;
            TagStart = GamesSource.IndexOf(">",nTagPosition);
            // The id runs up to the ">" that closes the anchor and includes its closing quote,
            // which is then stripped. For example, team_id=123"> gives 123.
            string strTeamId = GamesSource.Substring(nTagPosition,TagStart - nTagPosition).Replace("\"",string.Empty);
            string strTeamURL = string.Format("http://goallineblitz.com/game/team.pl?team_id={0}", strTeamId);
            TagEnd = GamesSource.IndexOf("<", TagStart);
            // The opponent becomes a wiki external link, with the anchor text of the team link as
            // its label.
            rtnStr.AppendLine(string.Format("|opponent{0} = [{1} {2}]", DateNumber, strTeamURL, GamesSource.Substring(TagStart + 1,TagEnd - (TagStart+1))));
            string scoreStr;
            if(GamesSource.ToLower().IndexOf("matchup") >= 0)
            {
                // 23 is the length of "/game/compare_teams.pl?". Everything after the "?" up to
                // ">" is kept as the query string, with its quotes stripped.
                nTagPosition = GamesSource.IndexOf("/game/compare_teams.pl?", TagEnd) + 23;
                TagStart = GamesSource.IndexOf(">", nTagPosition);
                string compareId = GamesSource.Substring(nTagPosition, TagStart - nTagPosition).Replace("\"", string.Empty);
                scoreStr = string.Format("[http://goallineblitz.com/game/compare_teams.pl?{0} Matchup]",compareId);
            }
            else
            {
                // 22 is the length of "/game/game.pl?game_id=". The anchor text of the game link
                // is the score, and it becomes the label of the link.
                nTagPosition = GamesSource.IndexOf("/game/game.pl?game_id=", TagEnd) + 22;
                TagStart = GamesSource.IndexOf(">", nTagPosition);
                string gameID = GamesSource.Substring(nTagPosition, TagStart - nTagPosition).Replace("\"", string.Empty);
                TagEnd = GamesSource.IndexOf("<", TagStart);
                string score = GamesSource.Substring(TagStart + 1, TagEnd - (TagStart + 1));
                scoreStr = string.Format("[http://goallineblitz.com/game/game.pl?game_id={0} {1}]",gameID,score);
            }
            rtnStr.AppendLine(string.Format("|score{0} = {1}", DateNumber, scoreStr));

            return rtnStr.ToString();
        }

        /// <summary>
        /// The output box is replaced with roster tables built from the current contents of
        /// textBox1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            txtbxWikiSource.Clear();
            txtbxWikiSource.Text = ParseRoster();
        }

        /// <summary>
        /// The three headings are found in a lowercased copy, and those indexes are used to slice
        /// the original text. The code expects the headings in the order offense, defense, kicker,
        /// and gives each part to GetPlayerData. If any heading is missing, the result is an empty
        /// string.
        /// </summary>
        private string ParseRoster()
        {
            string strSource = textBox1.Text;
            string strLowerSource = strSource.ToLower();
             StringBuilder sbRtn = new StringBuilder();
             int tagStart = strLowerSource.IndexOf("offense roster");
             int tagStartNext = strLowerSource.IndexOf("defense roster");
             int tagStartNext2 = strLowerSource.IndexOf("kicker roster");
             if (tagStart >= 0 && tagStartNext >= 0 && tagStartNext2 >= 0)
             {
                 string wrkstr1 = strSource.Substring(tagStart, tagStartNext - tagStart);
                 string wrkstr2 = strSource.Substring(tagStartNext, tagStartNext2 - tagStartNext);
                 string wrkstr3 = strSource.Substring(tagStartNext2);
                 sbRtn.AppendLine("== Roster ==");
                 sbRtn.AppendLine();
                 sbRtn.AppendLine();
                 sbRtn.AppendLine("'''Offense'''");
                 sbRtn.AppendLine(GetPlayerData(wrkstr1));
                 sbRtn.AppendLine();
                 sbRtn.AppendLine("'''Defense'''");
                 sbRtn.AppendLine(GetPlayerData(wrkstr2));
                 sbRtn.AppendLine();
                 sbRtn.AppendLine("'''Kicking/Punting'''");
                 sbRtn.AppendLine(GetPlayerData(wrkstr3));
             }
             
            return sbRtn.ToString();
        }

        /// <summary>
        /// The part is split into table rows on "&lt;tr class=". Each row is then split on
        /// "\"player_", so every piece begins with a property name followed by "\"&gt;". Every cell
        /// is written in the order its property appears in the row, not in the order of the header
        /// columns.
        /// </summary>
        private string GetPlayerData(string RosterString)
        {
            string[] tabs1 = { "<tr class=" };
            string[] tabs2 = { "\"player_" };
            string[] RosData;
            RosData = RosterString.Split(tabs1, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder sbRtn = new StringBuilder();
            string positionType = string.Empty;
            sbRtn.AppendLine("{| class=\"wikitable\" style=\"text-align:center\" align=center");
            sbRtn.AppendLine("| bgcolor=darkgreen | <font color=white>Name/Link</font> ");
            sbRtn.AppendLine("| bgcolor=darkgreen | <font color=white>Height</font> ");
            sbRtn.AppendLine("| bgcolor=darkgreen | <font color=white>Weight</font> ");
            sbRtn.AppendLine("| bgcolor=darkgreen | <font color=white>Level</font> ");
            sbRtn.AppendLine("| bgcolor=darkgreen | <font color=white>Salary</font> ");
            sbRtn.AppendLine("| bgcolor=darkgreen | <font color=white>Contract</font> ");
            // The loop starts at index 2, so the first two pieces of the split are not treated as
            // player rows.
            for (int ros1 = 2; ros1 < RosData.Length; ros1++)
            {
                string thisRow = RosData[ros1];
                string[] wrkArray1 = thisRow.Split(tabs2, StringSplitOptions.RemoveEmptyEntries);
                bool bolPosition = false;
                foreach (string wrkStr1 in wrkArray1)
                {
                    int endprop = wrkStr1.IndexOf(">");
                    // The property name is the text before the first ">", with quotes removed. For
                    // example, position"> gives "position".
                    string propName = wrkStr1.Substring(0, endprop).Replace("\"", string.Empty);
                    switch (propName)
                    {
                        case "position":
                            int iData = wrkStr1.IndexOf("div class=");
                            string strTemp = GetValue(wrkStr1.Substring(iData));
                            // A group header spanning all six columns is emitted only when the
                            // position changes from the previous row's. Rows are therefore
                            // expected to come grouped by position.
                            if (strTemp != positionType)
                            {
                                positionType = strTemp;
                                sbRtn.AppendLine("|- ");
                                sbRtn.AppendLine(string.Format("| colspan=\"6\" align=\"left\" bgcolor=lightgreen | '''{0}'''", positionType));
                            }
                            bolPosition = true;
                            break;
                        default:
                            break;
                    }
                    // Only the position cell matters in this first pass, so the scan stops once
                    // that cell has been handled.
                    if (bolPosition)
                        break;
                }
                sbRtn.AppendLine("|- ");
                foreach (string wrkStr1 in wrkArray1)
                {
                    int endprop = wrkStr1.IndexOf(">");
                    string propName = wrkStr1.Substring(0, endprop).Replace("\"", string.Empty);
                    switch (propName)
                    {
                        case "name":
                            // The player id runs from the end of the link prefix to the ">" that
                            // closes the anchor. The name is the anchor text between that ">" and
                            // the next "<".
                            int iData = wrkStr1.IndexOf("/game/player.pl?player_id=") + "/game/player.pl?player_id=".Length;
                            int iData2 = wrkStr1.IndexOf(">",iData);
                            string player_id = wrkStr1.Substring(iData, iData2 - iData).Replace("\"", string.Empty);
                            int iData3 = iData2 + 1;
                            int iData4 = wrkStr1.IndexOf("<",iData3);
                            string plName = wrkStr1.Substring(iData3, iData4 - iData3);
                            // The cell is written as a left-aligned wiki external link, with the
                            // player's name as its label.
                            sbRtn.AppendLine(string.Format("| align=\"left\" | [{0}{1}{2} {3}]", "http://goallineblitz.com", "/game/player.pl?player_id=",player_id,plName));
                            break;
                        case "height":
                            sbRtn.AppendLine(string.Format("| {0}", GetValue(wrkStr1)));
                            break;
                        case "weight":
                            sbRtn.AppendLine(string.Format("| {0}", GetValue(wrkStr1)));
                            break;
                        case "level":
                            sbRtn.AppendLine(string.Format("| {0}", GetValue(wrkStr1)));
                            break;
                        case "salary":
                            sbRtn.AppendLine(string.Format("| {0}", GetValue(wrkStr1)));
                            break;
                        case "contract":
                            sbRtn.AppendLine(string.Format("| {0}", GetValue(wrkStr1)));
                            break;
                        default:
                            break;
                    }
                }
                // A blank line follows each row's cells.
                sbRtn.AppendLine();
            }
            sbRtn.AppendLine("|}");

            return sbRtn.ToString();
        }

        /// <summary>
        /// Returns the text between the first "&gt;" and the first "&lt;". For example,
        /// level"&gt;25&lt;/td&gt; gives "25". When there is no "&lt;", or it sits at position 0,
        /// "Not Found" is returned instead.
        /// </summary>
        private string GetValue(string Data)
        {
            int iEnd = Data.IndexOf("<");
            int iStart = Data.IndexOf(">") + 1;
            if (iEnd >= 1)
            {
                return Data.Substring(iStart, iEnd - iStart);
            }
            return "Not Found";
        }

        /// <summary>
        /// Reads each "roster.push" object literal from a lowercased copy of the source, so names
        /// come out lowercase. Each object spans from the "{" to the first "}" after the marker and
        /// is split on commas into key:value pairs. The first pair's key keeps the opening brace,
        /// which is why the case reads "{id". One tab-separated line is written per player: a
        /// spreadsheet HYPERLINK formula, position/level/assigned positions, and height/weight.
        /// </summary>
        private string ParseDepthChart()
        {
            string strSource = textBox1.Text;
            string strLowerSource = strSource.ToLower();
            string[] Separators = { "," };
            string[] SeparatorsA = { ":", "\r", "\n", "\t" };
            string[] SeparatorsP = { ":","[","]",",","'", "\r", "\n", "\t" };
            string[] Data;
            int tagStart = strLowerSource.IndexOf("roster.push");
            int itagStart = tagStart >= 0 ? strLowerSource.IndexOf("{",tagStart) : -1;
            int itagEnd = tagStart >= 0 ? strLowerSource.IndexOf("}", tagStart) : -1;
            StringBuilder sbRtn = new StringBuilder();
            while (itagStart >= 0 && itagEnd >= 0 && tagStart >= 0)
            {
                string playerData = strLowerSource.Substring(itagStart, itagEnd - itagStart);
                Data = playerData.Split(Separators, StringSplitOptions.RemoveEmptyEntries);
                PlayerDataRec CurrentPlayer = new PlayerDataRec();
                try
                {
                    foreach (string strData in Data)
                    {
                        string[] dataParts = strData.Split(SeparatorsA, StringSplitOptions.RemoveEmptyEntries);
                        string strKey = dataParts[0].Trim();
                        switch (strKey)   //name position level height weight [list]assigned_positions
                        {
                            case "{id":
                                CurrentPlayer.Link = string.Format("http://goallineblitz.com/game/player.pl?player_id={0}", dataParts[1].Replace("'", string.Empty).Trim());
                                break;
                            case "position":
                                CurrentPlayer.Position = dataParts[1].Replace("'", string.Empty).Trim();
                                break;
                            case "level":
                                // A failed parse here is caught below. Fields already read are
                                // kept, and the player's line is still written.
                                CurrentPlayer.Level = Int32.Parse(dataParts[1].Trim());
                                break;
                            case "height":
                                // The escaped foot and inch marks become words, then the leftover
                                // single quotes are removed. For example, '6\'2\"' gives "6 ft 2
                                // in".
                                CurrentPlayer.Height = dataParts[1].Replace(@"\'", " ft ").Replace("\\\"", " in ").Replace("'", string.Empty).Trim();
                                break;
                            case "weight":
                                CurrentPlayer.Weight = Int32.Parse(dataParts[1].Trim());
                                break;
                            case "name":
                                // Double quotes are removed first, and only then are the &quot;
                                // and &#39; entities decoded, so quotes that were encoded as
                                // entities survive.
                                CurrentPlayer.Name = dataParts[1].Replace("\"", string.Empty).Trim().Replace("&quot;","\"").Replace("&#39;","'");
                                break;
                            default:
                                break;
                        }
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show("Error processing a player: " + ex.Message);
                }
                // A second split on brackets, quotes and colons breaks the list into single
                // tokens. Every non-blank token after the "assigned_positions" key is collected,
                // so the list is expected to come last in the object.
                Data = playerData.Split(SeparatorsP, StringSplitOptions.RemoveEmptyEntries);
                bool bAssignedPos = false;
                foreach (string strData in Data)
                {
                    if (strData.Trim() == "assigned_positions")
                    {
                        bAssignedPos = true;
                        continue;
                    }
                    if (bAssignedPos && strData.Trim() != string.Empty)
                    {
                        CurrentPlayer.AssPositions = CurrentPlayer.AssPositions + strData + ",";
                    }
                }
                if (CurrentPlayer.AssPositions != null)
                {
                    char[] chars = { ',' };
                    // Only the comma appended after the last position is trimmed.
                    CurrentPlayer.AssPositions = CurrentPlayer.AssPositions.TrimEnd(chars);
                }
                
                // Double quotes inside the name are doubled, as spreadsheet formula strings
                // require. A null name becomes empty.
                sbRtn.Append(string.Format("=HYPERLINK(\"{0}\",\"{1}\")", CurrentPlayer.Link, (CurrentPlayer.Name ?? string.Empty).Replace("\"", "\"\"")));
                sbRtn.Append("\t");
                sbRtn.Append(CurrentPlayer.Position);
                sbRtn.Append("/");
                sbRtn.Append(CurrentPlayer.Level.ToString());
                sbRtn.Append("/");
                sbRtn.Append(CurrentPlayer.AssPositions);
                sbRtn.Append("\t");
                sbRtn.Append(CurrentPlayer.Height);
                sbRtn.Append("/");


                sbRtn.AppendLine(CurrentPlayer.Weight.ToString() + " lbs ");
                // The next search starts after the current object. When no marker remains,
                // tagStart becomes -1 and the loop ends, even though itagStart and itagEnd keep
                // their old values.
                tagStart = strLowerSource.IndexOf("roster.push", itagEnd);
                if (tagStart >= 0)
                {
                    itagStart = strLowerSource.IndexOf("{", tagStart);
                    itagEnd = strLowerSource.IndexOf("}", tagStart);
                }
            }
            return sbRtn.ToString();
        }

        /// <summary>
        /// The output box is replaced with the tab-separated player lines built from the current
        /// contents of textBox1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            txtbxWikiSource.Clear();
            txtbxWikiSource.Text = ParseDepthChart();
        }
    }

}
