/*
 * Builds training sessions, each recording a training point cost and a percent gain per attribute,
 * with percents looked up in a table loaded from an XML file when the factory is constructed. The
 * table maps a rounded attribute value to a percent and defaults to 4 for values it lacks. Intense
 * sessions train two attributes at 125% of that figure for 5 points. Normal sessions train one
 * attribute for 2 points, with a 7.5% boost when there is no secondary activity.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace OldBuilder
{
    public class TrainingSession
    {
        public int TPCost;
        public Dictionary<GLBAttributeEnum, int> TrainedAttribute = new Dictionary<GLBAttributeEnum, int>();
    }

    public class TrainingSessionFactory
    {
        private Dictionary<int, int> TrainingPercents = new Dictionary<int, int>();

        public TrainingSessionFactory()
        {
            XmlDocument xd = new XmlDocument();
            xd.XmlResolver = null;
            // The relative path resolves against the process's current directory, and with
            // XmlResolver null no external resources such as DTDs are fetched.
            xd.Load(@"trnamts.xml");
            int Attr;
            int Pct;

            // Only children of the document's top-level nodes that are named level, in any letter
            // case, are read, and each of these holds attr and pct children.
            foreach (XmlNode xn in xd)
            {
                foreach (XmlNode xn2 in xn.ChildNodes)
                {
                    if (xn2.Name.ToLower() == "level")
                    {
                        Attr = 0;
                        Pct = 0;
                        foreach (XmlNode xdn in xn2.ChildNodes)
                        {
                            if (xdn.Name.ToLower() == "attr")
                            {
                                try
                                {
                                    Attr = int.Parse(xdn.InnerText);
                                }
                                catch
                                {
                                    // An unparsable attr becomes -1, so the entry is skipped
                                    // below.
                                    Attr = -1;
                                }
                            }
                            else if (xdn.Name.ToLower() == "pct")
                            {
                                try
                                {
                                    Pct = int.Parse(xdn.InnerText);
                                }
                                catch
                                {
                                    // An unparsable pct falls back to 5, while a missing one stays
                                    // 0.
                                    Pct = 5;
                                }
                            }

                        }  // end foreach (XmlNode xdn in xn2.ChildNodes)

                        // Entries whose attr is 0, missing or unparsable are dropped, and a
                        // repeated attr makes Add throw ArgumentException.
                        if (Attr > 0)
                        {
                            TrainingPercents.Add(Attr, Pct);
                        }

                    }  // end if level

                }   // end foreach (XmlNode xn2 in xn.ChildNodes)

            }  // end foreach (XmlNode xn in xd)
        }

        public TrainingSession DoIntense(GLBAttributeEnum attribute1, float attr1Level, GLBAttributeEnum attribute2, float attr2Level)
        {
            TrainingSession ts = new TrainingSession();
            // Math.Round rounds halves to even, so a percent of 6 gives 7.5 and becomes 8, while
            // 10 gives 12.5 and becomes 12. Passing the same attribute twice makes the second Add
            // throw.
            ts.TrainedAttribute.Add(attribute1, (int)Math.Round(this.GetTrainingPctByAttrValue(attr1Level) * 1.25));
            ts.TrainedAttribute.Add(attribute2, (int)Math.Round(this.GetTrainingPctByAttrValue(attr2Level) * 1.25));
            ts.TPCost = 5;
            return ts;
        }

        public TrainingSession DoNormal(GLBAttributeEnum attribute, float attrLevel, bool NoSecondaryActivity)
        {
            TrainingSession ts = new TrainingSession();
            ts.TPCost = 2;
            if (NoSecondaryActivity)
            {
                // For example, a percent of 10 gives 10.75, which is stored as 11.
                ts.TrainedAttribute.Add(attribute, (int)Math.Round(this.GetTrainingPctByAttrValue(attrLevel) * 1.075));
            }
            else
            {
                ts.TrainedAttribute.Add(attribute, this.GetTrainingPctByAttrValue(attrLevel));
            }
            return ts;
        }

        private int GetTrainingPctByAttrValue(float attributeValue)
        {
            // Rounds to the nearest whole value with halves going to even, so 52.5 looks up 52 and
            // 53.5 looks up 54.
            int effLevel = (int)Math.Round(attributeValue);
            if (this.TrainingPercents.ContainsKey(effLevel))
            {
                return this.TrainingPercents[effLevel];
            }
            else
            {
                return 4;
            }
        }
    }
}
