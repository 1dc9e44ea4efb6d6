/*
 * Builds the description of one fixed-position record format by filling a layout object that the
 * caller passes in. Execute first tags the layout with the MHRS_ChangeStatus submission type, a
 * range covering only 2015, and a non-XML flag. It then appends 297 field entries in column order.
 * Each entry carries a code (given twice), a label, a constant 0, what reads as a start column and
 * a width, and a running ordinal from 1 to 297. Read that way, the columns chain without gaps from
 * column 1 to column 825, and the class keeps no state of its own.
 */
using System;
using System.Linq;

namespace DBConversion
{
    /// <summary>
    /// Static and field-free, so the only effect of running it is on the IModuleLayout handed to
    /// Execute. Two calls on two different layouts do not interact through this class.
    /// </summary>
    public static class MHRS_Layout_ChangeStatus_2015
    {
        #region Public Methods
        /// <summary>
        /// The layout must not be null: the first property assignment would throw
        /// NullReferenceException before any entry is added. Entries are added in ascending start
        /// column and ordinal. Inserting or widening a field therefore means shifting the start of
        /// every later entry and renumbering every later ordinal. If that is not done, two fields
        /// would overlap or leave a gap.
        /// </summary>
        public static void Execute(IModuleLayout layout)
        {
            // Ties this layout to one submission type value. Code that picks a layout by
            // submission type can only match it through this property.
            layout.AppID = SubmissionType.MHRS_ChangeStatus;
            // StartYear and EndYear are both 2015, so the year range is a single year rather than
            // an open span. A layout for another year needs its own bounds, not a change here.
            layout.StartYear = 2015;
            layout.EndYear = 2015;
            // Marks the format as not XML, which fits the positional start and width pairs used by
            // every entry below.
            layout.IsXML = false;

            // In every entry the first two arguments are the same code, and the fourth is 0. The
            // fifth argument plus the sixth always gives the next entry's fifth argument. Here Z1
            // takes columns 1–2, so X1 starts at 1 + 2 = 3. X1 is ten wide, covering 3–12, so X2
            // starts at 13.
            layout.Add(new RecordLayout("Z1", "Z1", "Record type", 0, 1, 2, 1));
            layout.Add(new RecordLayout("X1", "X1", "Record ID", 0, 3, 10, 2));
            layout.Add(new RecordLayout("X2", "X2", "Submission Type", 0, 13, 1, 3));
            // X30 and AA3 are both twelve wide. X30 covers 14–25 and AA3 covers 26–37, which puts
            // AA5 at 38 and makes it two wide, through 39.
            layout.Add(new RecordLayout("X30", "X30", "Chart Number", 0, 14, 12, 4));
            layout.Add(new RecordLayout("AA3", "AA3", "Case Record Number", 0, 26, 12, 5));
            layout.Add(new RecordLayout("AA5", "AA5", "Unit Identifier", 0, 38, 2, 6));
            // A1 is the first eight-wide field, covering 40–47. That is why A2 starts at 48 rather
            // than 41.
            layout.Add(new RecordLayout("A1", "A1", "Assessment Reference Date", 0, 40, 8, 7));
            layout.Add(new RecordLayout("A2", "A2", "Reason for Assessment", 0, 48, 1, 8));
            layout.Add(new RecordLayout("A3b", "A3b", "Status at Time of Assessment", 0, 49, 1, 9));
            // X9b is two wide (50–51) in the middle of the one-wide A fields, so A4a starts at 52.
            // Narrowing X9b would shift everything from A4a onward.
            layout.Add(new RecordLayout("X9b", "X9b", "Forensic Status at Assessment", 0, 50, 2, 10));
            layout.Add(new RecordLayout("A4a", "A4a", "Capacity/Competency - Consent to Treatment", 0, 52, 1, 11));
            layout.Add(new RecordLayout("A4b", "A4b", "Capacity/Competency - Manage", 0, 53, 1, 12));
            layout.Add(new RecordLayout("A4c", "A4c", "Capacity/Competency - Clinical Record", 0, 54, 1, 13));
            layout.Add(new RecordLayout("A4d", "A4d", "Capacity/Competency - Legal Guardian/Substitute Decision-Maker", 0, 55, 1, 14));
            layout.Add(new RecordLayout("A5a", "A5a", "Police Intervention for Violent behaviour", 0, 56, 1, 15));
            layout.Add(new RecordLayout("A5b", "A5b", "Police Intervention for non-violent behaviour", 0, 57, 1, 16));
            // The 33 one-wide B1 entries, lettered a through z and then aa through gg, fill
            // columns 58–90 with ordinals 17–49. Each column is one past the last, and each
            // ordinal rises by one with each column.
            layout.Add(new RecordLayout("B1a", "B1a", "Facial Expression", 0, 58, 1, 17));
            layout.Add(new RecordLayout("B1b", "B1b", "Tearfulness", 0, 59, 1, 18));
            layout.Add(new RecordLayout("B1c", "B1c", "Decreased Energy", 0, 60, 1, 19));
            layout.Add(new RecordLayout("B1d", "B1d", "Made Negative Statements", 0, 61, 1, 20));
            layout.Add(new RecordLayout("B1e", "B1e", "Self-Deprecation", 0, 62, 1, 21));
            layout.Add(new RecordLayout("B1f", "B1f", "Guilt/Shame", 0, 63, 1, 22));
            layout.Add(new RecordLayout("B1g", "B1g", "Hopelessness", 0, 64, 1, 23));
            layout.Add(new RecordLayout("B1h", "B1h", "Inflated Self-worth", 0, 65, 1, 24));
            layout.Add(new RecordLayout("B1i", "B1i", "Hyper-Arousal", 0, 66, 1, 25));
            layout.Add(new RecordLayout("B1j", "B1j", "Irritability", 0, 67, 1, 26));
            layout.Add(new RecordLayout("B1k", "B1k", "Increased Sociability or Hypersexuality", 0, 68, 1, 27));
            layout.Add(new RecordLayout("B1l", "B1l", "Pressured Speech/Racing Thoughts", 0, 69, 1, 28));
            layout.Add(new RecordLayout("B1m", "B1m", "Labile Affect", 0, 70, 1, 29));
            layout.Add(new RecordLayout("B1n", "B1n", "Flat or Blunted Affect", 0, 71, 1, 30));
            layout.Add(new RecordLayout("B1o", "B1o", "Anxious Complaints", 0, 72, 1, 31));
            layout.Add(new RecordLayout("B1p", "B1p", "Fears/Phobias", 0, 73, 1, 32));
            layout.Add(new RecordLayout("B1q", "B1q", "Obsessive Thoughts", 0, 74, 1, 33));
            layout.Add(new RecordLayout("B1r", "B1r", "Compulsive Behaviour", 0, 75, 1, 34));
            layout.Add(new RecordLayout("B1s", "B1s", "Intrusive Thoughts/Flashbacks", 0, 76, 1, 35));
            layout.Add(new RecordLayout("B1t", "B1t", "Episodes of Panic", 0, 77, 1, 36));
            layout.Add(new RecordLayout("B1u", "B1u", "Hallucinations", 0, 78, 1, 37));
            layout.Add(new RecordLayout("B1v", "B1v", "Command Hallucinations", 0, 79, 1, 38));
            layout.Add(new RecordLayout("B1w", "B1w", "Delusions", 0, 80, 1, 39));
            layout.Add(new RecordLayout("B1x", "B1x", "Abnormal Thought Process/Form", 0, 81, 1, 40));
            layout.Add(new RecordLayout("B1y", "B1y", "Anhedonia", 0, 82, 1, 41));
            layout.Add(new RecordLayout("B1z", "B1z", "Loss of Interest", 0, 83, 1, 42));
            layout.Add(new RecordLayout("B1aa", "B1aa", "Lack of Motivation", 0, 84, 1, 43));
            layout.Add(new RecordLayout("B1bb", "B1bb", "Reduced Interaction", 0, 85, 1, 44));
            layout.Add(new RecordLayout("B1cc", "B1cc", "Health Complaints", 0, 86, 1, 45));
            layout.Add(new RecordLayout("B1dd", "B1dd", "Anger", 0, 87, 1, 46));
            layout.Add(new RecordLayout("B1ee", "B1ee", "Unusual or Abnormal Physical Movements", 0, 88, 1, 47));
            layout.Add(new RecordLayout("B1ff", "B1ff", "Hygiene", 0, 89, 1, 48));
            layout.Add(new RecordLayout("B1gg", "B1gg", "Sleep Problems", 0, 90, 1, 49));
            // B2 closes the B section at column 91, ordinal 50.
            layout.Add(new RecordLayout("B2", "B2", "Insight into Mental Health", 0, 91, 1, 50));
            // The C entries are all one wide and run through columns 92–105, ordinals 51–64. C2a
            // through C2f sit at 93–98.
            layout.Add(new RecordLayout("C1", "C1", "Alcohol", 0, 92, 1, 51));
            layout.Add(new RecordLayout("C2a", "C2a", "Substance Use - Inhalants", 0, 93, 1, 52));
            layout.Add(new RecordLayout("C2b", "C2b", "Substance Use - Hallucinogens", 0, 94, 1, 53));
            layout.Add(new RecordLayout("C2c", "C2c", "Substance Use - Cocaine and Crack", 0, 95, 1, 54));
            layout.Add(new RecordLayout("C2d", "C2d", "Substance Use - Stimulants", 0, 96, 1, 55));
            layout.Add(new RecordLayout("C2e", "C2e", "Substance Use - Opiates", 0, 97, 1, 56));
            layout.Add(new RecordLayout("C2f", "C2f", "Substance Use - Cannabis", 0, 98, 1, 57));
            layout.Add(new RecordLayout("C3", "C3", "Withdrawal Symptoms", 0, 99, 1, 58));
            layout.Add(new RecordLayout("C4a", "C4a", "Patterns of Drinking or Other Substance Use - Concerns", 0, 100, 1, 59));
            layout.Add(new RecordLayout("C4b", "C4b", "Patterns of Drinking or Other Substance Use - Criticism from Others", 0, 101, 1, 60));
            layout.Add(new RecordLayout("C4c", "C4c", "Patterns of Drinking or Other Substance Use - Feelings of Guilt", 0, 102, 1, 61));
            layout.Add(new RecordLayout("C4d", "C4d", "Patterns of Drinking or Other Substance Use - Nerves", 0, 103, 1, 62));
            layout.Add(new RecordLayout("C5", "C5", "Smoking", 0, 104, 1, 63));
            layout.Add(new RecordLayout("C6", "C6", "Gambling", 0, 105, 1, 64));
            // The D entries fill columns 106–114. D1da and D1db are separate one-column fields at
            // 109 and 110, despite their longer codes.
            layout.Add(new RecordLayout("D1a", "D1a", "Most recent self-injurious attempt", 0, 106, 1, 65));
            layout.Add(new RecordLayout("D1b", "D1b", "Intent of Any Self-injurious Attempt Was to Kill him/herself", 0, 107, 1, 66));
            layout.Add(new RecordLayout("D1c", "D1c", "Considered performing a self-injurious act", 0, 108, 1, 67));
            layout.Add(new RecordLayout("D1da", "D1da", "Family, caregiver, friend or staff expresses concern that person is at risk for self-injury", 0, 109, 1, 68));
            layout.Add(new RecordLayout("D1db", "D1db", "Suicide plan - In last 30 days, formulated a scheme to end own life", 0, 110, 1, 69));
            layout.Add(new RecordLayout("D2a", "D2a", "Violence to others", 0, 111, 1, 70));
            layout.Add(new RecordLayout("D2b", "D2b", "Intimidation of others or threatened violence", 0, 112, 1, 71));
            layout.Add(new RecordLayout("D2c", "D2c", "Violent ideation", 0, 113, 1, 72));
            layout.Add(new RecordLayout("D3", "D3", "History of sexual violence or assault as perpetrator", 0, 114, 1, 73));
            // The E entries take columns 115–122. E1a through E1g are at 115–121, and E2 is at
            // 122.
            layout.Add(new RecordLayout("E1a", "E1a", "Behaviour Symptoms - Wandering", 0, 115, 1, 74));
            layout.Add(new RecordLayout("E1b", "E1b", "Behaviour Symptoms - Verbal Abuse", 0, 116, 1, 75));
            layout.Add(new RecordLayout("E1c", "E1c", "Behaviour Symptoms - Physical Abuse", 0, 117, 1, 76));
            layout.Add(new RecordLayout("E1d", "E1d", "Behaviour Symptoms - Socially Inappropriate/disruptive", 0, 118, 1, 77));
            layout.Add(new RecordLayout("E1e", "E1e", "Behaviour Symptoms - Inappropriate Public Sexual Behaviour", 0, 119, 1, 78));
            layout.Add(new RecordLayout("E1f", "E1f", "Behaviour Symptoms - Resists Care", 0, 120, 1, 79));
            layout.Add(new RecordLayout("E1g", "E1g", "Behaviour Symptoms - Elopement attempts/threats", 0, 121, 1, 80));
            layout.Add(new RecordLayout("E2", "E2", "Extreme Behaviour Disturbance", 0, 122, 1, 81));
            // F1a through F4 take columns 123–132, ordinals 82–91, with no field wider than one
            // column.
            layout.Add(new RecordLayout("F1a", "F1a", "Memory/Recall - Short-Term", 0, 123, 1, 82));
            layout.Add(new RecordLayout("F1b", "F1b", "Memory/Recall - Procedural", 0, 124, 1, 83));
            layout.Add(new RecordLayout("F2", "F2", "Cognitive Skills for Daily Decision-Making", 0, 125, 1, 84));
            layout.Add(new RecordLayout("F3a", "F3a", "Indicators - Easily Distracted", 0, 126, 1, 85));
            layout.Add(new RecordLayout("F3b", "F3b", "Indicators - Altered Perception", 0, 127, 1, 86));
            layout.Add(new RecordLayout("F3c", "F3c", "Indicators - Disorganized Speech", 0, 128, 1, 87));
            layout.Add(new RecordLayout("F3d", "F3d", "Indicators - Restlessness", 0, 129, 1, 88));
            layout.Add(new RecordLayout("F3e", "F3e", "Indicators - Lethargy", 0, 130, 1, 89));
            layout.Add(new RecordLayout("F3f", "F3f", "Indicators - Mental Function Varies Over the Day", 0, 131, 1, 90));
            layout.Add(new RecordLayout("F4", "F4", "Cognitive Decline", 0, 132, 1, 91));
            // G1a through G4 run through columns 133–144. The ADL and IADL groups are ordinary
            // one-wide entries with no separator between them.
            layout.Add(new RecordLayout("G1a", "G1a", "ADL - Hygiene", 0, 133, 1, 92));
            layout.Add(new RecordLayout("G1b", "G1b", "ADL - Walking", 0, 134, 1, 93));
            layout.Add(new RecordLayout("G1c", "G1c", "ADL - Wheeling", 0, 135, 1, 94));
            layout.Add(new RecordLayout("G1d", "G1d", "ADL - Toilet Use", 0, 136, 1, 95));
            layout.Add(new RecordLayout("G1e", "G1e", "ADL - Eating", 0, 137, 1, 96));
            layout.Add(new RecordLayout("G2a", "G2a", "IADL - Meal Prep", 0, 138, 1, 97));
            layout.Add(new RecordLayout("G2b", "G2b", "IADL - Managing Meds", 0, 139, 1, 98));
            layout.Add(new RecordLayout("G2c", "G2c", "IADL - Transportation", 0, 140, 1, 99));
            layout.Add(new RecordLayout("G2d", "G2d", "IADL - Managing Finances", 0, 141, 1, 100));
            layout.Add(new RecordLayout("G2e", "G2e", "IADL - Phone Use", 0, 142, 1, 101));
            layout.Add(new RecordLayout("G3", "G3", "Stamina", 0, 143, 1, 102));
            layout.Add(new RecordLayout("G4", "G4", "ADL Decline", 0, 144, 1, 103));
            // H1 through H3 are at columns 145–147.
            layout.Add(new RecordLayout("H1", "H1", "Hearing", 0, 145, 1, 104));
            layout.Add(new RecordLayout("H2", "H2", "Vision", 0, 146, 1, 105));
            layout.Add(new RecordLayout("H3", "H3", "Making Self Understood", 0, 147, 1, 106));
            // The seventeen I1 entries, a through q, fill columns 148–164 (164 − 148 + 1 = 17),
            // ordinals 107–123.
            layout.Add(new RecordLayout("I1a", "I1a", "Headache", 0, 148, 1, 107));
            layout.Add(new RecordLayout("I1b", "I1b", "Dizziness/Vertigo", 0, 149, 1, 108));
            layout.Add(new RecordLayout("I1c", "I1c", "Shortness of Breath", 0, 150, 1, 109));
            layout.Add(new RecordLayout("I1d", "I1d", "Chest Pain/Pressure", 0, 151, 1, 110));
            layout.Add(new RecordLayout("I1e", "I1e", "Blurred Vision", 0, 152, 1, 111));
            layout.Add(new RecordLayout("I1f", "I1f", "Dry Mouth", 0, 153, 1, 112));
            layout.Add(new RecordLayout("I1g", "I1g", "Increase or Decrease in Normal Appetite", 0, 154, 1, 113));
            layout.Add(new RecordLayout("I1h", "I1h", "Difficulty urinating", 0, 155, 1, 114));
            layout.Add(new RecordLayout("I1i", "I1i", "Nausea", 0, 156, 1, 115));
            layout.Add(new RecordLayout("I1j", "I1j", "Vomiting", 0, 157, 1, 116));
            layout.Add(new RecordLayout("I1k", "I1k", "Constipation", 0, 158, 1, 117));
            layout.Add(new RecordLayout("I1l", "I1l", "Diarrhea", 0, 159, 1, 118));
            layout.Add(new RecordLayout("I1m", "I1m", "Daytime Drowsiness/Sedation", 0, 160, 1, 119));
            layout.Add(new RecordLayout("I1n", "I1n", "Fatigue/Weakness", 0, 161, 1, 120));
            layout.Add(new RecordLayout("I1o", "I1o", "Impaired Balance/Ataxia", 0, 162, 1, 121));
            layout.Add(new RecordLayout("I1p", "I1p", "Emergent Conditions", 0, 163, 1, 122));
            layout.Add(new RecordLayout("I1q", "I1q", "Edema", 0, 164, 1, 123));
            // I2a through I2g take columns 165–171, ordinals 124–130. I3 through I10 then continue
            // one column at a time up to 183.
            layout.Add(new RecordLayout("I2a", "I2a", "Akathisia", 0, 165, 1, 124));
            layout.Add(new RecordLayout("I2b", "I2b", "Dyskinesia", 0, 166, 1, 125));
            layout.Add(new RecordLayout("I2c", "I2c", "Tremor", 0, 167, 1, 126));
            layout.Add(new RecordLayout("I2d", "I2d", "Rigidity", 0, 168, 1, 127));
            layout.Add(new RecordLayout("I2e", "I2e", "Slow Shuffling Gait", 0, 169, 1, 128));
            layout.Add(new RecordLayout("I2f", "I2f", "Bradykinesia", 0, 170, 1, 129));
            layout.Add(new RecordLayout("I2g", "I2g", "Dystonia", 0, 171, 1, 130));
            layout.Add(new RecordLayout("I3", "I3", "Sexual Functioning", 0, 172, 1, 131));
            layout.Add(new RecordLayout("I4", "I4", "Self Reported Health", 0, 173, 1, 132));
            layout.Add(new RecordLayout("I5", "I5", "Chewing/Swallowing", 0, 174, 1, 133));
            layout.Add(new RecordLayout("I6aa", "I6aa", "Major Skin Problems", 0, 175, 1, 134));
            layout.Add(new RecordLayout("I6ab", "I6ab", "Other Skin Conditions", 0, 176, 1, 135));
            layout.Add(new RecordLayout("I6b", "I6b", "Foot Problems", 0, 177, 1, 136));
            layout.Add(new RecordLayout("I7a", "I7a", "Falls", 0, 178, 1, 137));
            layout.Add(new RecordLayout("I7b", "I7b", "Recent Falls", 0, 179, 1, 138));
            layout.Add(new RecordLayout("I8a", "I8a", "Pain Frequency", 0, 180, 1, 139));
            layout.Add(new RecordLayout("I8b", "I8b", "Pain Intensity", 0, 181, 1, 140));
            layout.Add(new RecordLayout("I9", "I9", "Bladder Continence", 0, 182, 1, 141));
            layout.Add(new RecordLayout("I10", "I10", "Bowel Continence", 0, 183, 1, 142));
            // I11a through I11g are one wide, at columns 184–190.
            layout.Add(new RecordLayout("I11a", "I11a", "Diabetes Type 1", 0, 184, 1, 143));
            layout.Add(new RecordLayout("I11b", "I11b", "Diabetes Type 2", 0, 185, 1, 144));
            layout.Add(new RecordLayout("I11c", "I11c", "Chronic Obstructive Pulmonary Disease", 0, 186, 1, 145));
            layout.Add(new RecordLayout("I11d", "I11d", "Congestive Heart Failure", 0, 187, 1, 146));
            layout.Add(new RecordLayout("I11e", "I11e", "Chronic Renal Failure with Dialysis", 0, 188, 1, 147));
            layout.Add(new RecordLayout("I11f", "I11f", "HIV+", 0, 189, 1, 148));
            layout.Add(new RecordLayout("I11g", "I11g", "Hepatitis C", 0, 190, 1, 149));
            // Six six-wide code fields follow: I11h at 191, then 197, 203, 209, 215 and 221. Six
            // fields of width 6 span 36 columns, so the block ends at 226 and J1a starts at 227.
            layout.Add(new RecordLayout("I11h", "I11h", "ICD-10-CA code 1", 0, 191, 6, 150));
            layout.Add(new RecordLayout("I11i", "I11i", "ICD-10-CA code 2", 0, 197, 6, 151));
            layout.Add(new RecordLayout("I11j", "I11j", "ICD-10-CA code 3", 0, 203, 6, 152));
            layout.Add(new RecordLayout("I11k", "I11k", "ICD-10-CA code 4", 0, 209, 6, 153));
            layout.Add(new RecordLayout("I11l", "I11l", "ICD-10-CA code 5", 0, 215, 6, 154));
            layout.Add(new RecordLayout("I11m", "I11m", "ICD-10-CA code 6", 0, 221, 6, 155));
            // J1a through J1p take columns 227–242. J2, J3a and J3b carry on to 245.
            layout.Add(new RecordLayout("J1a", "J1a", "Serious accident or physical impairment", 0, 227, 1, 156));
            layout.Add(new RecordLayout("J1b", "J1b", "Distressed about health of another person", 0, 228, 1, 157));
            layout.Add(new RecordLayout("J1c", "J1c", "Death of close family member or friend", 0, 229, 1, 158));
            layout.Add(new RecordLayout("J1d", "J1d", "Child custody issues; birth of adoption of child", 0, 230, 1, 159));
            layout.Add(new RecordLayout("J1e", "J1e", "Conflict-laden or severed relationship, including divorce", 0, 231, 1, 160));
            layout.Add(new RecordLayout("J1f", "J1f", "Failed or dropped out of education program", 0, 232, 1, 161));
            layout.Add(new RecordLayout("J1g", "J1g", "Major loss of income or serious economic hardship due to poverty", 0, 233, 1, 162));
            layout.Add(new RecordLayout("J1h", "J1h", "Review hearing - e.g., forensic, certification, capacity hearing", 0, 234, 1, 163));
            layout.Add(new RecordLayout("J1i", "J1i", "Immigration, including refugee status", 0, 235, 1, 164));
            layout.Add(new RecordLayout("J1j", "J1j", "Lived in war zone or area of violent conflict (combatant or civilian)", 0, 236, 1, 165));
            layout.Add(new RecordLayout("J1k", "J1k", "Witnessed severe accident, disaster, terrorism, violence, or abuse", 0, 237, 1, 166));
            layout.Add(new RecordLayout("J1l", "J1l", "Victim of crime - e.g., robbery (exclude assault)", 0, 238, 1, 167));
            layout.Add(new RecordLayout("J1m", "J1m", "Victim of sexual assault or abuse", 0, 239, 1, 168));
            layout.Add(new RecordLayout("J1n", "J1n", "Victim of physical assault or abuse", 0, 240, 1, 169));
            layout.Add(new RecordLayout("J1o", "J1o", "Victim of emotional abuse", 0, 241, 1, 170));
            layout.Add(new RecordLayout("J1p", "J1p", "Parental abuse of alcohol or drugs", 0, 242, 1, 171));
            layout.Add(new RecordLayout("J2", "J2", "Life Event Causes Sense of Horror or Intense Fear", 0, 243, 1, 172));
            layout.Add(new RecordLayout("J3a", "J3a", "Other Indicators - History of abuse", 0, 244, 1, 173));
            layout.Add(new RecordLayout("J3b", "J3b", "Other Indicators - Fearful of others", 0, 245, 1, 174));
            // K2 through K6 fill columns 246–250. No K1 entry appears, so the ordinal goes
            // straight from 174 to 175.
            layout.Add(new RecordLayout("K2", "K2", "Medical Refusal", 0, 246, 1, 175));
            layout.Add(new RecordLayout("K3", "K3", "Stopped Taking Psychotropic Medication", 0, 247, 1, 176));
            layout.Add(new RecordLayout("K4", "K4", "Intentional Misuse of Medication", 0, 248, 1, 177));
            layout.Add(new RecordLayout("K5", "K5", "Acute Control Medications", 0, 249, 1, 178));
            layout.Add(new RecordLayout("K6", "K6", "Allergy to Drugs", 0, 250, 1, 179));
            // The L section runs from L1a at 251 through L6 at 280, ordinals 180–209. Every L
            // field is one wide.
            layout.Add(new RecordLayout("L1a", "L1a", "Formal Care - Psychiatrist", 0, 251, 1, 180));
            layout.Add(new RecordLayout("L1b", "L1b", "Formal Care - Nurse Practitioner or MD", 0, 252, 1, 181));
            layout.Add(new RecordLayout("L1c", "L1c", "Formal Care - Social Worker", 0, 253, 1, 182));
            layout.Add(new RecordLayout("L1d", "L1d", "Formal Care - Psychologist or Psychometrist", 0, 254, 1, 183));
            layout.Add(new RecordLayout("L1e", "L1e", "Formal Care - Occupational Therapist", 0, 255, 1, 184));
            layout.Add(new RecordLayout("L1f", "L1f", "Formal Care - Recreational Therapist", 0, 256, 1, 185));
            layout.Add(new RecordLayout("L1g", "L1g", "Formal Care - Addiction Counsellor", 0, 257, 1, 186));
            layout.Add(new RecordLayout("L1h", "L1h", "Formal Care - Dietician", 0, 258, 1, 187));
            layout.Add(new RecordLayout("L2a", "L2a", "Nursing - Medical Interventions", 0, 259, 1, 188));
            layout.Add(new RecordLayout("L2b", "L2b", "Nursing - One-to-One Counselling", 0, 260, 1, 189));
            layout.Add(new RecordLayout("L2c", "L2c", "Nursing - Crisis Intervention", 0, 261, 1, 190));
            layout.Add(new RecordLayout("L2d", "L2d", "Nursing - Family Support", 0, 262, 1, 191));
            layout.Add(new RecordLayout("L3a", "L3a", "Treatment - Individual Therapy", 0, 263, 1, 192));
            layout.Add(new RecordLayout("L3b", "L3b", "Treatment - Group Therapy", 0, 264, 1, 193));
            layout.Add(new RecordLayout("L3c", "L3c", "Treatment - Family/Couple Therapy", 0, 265, 1, 194));
            layout.Add(new RecordLayout("L3d", "L3d", "Treatment - Self-help Group", 0, 266, 1, 195));
            layout.Add(new RecordLayout("L4a", "L4a", "Focus of Intervention - Community Re-integration", 0, 267, 1, 196));
            layout.Add(new RecordLayout("L4b", "L4b", "Focus of Intervention - Social/Family Functioning", 0, 268, 1, 197));
            layout.Add(new RecordLayout("L4c", "L4c", "Focus of Intervention - Psychosocial Rehab", 0, 269, 1, 198));
            layout.Add(new RecordLayout("L4d", "L4d", "Focus of Intervention - Detoxification", 0, 270, 1, 199));
            layout.Add(new RecordLayout("L4e", "L4e", "Focus of Intervention - Alcohol/drug treatment", 0, 271, 1, 200));
            layout.Add(new RecordLayout("L4f", "L4f", "Focus of Intervention - Vocational Counselling", 0, 272, 1, 201));
            layout.Add(new RecordLayout("L4g", "L4g", "Focus of Intervention - Anger Mgmt", 0, 273, 1, 202));
            layout.Add(new RecordLayout("L4h", "L4h", "Focus of Intervention - Eating Disorder", 0, 274, 1, 203));
            layout.Add(new RecordLayout("L4i", "L4i", "Focus of Intervention - Behavioural Mgmt", 0, 275, 1, 204));
            layout.Add(new RecordLayout("L4j", "L4j", "Focus of Intervention - Post-traumatic Stress", 0, 276, 1, 205));
            layout.Add(new RecordLayout("L4k", "L4k", "Focus of Intervention - Pain Mgmt", 0, 277, 1, 206));
            layout.Add(new RecordLayout("L4l", "L4l", "Focus of Intervention - Alternative/non-Traditional Therapy", 0, 278, 1, 207));
            layout.Add(new RecordLayout("L5", "L5", "Adherence with Treatments, Therapies, Programs", 0, 279, 1, 208));
            layout.Add(new RecordLayout("L6", "L6", "ECT", 0, 280, 1, 209));
            // X6 is two wide, covering 281–282, so M1a starts at 283 rather than 282.
            layout.Add(new RecordLayout("X6", "X6", "Number of ECTs Since Last Assessment", 0, 281, 2, 210));
            // M1a through M4b fill columns 283–295, ordinals 211–223. The M2 observation entries
            // are separate one-wide fields.
            layout.Add(new RecordLayout("M1a", "M1a", "Mechanical Restraint", 0, 283, 1, 211));
            layout.Add(new RecordLayout("M1b", "M1b", "Chair Prevents Rising", 0, 284, 1, 212));
            layout.Add(new RecordLayout("M1c", "M1c", "Physical/Manual Restraints", 0, 285, 1, 213));
            layout.Add(new RecordLayout("M1d", "M1d", "Confinement to Unit", 0, 286, 1, 214));
            layout.Add(new RecordLayout("M1e", "M1e", "Confinement to Room", 0, 287, 1, 215));
            layout.Add(new RecordLayout("M1f", "M1f", "Seclusion Room", 0, 288, 1, 216));
            layout.Add(new RecordLayout("M2a", "M2a", "Observation - 15 min intervals", 0, 289, 1, 217));
            layout.Add(new RecordLayout("M2b", "M2b", "Observation  - 5 min intervals", 0, 290, 1, 218));
            layout.Add(new RecordLayout("M2c", "M2c", "Observation  - constant for less than 1 hr", 0, 291, 1, 219));
            layout.Add(new RecordLayout("M2d", "M2d", "Observation  - constant for more than 1 hr", 0, 292, 1, 220));
            layout.Add(new RecordLayout("M3", "M3", "Psych ICU", 0, 293, 1, 221));
            layout.Add(new RecordLayout("M4a", "M4a", "Authorized Activities Outside Facility - accompanied by staff", 0, 294, 1, 222));
            layout.Add(new RecordLayout("M4b", "M4b", "Authorized Activities Outside Facility - not accompanied by staff", 0, 295, 1, 223));
            // N1a and N1b are each three wide. N1a covers 296–298 and N1b covers 299–301, so N2a
            // starts at 302.
            layout.Add(new RecordLayout("N1a", "N1a", "Height", 0, 296, 3, 224));
            layout.Add(new RecordLayout("N1b", "N1b", "Weight", 0, 299, 3, 225));
            // N2a through N4 are one wide, running 302–309.
            layout.Add(new RecordLayout("N2a", "N2a", "Weight Loss", 0, 302, 1, 226));
            layout.Add(new RecordLayout("N2b", "N2b", "Weight Gain", 0, 303, 1, 227));
            layout.Add(new RecordLayout("N2c", "N2c", "Insufficient Fluid", 0, 304, 1, 228));
            layout.Add(new RecordLayout("N2d", "N2d", "Decrease in Food", 0, 305, 1, 229));
            layout.Add(new RecordLayout("N3a", "N3a", "Binge Eating", 0, 306, 1, 230));
            layout.Add(new RecordLayout("N3b", "N3b", "Unrealistic Fear of Weight Gain", 0, 307, 1, 231));
            layout.Add(new RecordLayout("N3c", "N3c", "Fasting", 0, 308, 1, 232));
            layout.Add(new RecordLayout("N4", "N4", "Polydipsia", 0, 309, 1, 233));
            // O1 through O6c fill columns 310–326, ordinals 234–250.
            layout.Add(new RecordLayout("O1", "O1", "Family Roles", 0, 310, 1, 234));
            layout.Add(new RecordLayout("O2a", "O2a", "No Confidant", 0, 311, 1, 235));
            layout.Add(new RecordLayout("O2b", "O2b", "Family Overwhelmed by Pt Illness", 0, 312, 1, 236));
            layout.Add(new RecordLayout("O2c", "O2c", "Pt Hostile Toward Family", 0, 313, 1, 237));
            layout.Add(new RecordLayout("O2d", "O2d", "Pt Hostile Toward Pt or Staff", 0, 314, 1, 238));
            layout.Add(new RecordLayout("O2e", "O2e", "Family Hostile Toward Pt", 0, 315, 1, 239));
            layout.Add(new RecordLayout("O2f", "O2f", "Staff Frustration with Pt", 0, 316, 1, 240));
            layout.Add(new RecordLayout("O2g", "O2g", "Family Require Unusual Amt of Staff Time", 0, 317, 1, 241));
            layout.Add(new RecordLayout("O3", "O3", "Employment Status", 0, 318, 1, 242));
            layout.Add(new RecordLayout("O4a", "O4a", "Increase in Lateness/Absenteeism", 0, 319, 1, 243));
            layout.Add(new RecordLayout("O4b", "O4b", "Poor Productivity/Disruptiveness at School/Work", 0, 320, 1, 244));
            layout.Add(new RecordLayout("O4c", "O4c", "Intent to Quit Work/School", 0, 321, 1, 245));
            layout.Add(new RecordLayout("O4d", "O4d", "Persistent Unemployment", 0, 322, 1, 246));
            layout.Add(new RecordLayout("O5", "O5", "Trade-offs", 0, 323, 1, 247));
            layout.Add(new RecordLayout("O6a", "O6a", "Participation in Social Activities", 0, 324, 1, 248));
            layout.Add(new RecordLayout("O6b", "O6b", "Visit by Social Relation/Family", 0, 325, 1, 249));
            layout.Add(new RecordLayout("O6c", "O6c", "Contact with Social Relation/Family", 0, 326, 1, 250));
            // P1a through P4 occupy columns 327–334, ordinals 251–258.
            layout.Add(new RecordLayout("P1a", "P1a", "Help with Childcare", 0, 327, 1, 251));
            layout.Add(new RecordLayout("P1b", "P1b", "Supervision for Personal Safety", 0, 328, 1, 252));
            layout.Add(new RecordLayout("P1c", "P1c", "Crisis Support", 0, 329, 1, 253));
            layout.Add(new RecordLayout("P1d", "P1d", "Support with ADL/IADLs", 0, 330, 1, 254));
            layout.Add(new RecordLayout("P2a", "P2a", "Pt Expresses Preference to Return to Community", 0, 331, 1, 255));
            layout.Add(new RecordLayout("P2b", "P2b", "Pt has Support for Discharge", 0, 332, 1, 256));
            layout.Add(new RecordLayout("P3", "P3", "Projected time To Planned Discharge", 0, 333, 1, 257));
            layout.Add(new RecordLayout("P4", "P4", "Overall Change in Care Needs", 0, 334, 1, 258));
            // The seventeen one-wide entries with the _old suffix, a through q, take columns
            // 335–351. These codes are distinct from any other code in this layout and are used as
            // they stand.
            layout.Add(new RecordLayout("Q1a_old", "Q1a_old", "DSM - Disorder of Childhood", 0, 335, 1, 259));
            layout.Add(new RecordLayout("Q1b_old", "Q1b_old", "DSM - Delirium, Dementia, Amnestic, Other Cog Disorder", 0, 336, 1, 260));
            layout.Add(new RecordLayout("Q1c_old", "Q1c_old", "DSM - Mental Disorder due to Medical Cond", 0, 337, 1, 261));
            layout.Add(new RecordLayout("Q1d_old", "Q1d_old", "DSM - Substance-Related Disorder", 0, 338, 1, 262));
            layout.Add(new RecordLayout("Q1e_old", "Q1e_old", "DSM - Schizophrenia, Other Psychotic Disorder", 0, 339, 1, 263));
            layout.Add(new RecordLayout("Q1f_old", "Q1f_old", "DSM - Mood Disorder", 0, 340, 1, 264));
            layout.Add(new RecordLayout("Q1g_old", "Q1g_old", "DSM - Anxiety Disorder", 0, 341, 1, 265));
            layout.Add(new RecordLayout("Q1h_old", "Q1h_old", "DSM - Somatoform Disorder", 0, 342, 1, 266));
            layout.Add(new RecordLayout("Q1i_old", "Q1i_old", "DSM - Factitious Disorder", 0, 343, 1, 267));
            layout.Add(new RecordLayout("Q1j_old", "Q1j_old", "DSM - Dissociative Disorder", 0, 344, 1, 268));
            layout.Add(new RecordLayout("Q1k_old", "Q1k_old", "DSM - Sexual, Gender Identity Disorder", 0, 345, 1, 269));
            layout.Add(new RecordLayout("Q1l_old", "Q1l_old", "DSM - Eating Disorder", 0, 346, 1, 270));
            layout.Add(new RecordLayout("Q1m_old", "Q1m_old", "DSM - Sleep Disorder", 0, 347, 1, 271));
            layout.Add(new RecordLayout("Q1n_old", "Q1n_old", "DSM - Impulse-Control Disorder", 0, 348, 1, 272));
            layout.Add(new RecordLayout("Q1o_old", "Q1o_old", "DSM - Adjustment Disorder", 0, 349, 1, 273));
            layout.Add(new RecordLayout("Q1p_old", "Q1p_old", "DSM -  Personality Disorder", 0, 350, 1, 274));
            layout.Add(new RecordLayout("Q1q_old", "Q1q_old", "DSM -  Not applicable, admitted to mental health bed for reasons not related to mental health", 0, 351, 1, 275));
            // Six five-wide _old entries follow at 352, 357, 362, 367, 372 and 377. Together they
            // span 30 columns, ending at 381, so X7 lands at 382.
            layout.Add(new RecordLayout("Q2a_old", "Q2a_old", "Axis I - DSM-IV code A", 0, 352, 5, 276));
            layout.Add(new RecordLayout("Q2b_old", "Q2b_old", "Axis I - DSM-IV code B", 0, 357, 5, 277));
            layout.Add(new RecordLayout("Q2c_old", "Q2c_old", "Axis I - DSM-IV code C", 0, 362, 5, 278));
            layout.Add(new RecordLayout("Q2d_old", "Q2d_old", "Axis II - DSM-IV code D", 0, 367, 5, 279));
            layout.Add(new RecordLayout("Q2e_old", "Q2e_old", "Axis II - DSM-IV code E", 0, 372, 5, 280));
            layout.Add(new RecordLayout("Q2f_old", "Q2f_old", "Axis II - DSM-IV code F", 0, 377, 5, 281));
            // X7 and Q3 are one wide, at 382 and 383.
            layout.Add(new RecordLayout("X7", "X7", "Primary Diagnosis", 0, 382, 1, 282));
            layout.Add(new RecordLayout("Q3", "Q3", "Intellectual Disability", 0, 383, 1, 283));
            // Q4 is three wide (384–386), which pushes Q5 to 387 and R1 to 388.
            layout.Add(new RecordLayout("Q4", "Q4", "GAF Score", 0, 384, 3, 284));
            layout.Add(new RecordLayout("Q5", "Q5", "Patient Type", 0, 387, 1, 285));
            layout.Add(new RecordLayout("R1", "R1", "Prescribed Medications", 0, 388, 1, 286));
            // X75 is three wide (389–391). X130 and X131 are two wide each (392–393 and 394–395),
            // so the project block starts at 396.
            layout.Add(new RecordLayout("X75", "X75", "Days in Alternative Level of Care Since Last Assessment", 0, 389, 3, 287));
            layout.Add(new RecordLayout("X130", "X130", "Total Days Away From Bed", 0, 392, 2, 288));
            layout.Add(new RecordLayout("X131", "X131", "Days Away From Bed in Previous Fiscal Year", 0, 394, 2, 289));
            // Each project pair is a six-wide code followed by a 200-wide data field. Pair A
            // covers 396–401 and 402–601.
            layout.Add(new RecordLayout("X200a", "X200a", "Project Code A", 0, 396, 6, 290));
            layout.Add(new RecordLayout("X210a", "X210a", "Project Data A", 0, 402, 200, 291));
            // Pair B repeats that shape at 602–607 and 608–807. A third pair would have to start
            // at 808 and push the trailing fields along.
            layout.Add(new RecordLayout("X200b", "X200b", "Project Code B", 0, 602, 6, 292));
            layout.Add(new RecordLayout("X210b", "X210b", "Project Data B", 0, 608, 200, 293));
            // The trailing fields come after both project pairs. BatchYear covers 808–811,
            // FileCreateDate covers 812–819 (eight wide), and BatchPeriod is the single column
            // 820.
            layout.Add(new RecordLayout("BatchYear", "BatchYear", "FiscalYearOfSubmission", 0, 808, 4, 294));
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "DateOfSubmission", 0, 812, 8, 295));
            layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "FiscalQuarterForThisSubmission", 0, 820, 1, 296));
            // AA4 comes last, at 821 and five wide, ending the record at column 825 with ordinal
            // 297. It is placed by column, not next to AA3 and AA5 near the start, so ordinals
            // follow position rather than code.
            layout.Add(new RecordLayout("AA4", "AA4", "FacilityNumber", 0, 821, 5, 297));
        }
        #endregion
    }
}
