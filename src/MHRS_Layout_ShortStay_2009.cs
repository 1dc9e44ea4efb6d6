
/*
 * Fills a caller-supplied IModuleLayout with the description of one fixed-position record: four
 * header properties, then 338 RecordLayout entries added in record order. In each entry the fifth
 * and sixth numbers act as a start position and a width, because every entry's fifth number equals
 * the previous entry's fifth plus sixth. Read that way, the fields run end to end from position 1
 * to 506 with no gap or overlap. The seventh number counts 1 to 338 in the same order as the Add
 * calls. The class keeps no state, so all results land in the layout passed in.
 */
namespace DBConversion
{
    /// <summary>
    /// Static holder for a single method. Nothing is cached here, so each call to Execute rebuilds
    /// the same description from literals in the supplied layout object.
    /// </summary>
    public static class MHRS_Layout_ShortStay_2009
    {
        /// <summary>
        /// Writes straight into the layout argument and returns nothing. A null argument makes the
        /// first property assignment throw NullReferenceException before any entry is added. The
        /// four header assignments come first and the Add calls follow in strict position order, so
        /// a partly built layout is only visible if an Add throws part way through.
        /// </summary>
        public static void Execute(IModuleLayout layout)
        {
            // Tags the layout with the short-stay submission type from the SubmissionType
            // enumeration. The RecordLayout entries below do not carry this value themselves, so
            // the layout object is the only thing that ties them to this submission type.
            layout.AppID = SubmissionType.MHRS_ShortStay;
            // StartYear and EndYear are both 2009, so the year range this layout claims covers
            // exactly one year, which matches the 2009 in the class name.
            layout.StartYear = 2009;
            layout.EndYear = 2009;
            // Marks the input as not XML. That fits the entries below, which locate every field by
            // a numeric position and width rather than by element names.
            layout.IsXML = false;
            // First field, and the pattern every later line follows. Code and second argument are
            // the same string, the fourth argument is 0 in every entry, position 1 with width 2
            // covers positions 1 and 2, and the ordinal is 1. The next field therefore starts at 1
            // + 2 = 3.
            layout.Add(new RecordLayout("Z1", "Z1", "Record type", 0, 1, 2, 1));
            // Ten wide, so it spans positions 3 to 12 and the one-character X2 begins at 3 + 10 =
            // 13. Changing this width would mean shifting the start of all 336 entries after it.
            layout.Add(new RecordLayout("X1", "X1", "Record ID", 0, 3, 10, 2));
            layout.Add(new RecordLayout("X2", "X2", "Submission Type", 0, 13, 1, 3));
            // X10 and X20 are both three wide, so they occupy 14 to 16 and 17 to 19, and the
            // Health Card Number below starts at 20.
            layout.Add(new RecordLayout("X10", "X10", "Country of Residence", 0, 14, 3, 4));
            layout.Add(new RecordLayout("X20", "X20", "Province/territory issuing Health Card Number", 0, 17, 3, 5));
            // Begins the three 12-wide identifier fields AA2, X30 and AA3 at 20, 32 and 44.
            // Together they end at 44 + 12 = 56, which is where the two-character AA5 starts.
            layout.Add(new RecordLayout("AA2", "AA2", "Health Card Number", 0, 20, 12, 6));
            layout.Add(new RecordLayout("X30", "X30", "Chart Number", 0, 32, 12, 7));
            layout.Add(new RecordLayout("AA3", "AA3", "Case Record Number", 0, 44, 12, 8));
            layout.Add(new RecordLayout("AA5", "AA5", "Unit Identifier", 0, 56, 2, 9));
            layout.Add(new RecordLayout("BB1", "BB1", "Sex", 0, 58, 1, 10));
            // One of six 8-wide date entries in this layout: BB2, X5b, CC1, A1, X80 and
            // FileCreateDate. Here 59 + 8 = 67 gives the start of the one-character X40 flag that
            // follows.
            layout.Add(new RecordLayout("BB2", "BB2", "Birthdate", 0, 59, 8, 11));
            layout.Add(new RecordLayout("X40", "X40", "Estimated Birthdate", 0, 67, 1, 12));
            layout.Add(new RecordLayout("BB3", "BB3", "Marital Status", 0, 68, 1, 13));
            // Three wide at 69, so Education starts at 72. It is one of only a few non-date fields
            // wider than two characters in the first part of the record.
            layout.Add(new RecordLayout("BB4", "BB4", "Language", 0, 69, 3, 14));
            layout.Add(new RecordLayout("BB5", "BB5", "Education", 0, 72, 1, 15));
            // First of seven one-character income entries, BB6a to BB6g, at 73 through 79. Each is
            // a separate entry, so one record can carry any mix of them, and the
            // payment-responsibility group starts at 73 + 7 = 80.
            layout.Add(new RecordLayout("BB6a", "BB6a", "Income - Employment", 0, 73, 1, 16));
            layout.Add(new RecordLayout("BB6b", "BB6b", "Income - Employment Insurance", 0, 74, 1, 17));
            layout.Add(new RecordLayout("BB6c", "BB6c", "Income - Pension", 0, 75, 1, 18));
            layout.Add(new RecordLayout("BB6d", "BB6d", "Income - Social Assistance", 0, 76, 1, 19));
            layout.Add(new RecordLayout("BB6e", "BB6e", "Income - Disability Insurance", 0, 77, 1, 20));
            layout.Add(new RecordLayout("BB6f", "BB6f", "Income - Other", 0, 78, 1, 21));
            layout.Add(new RecordLayout("BB6g", "BB6g", "Income - No Income", 0, 79, 1, 22));
            // Nine one-character payment-responsibility entries, X50a to X50i, fill 80 through 88.
            // Their ordinals run 23 to 31, which shows the ordinal tracks the Add order rather
            // than the position.
            layout.Add(new RecordLayout("X50a", "X50a", "Responsibility for Payment - Province/territorial responsibility", 0, 80, 1, 23));
            layout.Add(new RecordLayout("X50b", "X50b", "Responsibility for Payment - Worker's compensation Board (WCB/WSIB)", 0, 81, 1, 24));
            layout.Add(new RecordLayout("X50c", "X50c", "Responsibility for Payment - Other province/territory (resident of Canada)", 0, 82, 1, 25));
            layout.Add(new RecordLayout("X50d", "X50d", "Responsibility for Payment - Dept. of Veteran Affairs(DVA)", 0, 83, 1, 26));
            layout.Add(new RecordLayout("X50e", "X50e", "Responsibility for Payment - First National and Inuit Health Branch(FNIHB)", 0, 84, 1, 27));
            layout.Add(new RecordLayout("X50f", "X50f", "Responsibility for Payment - Other (RCMP, Canadian Armed Forces, federal penitentiary inmate, refugee)", 0, 85, 1, 28));
            layout.Add(new RecordLayout("X50g", "X50g", "Responsibility for Payment - Cdn Resident, self pay", 0, 86, 1, 29));
            layout.Add(new RecordLayout("X50h", "X50h", "Responsibility for Payment - Other country, self pay", 0, 87, 1, 30));
            layout.Add(new RecordLayout("X50i", "X50i", "Responsibility for Payment - Unknown", 0, 88, 1, 31));
            layout.Add(new RecordLayout("BB7", "BB7", "Aboriginal Origin", 0, 89, 1, 32));
            // X5a is a single character at 90 and is followed by the 8-wide X5b at 91. Together
            // they end at 99, where the admission date starts.
            layout.Add(new RecordLayout("X5a", "X5a", "Wait Time", 0, 90, 1, 33));
            layout.Add(new RecordLayout("X5b", "X5b", "Date Wait Began", 0, 91, 8, 34));
            layout.Add(new RecordLayout("CC1", "CC1", "Date Stay Began (Admission Date)", 0, 99, 8, 35));
            // Seven one-character admission-reason entries, CC2a to CC2g, cover 107 through 113.
            // The 6-wide postal code after them starts at 114 and ends at 119.
            layout.Add(new RecordLayout("CC2a", "CC2a", "Reason for Admission - Threat or danger to self", 0, 107, 1, 36));
            layout.Add(new RecordLayout("CC2b", "CC2b", "Reason for Admission - Threat or danger to others", 0, 108, 1, 37));
            layout.Add(new RecordLayout("CC2c", "CC2c", "Reason for Admission - Inability to care for self due to mental illness", 0, 109, 1, 38));
            layout.Add(new RecordLayout("CC2d", "CC2d", "Reason for Admission - Problem with addiction/dependency", 0, 110, 1, 39));
            layout.Add(new RecordLayout("CC2e", "CC2e", "Reason for Admission - Specific psych symptoms", 0, 111, 1, 40));
            layout.Add(new RecordLayout("CC2f", "CC2f", "Reason for Admission - Justice System", 0, 112, 1, 41));
            layout.Add(new RecordLayout("CC2g", "CC2g", "Reason for Admission - Other", 0, 113, 1, 42));
            layout.Add(new RecordLayout("X60", "X60", "Postal Code of Patient's Residence", 0, 114, 6, 43));
            layout.Add(new RecordLayout("CC3", "CC3", "Who Lived with at Admission", 0, 120, 1, 44));
            // CC4a and CC4b are each two wide, at 121 and 123. The 5-wide X65 then takes 125 to
            // 129, so CC5 begins at 130.
            layout.Add(new RecordLayout("CC4a", "CC4a", "Admitted from", 0, 121, 2, 45));
            layout.Add(new RecordLayout("CC4b", "CC4b", "Usual Residential Status", 0, 123, 2, 46));
            layout.Add(new RecordLayout("X65", "X65", "Referred From Facility #", 0, 125, 5, 47));
            layout.Add(new RecordLayout("CC5", "CC5", "Residential Stability", 0, 130, 1, 48));
            // DD1 to DD6 are six consecutive one-character entries at 131 through 136. The 8-wide
            // assessment date A1 follows at 137 and ends at 144.
            layout.Add(new RecordLayout("DD1", "DD1", "Number of Psych Admits (recent)", 0, 131, 1, 49));
            layout.Add(new RecordLayout("DD2", "DD2", "Number of Psych Admits (lifetime)", 0, 132, 1, 50));
            layout.Add(new RecordLayout("DD3", "DD3", "Time Since Last Discharge", 0, 133, 1, 51));
            layout.Add(new RecordLayout("DD4", "DD4", "Amount of Time Hospitalized", 0, 134, 1, 52));
            layout.Add(new RecordLayout("DD5", "DD5", "Contact with Community Mental Health", 0, 135, 1, 53));
            layout.Add(new RecordLayout("DD6", "DD6", "Age at First Hospitalization", 0, 136, 1, 54));
            // From here to the end of the M block, almost every entry is one character wide. The
            // exceptions are X6 (2 wide) and the six ICD code fields (6 wide each), so most starts
            // simply go up by one per line.
            layout.Add(new RecordLayout("A1", "A1", "Assessment Reference Date", 0, 137, 8, 55));
            layout.Add(new RecordLayout("A3a", "A3a", "Status at Time of Admission", 0, 145, 1, 56));
            layout.Add(new RecordLayout("A3b", "A3b", "Status at Time of Assessment", 0, 146, 1, 57));
            layout.Add(new RecordLayout("A4a", "A4a", "Capacity/Competency - Consent to Treatment", 0, 147, 1, 58));
            layout.Add(new RecordLayout("A4b", "A4b", "Capacity/Competency - Manage", 0, 148, 1, 59));
            layout.Add(new RecordLayout("A4c", "A4c", "Capacity/Competency - Clinical Record", 0, 149, 1, 60));
            layout.Add(new RecordLayout("A4d", "A4d", "Capacity/Competency - Legal Guardian/Substitute Decision-Maker", 0, 150, 1, 61));
            layout.Add(new RecordLayout("A5a", "A5a", "Police Intervention for Violent behaviour", 0, 151, 1, 62));
            layout.Add(new RecordLayout("A5b", "A5b", "Police Intervention for non-violent behaviour", 0, 152, 1, 63));
            // The B1 series runs B1a to B1z and then continues with doubled letters B1aa to B1gg.
            // That makes 26 + 7 = 33 entries from 153 to 185, so B2 lands at 153 + 33 = 186.
            layout.Add(new RecordLayout("B1a", "B1a", "Facial Expression", 0, 153, 1, 64));
            layout.Add(new RecordLayout("B1b", "B1b", "Tearfulness", 0, 154, 1, 65));
            layout.Add(new RecordLayout("B1c", "B1c", "Decreased Energy", 0, 155, 1, 66));
            layout.Add(new RecordLayout("B1d", "B1d", "Made Negative Statements", 0, 156, 1, 67));
            layout.Add(new RecordLayout("B1e", "B1e", "Self-Deprecation", 0, 157, 1, 68));
            layout.Add(new RecordLayout("B1f", "B1f", "Guilt/Shame", 0, 158, 1, 69));
            layout.Add(new RecordLayout("B1g", "B1g", "Hopelessness", 0, 159, 1, 70));
            layout.Add(new RecordLayout("B1h", "B1h", "Inflated Self-worth", 0, 160, 1, 71));
            layout.Add(new RecordLayout("B1i", "B1i", "Hyper-Arousal", 0, 161, 1, 72));
            layout.Add(new RecordLayout("B1j", "B1j", "Irritability", 0, 162, 1, 73));
            layout.Add(new RecordLayout("B1k", "B1k", "Increased Sociability or Hypersexuality", 0, 163, 1, 74));
            layout.Add(new RecordLayout("B1l", "B1l", "Pressured Speech/Racing Thoughts", 0, 164, 1, 75));
            layout.Add(new RecordLayout("B1m", "B1m", "Labile Affect", 0, 165, 1, 76));
            layout.Add(new RecordLayout("B1n", "B1n", "Flat or Blunted Affect", 0, 166, 1, 77));
            layout.Add(new RecordLayout("B1o", "B1o", "Anxious Complaints", 0, 167, 1, 78));
            layout.Add(new RecordLayout("B1p", "B1p", "Fears/Phobias", 0, 168, 1, 79));
            layout.Add(new RecordLayout("B1q", "B1q", "Obsessive Thoughts", 0, 169, 1, 80));
            layout.Add(new RecordLayout("B1r", "B1r", "Compulsive Behaviour", 0, 170, 1, 81));
            layout.Add(new RecordLayout("B1s", "B1s", "Intrusive Thoughts/Flashbacks", 0, 171, 1, 82));
            layout.Add(new RecordLayout("B1t", "B1t", "Episodes of Panic", 0, 172, 1, 83));
            layout.Add(new RecordLayout("B1u", "B1u", "Hallucinations", 0, 173, 1, 84));
            layout.Add(new RecordLayout("B1v", "B1v", "Command Hallucinations", 0, 174, 1, 85));
            layout.Add(new RecordLayout("B1w", "B1w", "Delusions", 0, 175, 1, 86));
            layout.Add(new RecordLayout("B1x", "B1x", "Abnormal Thought Process/Form", 0, 176, 1, 87));
            layout.Add(new RecordLayout("B1y", "B1y", "Anhedonia", 0, 177, 1, 88));
            layout.Add(new RecordLayout("B1z", "B1z", "Loss of Interest", 0, 178, 1, 89));
            layout.Add(new RecordLayout("B1aa", "B1aa", "Lack of Motivation", 0, 179, 1, 90));
            layout.Add(new RecordLayout("B1bb", "B1bb", "Reduced Interaction", 0, 180, 1, 91));
            layout.Add(new RecordLayout("B1cc", "B1cc", "Health Complaints", 0, 181, 1, 92));
            layout.Add(new RecordLayout("B1dd", "B1dd", "Anger", 0, 182, 1, 93));
            layout.Add(new RecordLayout("B1ee", "B1ee", "Unusual or Abnormal Physical Movements", 0, 183, 1, 94));
            layout.Add(new RecordLayout("B1ff", "B1ff", "Hygiene", 0, 184, 1, 95));
            layout.Add(new RecordLayout("B1gg", "B1gg", "Sleep Problems", 0, 185, 1, 96));
            layout.Add(new RecordLayout("B2", "B2", "Insight into Mental Health", 0, 186, 1, 97));
            // C1 stands alone at 187, and the C2 substance entries a to f follow at 188 through
            // 193. A lookup by code has to use these exact strings, because nothing here maps one
            // spelling to another.
            layout.Add(new RecordLayout("C1", "C1", "Alcohol", 0, 187, 1, 98));
            layout.Add(new RecordLayout("C2a", "C2a", "Substance Use - Inhalants", 0, 188, 1, 99));
            layout.Add(new RecordLayout("C2b", "C2b", "Substance Use - Hallucinogens", 0, 189, 1, 100));
            layout.Add(new RecordLayout("C2c", "C2c", "Substance Use - Cocaine and Crack", 0, 190, 1, 101));
            layout.Add(new RecordLayout("C2d", "C2d", "Substance Use - Stimulants", 0, 191, 1, 102));
            layout.Add(new RecordLayout("C2e", "C2e", "Substance Use - Opiates", 0, 192, 1, 103));
            layout.Add(new RecordLayout("C2f", "C2f", "Substance Use - Cannabis", 0, 193, 1, 104));
            layout.Add(new RecordLayout("C3", "C3", "Withdrawal Symptoms", 0, 194, 1, 105));
            layout.Add(new RecordLayout("C4a", "C4a", "Patterns of Drinking or Other Substance Use - Concerns", 0, 195, 1, 106));
            layout.Add(new RecordLayout("C4b", "C4b", "Patterns of Drinking or Other Substance Use - Criticism from Others", 0, 196, 1, 107));
            layout.Add(new RecordLayout("C4c", "C4c", "Patterns of Drinking or Other Substance Use - Feelings of Guilt", 0, 197, 1, 108));
            layout.Add(new RecordLayout("C4d", "C4d", "Patterns of Drinking or Other Substance Use - Nerves", 0, 198, 1, 109));
            layout.Add(new RecordLayout("C5", "C5", "Smoking", 0, 199, 1, 110));
            layout.Add(new RecordLayout("C6", "C6", "Gambling", 0, 200, 1, 111));
            // The D1 group mixes single-letter and two-letter suffixes: D1a, D1b and D1c at 201 to
            // 203, then D1da and D1db at 204 and 205. Those two are separate one-character
            // entries, not one two-character field.
            layout.Add(new RecordLayout("D1a", "D1a", "Most recent self-injurious attempt", 0, 201, 1, 112));
            layout.Add(new RecordLayout("D1b", "D1b", "Intent of Any Self-injurious Attempt Was to Kill him/herself", 0, 202, 1, 113));
            layout.Add(new RecordLayout("D1c", "D1c", "Considered performing a self-injurious act", 0, 203, 1, 114));
            layout.Add(new RecordLayout("D1da", "D1da", "Family, caregiver, friend or staff expresses concern that person is at risk for self-injury", 0, 204, 1, 115));
            layout.Add(new RecordLayout("D1db", "D1db", "Suicide plan - In last 30 days, formulated a scheme to end own life", 0, 205, 1, 116));
            layout.Add(new RecordLayout("D2a", "D2a", "Violence to others", 0, 206, 1, 117));
            layout.Add(new RecordLayout("D2b", "D2b", "Intimidation of others or threatened violence", 0, 207, 1, 118));
            layout.Add(new RecordLayout("D2c", "D2c", "Violent ideation", 0, 208, 1, 119));
            layout.Add(new RecordLayout("D3", "D3", "History of sexual violence or assault as perpetrator", 0, 209, 1, 120));
            // E1a to E1g are seven one-character entries at 210 through 216. The single E2 follows
            // at 217 with ordinal 128, still exactly one ahead of E1g.
            layout.Add(new RecordLayout("E1a", "E1a", "Behaviour Symptoms - Wandering", 0, 210, 1, 121));
            layout.Add(new RecordLayout("E1b", "E1b", "Behaviour Symptoms - Verbal Abuse", 0, 211, 1, 122));
            layout.Add(new RecordLayout("E1c", "E1c", "Behaviour Symptoms - Physical Abuse", 0, 212, 1, 123));
            layout.Add(new RecordLayout("E1d", "E1d", "Behaviour Symptoms - Socially Inappropriate/disruptive", 0, 213, 1, 124));
            layout.Add(new RecordLayout("E1e", "E1e", "Behaviour Symptoms - Inappropriate Public Sexual Behaviour", 0, 214, 1, 125));
            layout.Add(new RecordLayout("E1f", "E1f", "Behaviour Symptoms - Resists Care", 0, 215, 1, 126));
            layout.Add(new RecordLayout("E1g", "E1g", "Behaviour Symptoms - Elopement attempts/threats", 0, 216, 1, 127));
            layout.Add(new RecordLayout("E2", "E2", "Extreme Behaviour Disturbance", 0, 217, 1, 128));
            // F1a and F1b, then F2, then six F3 entries a to f, then F4 occupy 218 through 227 in
            // one unbroken run. The G block therefore starts at 228.
            layout.Add(new RecordLayout("F1a", "F1a", "Memory/Recall - Short-Term", 0, 218, 1, 129));
            layout.Add(new RecordLayout("F1b", "F1b", "Memory/Recall - Procedural", 0, 219, 1, 130));
            layout.Add(new RecordLayout("F2", "F2", "Cognitive Skills for Daily Decision-Making", 0, 220, 1, 131));
            layout.Add(new RecordLayout("F3a", "F3a", "Indicators - Easily Distracted", 0, 221, 1, 132));
            layout.Add(new RecordLayout("F3b", "F3b", "Indicators - Altered Perception", 0, 222, 1, 133));
            layout.Add(new RecordLayout("F3c", "F3c", "Indicators - Disorganized Speech", 0, 223, 1, 134));
            layout.Add(new RecordLayout("F3d", "F3d", "Indicators - Restlessness", 0, 224, 1, 135));
            layout.Add(new RecordLayout("F3e", "F3e", "Indicators - Lethargy", 0, 225, 1, 136));
            layout.Add(new RecordLayout("F3f", "F3f", "Indicators - Mental Function Varies Over the Day", 0, 226, 1, 137));
            layout.Add(new RecordLayout("F4", "F4", "Cognitive Decline", 0, 227, 1, 138));
            // Five G1 and five G2 entries, then G3 and G4, fill 228 through 239. The three H
            // entries then take 240, 241 and 242.
            layout.Add(new RecordLayout("G1a", "G1a", "ADL - Hygiene", 0, 228, 1, 139));
            layout.Add(new RecordLayout("G1b", "G1b", "ADL - Walking", 0, 229, 1, 140));
            layout.Add(new RecordLayout("G1c", "G1c", "ADL - Wheeling", 0, 230, 1, 141));
            layout.Add(new RecordLayout("G1d", "G1d", "ADL - Toilet Use", 0, 231, 1, 142));
            layout.Add(new RecordLayout("G1e", "G1e", "ADL - Eating", 0, 232, 1, 143));
            layout.Add(new RecordLayout("G2a", "G2a", "IADL - Meal Prep", 0, 233, 1, 144));
            layout.Add(new RecordLayout("G2b", "G2b", "IADL - Managing Meds", 0, 234, 1, 145));
            layout.Add(new RecordLayout("G2c", "G2c", "IADL - Transportation", 0, 235, 1, 146));
            layout.Add(new RecordLayout("G2d", "G2d", "IADL - Managing Finances", 0, 236, 1, 147));
            layout.Add(new RecordLayout("G2e", "G2e", "IADL - Phone Use", 0, 237, 1, 148));
            layout.Add(new RecordLayout("G3", "G3", "Stamina", 0, 238, 1, 149));
            layout.Add(new RecordLayout("G4", "G4", "ADL Decline", 0, 239, 1, 150));
            layout.Add(new RecordLayout("H1", "H1", "Hearing", 0, 240, 1, 151));
            layout.Add(new RecordLayout("H2", "H2", "Vision", 0, 241, 1, 152));
            layout.Add(new RecordLayout("H3", "H3", "Making Self Understood", 0, 242, 1, 153));
            // Seventeen one-character I1 entries, I1a to I1q, cover 243 through 259. The seven I2
            // entries follow at 260 to 266.
            layout.Add(new RecordLayout("I1a", "I1a", "Headache", 0, 243, 1, 154));
            layout.Add(new RecordLayout("I1b", "I1b", "Dizziness/Vertigo", 0, 244, 1, 155));
            layout.Add(new RecordLayout("I1c", "I1c", "Shortness of Breath", 0, 245, 1, 156));
            layout.Add(new RecordLayout("I1d", "I1d", "Chest Pain/Pressure", 0, 246, 1, 157));
            layout.Add(new RecordLayout("I1e", "I1e", "Blurred Vision", 0, 247, 1, 158));
            layout.Add(new RecordLayout("I1f", "I1f", "Dry Mouth", 0, 248, 1, 159));
            layout.Add(new RecordLayout("I1g", "I1g", "Increase or Decrease in Normal Appetite", 0, 249, 1, 160));
            layout.Add(new RecordLayout("I1h", "I1h", "Difficulty urinating", 0, 250, 1, 161));
            layout.Add(new RecordLayout("I1i", "I1i", "Nausea", 0, 251, 1, 162));
            layout.Add(new RecordLayout("I1j", "I1j", "Vomiting", 0, 252, 1, 163));
            layout.Add(new RecordLayout("I1k", "I1k", "Constipation", 0, 253, 1, 164));
            layout.Add(new RecordLayout("I1l", "I1l", "Diarrhea", 0, 254, 1, 165));
            layout.Add(new RecordLayout("I1m", "I1m", "Daytime Drowsiness/Sedation", 0, 255, 1, 166));
            layout.Add(new RecordLayout("I1n", "I1n", "Fatigue/Weakness", 0, 256, 1, 167));
            layout.Add(new RecordLayout("I1o", "I1o", "Impaired Balance/Ataxia", 0, 257, 1, 168));
            layout.Add(new RecordLayout("I1p", "I1p", "Emergent Conditions", 0, 258, 1, 169));
            layout.Add(new RecordLayout("I1q", "I1q", "Edema", 0, 259, 1, 170));
            layout.Add(new RecordLayout("I2a", "I2a", "Akathisia", 0, 260, 1, 171));
            layout.Add(new RecordLayout("I2b", "I2b", "Dyskinesia", 0, 261, 1, 172));
            layout.Add(new RecordLayout("I2c", "I2c", "Tremor", 0, 262, 1, 173));
            layout.Add(new RecordLayout("I2d", "I2d", "Rigidity", 0, 263, 1, 174));
            layout.Add(new RecordLayout("I2e", "I2e", "Slow Shuffling Gait", 0, 264, 1, 175));
            layout.Add(new RecordLayout("I2f", "I2f", "Bradykinesia", 0, 265, 1, 176));
            layout.Add(new RecordLayout("I2g", "I2g", "Dystonia", 0, 266, 1, 177));
            layout.Add(new RecordLayout("I3", "I3", "Sexual Functioning", 0, 267, 1, 178));
            layout.Add(new RecordLayout("I4", "I4", "Self Rated Health", 0, 268, 1, 179));
            layout.Add(new RecordLayout("I5", "I5", "Chewing/Swallowing", 0, 269, 1, 180));
            layout.Add(new RecordLayout("I6", "I6", "Skin or Foot Problem", 0, 270, 1, 181));
            layout.Add(new RecordLayout("I7a", "I7a", "Falls", 0, 271, 1, 182));
            layout.Add(new RecordLayout("I7b", "I7b", "Recent Falls", 0, 272, 1, 183));
            layout.Add(new RecordLayout("I8a", "I8a", "Pain Frequency", 0, 273, 1, 184));
            layout.Add(new RecordLayout("I8b", "I8b", "Pain Intensity", 0, 274, 1, 185));
            layout.Add(new RecordLayout("I9", "I9", "Bladder Continence", 0, 275, 1, 186));
            layout.Add(new RecordLayout("I10", "I10", "Bowel Continence", 0, 276, 1, 187));
            // X11 sits between I10 and I11a at 277 even though its code comes from a different
            // family. Entries are placed by their position in the record, not grouped by code
            // prefix.
            layout.Add(new RecordLayout("X11", "X11", "Presence of Medical Diagnoses", 0, 277, 1, 188));
            // I11a to I11g are seven one-character entries at 278 to 284. They are followed by six
            // coded entries that are each 6 wide.
            layout.Add(new RecordLayout("I11a", "I11a", "Diabetes Type 1", 0, 278, 1, 189));
            layout.Add(new RecordLayout("I11b", "I11b", "Diabetes Type 2", 0, 279, 1, 190));
            layout.Add(new RecordLayout("I11c", "I11c", "Chronic Obstructive Pulmonary Disease", 0, 280, 1, 191));
            layout.Add(new RecordLayout("I11d", "I11d", "Congestive Heart Failure", 0, 281, 1, 192));
            layout.Add(new RecordLayout("I11e", "I11e", "Chronic Renal Failure with Dialysis", 0, 282, 1, 193));
            layout.Add(new RecordLayout("I11f", "I11f", "HIV+", 0, 283, 1, 194));
            layout.Add(new RecordLayout("I11g", "I11g", "Hepatitis C", 0, 284, 1, 195));
            // I11h to I11m are six fields of width 6 starting at 285, 291, 297, 303, 309 and 315.
            // The run ends at 285 + 6 × 6 = 321, the start of J1a.
            layout.Add(new RecordLayout("I11h", "I11h", "ICD-10-CA code 1", 0, 285, 6, 196));
            layout.Add(new RecordLayout("I11i", "I11i", "ICD-10-CA code 2", 0, 291, 6, 197));
            layout.Add(new RecordLayout("I11j", "I11j", "ICD-10-CA code 3", 0, 297, 6, 198));
            layout.Add(new RecordLayout("I11k", "I11k", "ICD-10-CA code 4", 0, 303, 6, 199));
            layout.Add(new RecordLayout("I11l", "I11l", "ICD-10-CA code 5", 0, 309, 6, 200));
            layout.Add(new RecordLayout("I11m", "I11m", "ICD-10-CA code 6", 0, 315, 6, 201));
            // Sixteen one-character J1 entries, J1a to J1p, fill 321 through 336. J2 and then J3a
            // and J3b take 337 to 339.
            layout.Add(new RecordLayout("J1a", "J1a", "Serious accident or physical impairment", 0, 321, 1, 202));
            layout.Add(new RecordLayout("J1b", "J1b", "Distressed about health of another person", 0, 322, 1, 203));
            layout.Add(new RecordLayout("J1c", "J1c", "Death of close family member or friend", 0, 323, 1, 204));
            layout.Add(new RecordLayout("J1d", "J1d", "Child custody issues; birth of adoption of child", 0, 324, 1, 205));
            layout.Add(new RecordLayout("J1e", "J1e", "Conflict-laden or severed relationship, including divorce", 0, 325, 1, 206));
            layout.Add(new RecordLayout("J1f", "J1f", "Failed or dropped out of education program", 0, 326, 1, 207));
            layout.Add(new RecordLayout("J1g", "J1g", "Major loss of income or serious economic hardship due to poverty", 0, 327, 1, 208));
            layout.Add(new RecordLayout("J1h", "J1h", "Review hearing - e.g., forensic, certification, capacity hearing", 0, 328, 1, 209));
            layout.Add(new RecordLayout("J1i", "J1i", "Immigration, including refugee status", 0, 329, 1, 210));
            layout.Add(new RecordLayout("J1j", "J1j", "Lived in war zone or area of violent conflict (combatant or civilian)", 0, 330, 1, 211));
            layout.Add(new RecordLayout("J1k", "J1k", "Witnessed severe accident, disaster, terrorism, violence, or abuse", 0, 331, 1, 212));
            layout.Add(new RecordLayout("J1l", "J1l", "Victim of crime - e.g., robbery (exclude assault)", 0, 332, 1, 213));
            layout.Add(new RecordLayout("J1m", "J1m", "Victim of sexual assault or abuse", 0, 333, 1, 214));
            layout.Add(new RecordLayout("J1n", "J1n", "Victim of physical assault or abuse", 0, 334, 1, 215));
            layout.Add(new RecordLayout("J1o", "J1o", "Victim of emotional abuse", 0, 335, 1, 216));
            layout.Add(new RecordLayout("J1p", "J1p", "Parental abuse of alcohol or drugs", 0, 336, 1, 217));
            layout.Add(new RecordLayout("J2", "J2", "Life Event Causes Sense of Horror or Intense Fear", 0, 337, 1, 218));
            layout.Add(new RecordLayout("J3a", "J3a", "Other Indicators - History of abuse", 0, 338, 1, 219));
            layout.Add(new RecordLayout("J3b", "J3b", "Other Indicators - Fearful of others", 0, 339, 1, 220));
            // The six K entries use 340 through 345. The L block then starts at 346 with eight L1
            // entries.
            layout.Add(new RecordLayout("K1", "K1", "History of Medication Adherence", 0, 340, 1, 221));
            layout.Add(new RecordLayout("K2", "K2", "Medical Refusal", 0, 341, 1, 222));
            layout.Add(new RecordLayout("K3", "K3", "Past Medication Side Effects", 0, 342, 1, 223));
            layout.Add(new RecordLayout("K4", "K4", "Intentional Misuse of Medication", 0, 343, 1, 224));
            layout.Add(new RecordLayout("K5", "K5", "Acute Control Medications", 0, 344, 1, 225));
            layout.Add(new RecordLayout("K6", "K6", "Allergy to Drugs", 0, 345, 1, 226));
            layout.Add(new RecordLayout("L1a", "L1a", "Formal Care - Psychiatrist", 0, 346, 1, 227));
            layout.Add(new RecordLayout("L1b", "L1b", "Formal Care - Nurse Practitioner or MD", 0, 347, 1, 228));
            layout.Add(new RecordLayout("L1c", "L1c", "Formal Care - Social Worker", 0, 348, 1, 229));
            layout.Add(new RecordLayout("L1d", "L1d", "Formal Care - Psychologist or Psychometrist", 0, 349, 1, 230));
            layout.Add(new RecordLayout("L1e", "L1e", "Formal Care - Occupational Therapist", 0, 350, 1, 231));
            layout.Add(new RecordLayout("L1f", "L1f", "Formal Care - Recreational Therapist", 0, 351, 1, 232));
            layout.Add(new RecordLayout("L1g", "L1g", "Formal Care - Addiction Counsellor", 0, 352, 1, 233));
            layout.Add(new RecordLayout("L1h", "L1h", "Formal Care - Dietician", 0, 353, 1, 234));
            // L2 has four entries (354–357) and L3 has four (358–361). L4 then has twelve, a to l,
            // from 362 to 373.
            layout.Add(new RecordLayout("L2a", "L2a", "Nursing - Medical Interventions", 0, 354, 1, 235));
            layout.Add(new RecordLayout("L2b", "L2b", "Nursing - One-to-One Counselling", 0, 355, 1, 236));
            layout.Add(new RecordLayout("L2c", "L2c", "Nursing - Crisis Intervention", 0, 356, 1, 237));
            layout.Add(new RecordLayout("L2d", "L2d", "Nursing - Family Support", 0, 357, 1, 238));
            layout.Add(new RecordLayout("L3a", "L3a", "Treatment - Individual Therapy", 0, 358, 1, 239));
            layout.Add(new RecordLayout("L3b", "L3b", "Treatment - Group Therapy", 0, 359, 1, 240));
            layout.Add(new RecordLayout("L3c", "L3c", "Treatment - Family/Couple Therapy", 0, 360, 1, 241));
            layout.Add(new RecordLayout("L3d", "L3d", "Treatment - Self-help Group", 0, 361, 1, 242));
            layout.Add(new RecordLayout("L4a", "L4a", "Focus of Intervention - Community Re-integration", 0, 362, 1, 243));
            layout.Add(new RecordLayout("L4b", "L4b", "Focus of Intervention - Social/Family Functioning", 0, 363, 1, 244));
            layout.Add(new RecordLayout("L4c", "L4c", "Focus of Intervention - Psychosocial Rehab", 0, 364, 1, 245));
            layout.Add(new RecordLayout("L4d", "L4d", "Focus of Intervention - Detoxification", 0, 365, 1, 246));
            layout.Add(new RecordLayout("L4e", "L4e", "Focus of Intervention - Alcohol/drug treatment", 0, 366, 1, 247));
            layout.Add(new RecordLayout("L4f", "L4f", "Focus of Intervention - Vocational Counselling", 0, 367, 1, 248));
            layout.Add(new RecordLayout("L4g", "L4g", "Focus of Intervention - Anger Mgmt", 0, 368, 1, 249));
            layout.Add(new RecordLayout("L4h", "L4h", "Focus of Intervention - Eating Disorder", 0, 369, 1, 250));
            layout.Add(new RecordLayout("L4i", "L4i", "Focus of Intervention - Behavioural Mgmt", 0, 370, 1, 251));
            layout.Add(new RecordLayout("L4j", "L4j", "Focus of Intervention - Post-traumatic Stress", 0, 371, 1, 252));
            layout.Add(new RecordLayout("L4k", "L4k", "Focus of Intervention - Pain Mgmt", 0, 372, 1, 253));
            layout.Add(new RecordLayout("L4l", "L4l", "Focus of Intervention - Alternative/non-Traditional Therapy", 0, 373, 1, 254));
            // L5 and L6 are single characters at 374 and 375. They are followed by the 2-wide X6.
            layout.Add(new RecordLayout("L5", "L5", "Adherence with Treatments, Therapies, Programs", 0, 374, 1, 255));
            layout.Add(new RecordLayout("L6", "L6", "ECT", 0, 375, 1, 256));
            // Two wide at 376, so it covers 376 and 377 and the M1 group starts at 378. This is
            // the only width-2 entry between AA5 near the start and P5 near the end, apart from
            // CC4a and CC4b.
            layout.Add(new RecordLayout("X6", "X6", "Number of ECTs Since Last Assessment", 0, 376, 2, 257));
            // M1a to M1f (378–383) and M2a to M2d (384–387) are followed by M3 at 388 and the M4
            // pair at 389 and 390.
            layout.Add(new RecordLayout("M1a", "M1a", "Mechanical Restraint", 0, 378, 1, 258));
            layout.Add(new RecordLayout("M1b", "M1b", "Chair Prevents Rising", 0, 379, 1, 259));
            layout.Add(new RecordLayout("M1c", "M1c", "Physical/Manual Restraints", 0, 380, 1, 260));
            layout.Add(new RecordLayout("M1d", "M1d", "Confinement to Unit", 0, 381, 1, 261));
            layout.Add(new RecordLayout("M1e", "M1e", "Confinement to Room", 0, 382, 1, 262));
            layout.Add(new RecordLayout("M1f", "M1f", "Seclusion Room", 0, 383, 1, 263));
            layout.Add(new RecordLayout("M2a", "M2a", "Observation - 15 min intervals", 0, 384, 1, 264));
            layout.Add(new RecordLayout("M2b", "M2b", "Observation  - 5 min intervals", 0, 385, 1, 265));
            layout.Add(new RecordLayout("M2c", "M2c", "Observation  - constant for less than 1 hr", 0, 386, 1, 266));
            layout.Add(new RecordLayout("M2d", "M2d", "Observation  - constant for more than 1 hr", 0, 387, 1, 267));
            layout.Add(new RecordLayout("M3", "M3", "Psych ICU", 0, 388, 1, 268));
            layout.Add(new RecordLayout("M4a", "M4a", "Authorized Activities Outside Facility - accompanied by staff", 0, 389, 1, 269));
            layout.Add(new RecordLayout("M4b", "M4b", "Authorized Activities Outside Facility - not accompanied by staff", 0, 390, 1, 270));
            // Height and weight are each three wide, at 391–393 and 394–396. That puts N2a at 397.
            layout.Add(new RecordLayout("N1a", "N1a", "Height", 0, 391, 3, 271));
            layout.Add(new RecordLayout("N1b", "N1b", "Weight", 0, 394, 3, 272));
            // N2a to N2d, N3a to N3c and N4 take 397 through 404, one character each. O1 follows
            // at 405.
            layout.Add(new RecordLayout("N2a", "N2a", "Weight Loss", 0, 397, 1, 273));
            layout.Add(new RecordLayout("N2b", "N2b", "Weight Gain", 0, 398, 1, 274));
            layout.Add(new RecordLayout("N2c", "N2c", "Insufficient Fluid", 0, 399, 1, 275));
            layout.Add(new RecordLayout("N2d", "N2d", "Decrease in Food", 0, 400, 1, 276));
            layout.Add(new RecordLayout("N3a", "N3a", "Binge Eating", 0, 401, 1, 277));
            layout.Add(new RecordLayout("N3b", "N3b", "Unrealistic Fear of Weight Gain", 0, 402, 1, 278));
            layout.Add(new RecordLayout("N3c", "N3c", "Fasting", 0, 403, 1, 279));
            layout.Add(new RecordLayout("N4", "N4", "Polydipsia", 0, 404, 1, 280));
            layout.Add(new RecordLayout("O1", "O1", "Family Roles", 0, 405, 1, 281));
            // O2a to O2g fill 406 to 412. They are followed by O3, four O4 entries, O5 and three
            // O6 entries, which bring the start up to 421.
            layout.Add(new RecordLayout("O2a", "O2a", "No Confidant", 0, 406, 1, 282));
            layout.Add(new RecordLayout("O2b", "O2b", "Family Overwhelmed by Pt Illness", 0, 407, 1, 283));
            layout.Add(new RecordLayout("O2c", "O2c", "Pt Hostile Toward Family", 0, 408, 1, 284));
            layout.Add(new RecordLayout("O2d", "O2d", "Pt Hostile Toward Pt or Staff", 0, 409, 1, 285));
            layout.Add(new RecordLayout("O2e", "O2e", "Family Hostile Toward Pt", 0, 410, 1, 286));
            layout.Add(new RecordLayout("O2f", "O2f", "Staff Frustration with Pt", 0, 411, 1, 287));
            layout.Add(new RecordLayout("O2g", "O2g", "Family Require Unusual Amt of Staff Time", 0, 412, 1, 288));
            layout.Add(new RecordLayout("O3", "O3", "Employment Status", 0, 413, 1, 289));
            layout.Add(new RecordLayout("O4a", "O4a", "Increase in Lateness/Absenteeism", 0, 414, 1, 290));
            layout.Add(new RecordLayout("O4b", "O4b", "Poor Productivity/Disruptiveness at School/Work", 0, 415, 1, 291));
            layout.Add(new RecordLayout("O4c", "O4c", "Intent to Quit Work/School", 0, 416, 1, 292));
            layout.Add(new RecordLayout("O4d", "O4d", "Persistent Unemployment", 0, 417, 1, 293));
            layout.Add(new RecordLayout("O5", "O5", "Trade-offs", 0, 418, 1, 294));
            layout.Add(new RecordLayout("O6a", "O6a", "Participation in Social Activities", 0, 419, 1, 295));
            layout.Add(new RecordLayout("O6b", "O6b", "Visit by Social Relation/Family", 0, 420, 1, 296));
            layout.Add(new RecordLayout("O6c", "O6c", "Contact with Social Relation/Family", 0, 421, 1, 297));
            // P1a to P1d and P2a, P2b, P3, P4 are single characters at 422 through 429. The first
            // wider field in this block is P5.
            layout.Add(new RecordLayout("P1a", "P1a", "Help with Childcare", 0, 422, 1, 298));
            layout.Add(new RecordLayout("P1b", "P1b", "Supervision for Personal Safety", 0, 423, 1, 299));
            layout.Add(new RecordLayout("P1c", "P1c", "Crisis Support", 0, 424, 1, 300));
            layout.Add(new RecordLayout("P1d", "P1d", "Support with ADL/IADLs", 0, 425, 1, 301));
            layout.Add(new RecordLayout("P2a", "P2a", "Pt Expresses Preference to Return to Community", 0, 426, 1, 302));
            layout.Add(new RecordLayout("P2b", "P2b", "Pt has Support for Discharge", 0, 427, 1, 303));
            layout.Add(new RecordLayout("P3", "P3", "Projected time To Planned Discharge", 0, 428, 1, 304));
            layout.Add(new RecordLayout("P4", "P4", "Overall Change in Care Needs", 0, 429, 1, 305));
            // P5 is two wide at 430 and X140 is five wide at 432. Together they end at 432 + 5 =
            // 437, where the Q1 series starts.
            layout.Add(new RecordLayout("P5", "P5", "Discharged To", 0, 430, 2, 306));
            layout.Add(new RecordLayout("X140", "X140", "Discharged to Facility #", 0, 432, 5, 307));
            // The codes here include the _old suffix in both code arguments, so anything that
            // looks these entries up by code needs the suffixed spelling. The seventeen Q1
            // entries, a to q, take 437 through 453.
            layout.Add(new RecordLayout("Q1a_old", "Q1a_old", "DSM - Disorder of Childhood", 0, 437, 1, 308));
            layout.Add(new RecordLayout("Q1b_old", "Q1b_old", "DSM - Delirium, Dementia, Amnestic, Other Cog Disorder", 0, 438, 1, 309));
            layout.Add(new RecordLayout("Q1c_old", "Q1c_old", "DSM - Mental Disorder due to Medical Cond", 0, 439, 1, 310));
            layout.Add(new RecordLayout("Q1d_old", "Q1d_old", "DSM - Substance-Related Disorder", 0, 440, 1, 311));
            layout.Add(new RecordLayout("Q1e_old", "Q1e_old", "DSM - Schizophrenia, Other Psychotic Disorder", 0, 441, 1, 312));
            layout.Add(new RecordLayout("Q1f_old", "Q1f_old", "DSM - Mood Disorder", 0, 442, 1, 313));
            layout.Add(new RecordLayout("Q1g_old", "Q1g_old", "DSM - Anxiety Disorder", 0, 443, 1, 314));
            layout.Add(new RecordLayout("Q1h_old", "Q1h_old", "DSM - Somatoform Disorder", 0, 444, 1, 315));
            layout.Add(new RecordLayout("Q1i_old", "Q1i_old", "DSM - Factitious Disorder", 0, 445, 1, 316));
            layout.Add(new RecordLayout("Q1j_old", "Q1j_old", "DSM - Dissociative Disorder", 0, 446, 1, 317));
            layout.Add(new RecordLayout("Q1k_old", "Q1k_old", "DSM - Sexual, Gender Identity Disorder", 0, 447, 1, 318));
            layout.Add(new RecordLayout("Q1l_old", "Q1l_old", "DSM - Eating Disorder", 0, 448, 1, 319));
            layout.Add(new RecordLayout("Q1m_old", "Q1m_old", "DSM - Sleep Disorder", 0, 449, 1, 320));
            layout.Add(new RecordLayout("Q1n_old", "Q1n_old", "DSM - Impulse-Control Disorder", 0, 450, 1, 321));
            layout.Add(new RecordLayout("Q1o_old", "Q1o_old", "DSM - Adjustment Disorder", 0, 451, 1, 322));
            layout.Add(new RecordLayout("Q1p_old", "Q1p_old", "DSM -  Personality Disorder", 0, 452, 1, 323));
            layout.Add(new RecordLayout("Q1q_old", "Q1q_old", "DSM -  Not applicable, admitted to mental health bed for reasons not related to mental health", 0, 453, 1, 324));
            // Four 5-wide Q2 entries at 454, 459, 464 and 469 end at 474. Their codes also carry
            // the _old suffix.
            layout.Add(new RecordLayout("Q2a_old", "Q2a_old", "Axis I - DSM-IV code A", 0, 454, 5, 325));
            layout.Add(new RecordLayout("Q2b_old", "Q2b_old", "Axis I - DSM-IV code B", 0, 459, 5, 326));
            layout.Add(new RecordLayout("Q2c_old", "Q2c_old", "Axis I - DSM-IV code C", 0, 464, 5, 327));
            layout.Add(new RecordLayout("Q2d_old", "Q2d_old", "Axis II - DSM-IV code D", 0, 469, 5, 328));
            // Q3 at 474, then the 3-wide Q4 at 475 to 477, then Q5 at 478 and R1 at 479. The
            // 8-wide discharge date starts at 480.
            layout.Add(new RecordLayout("Q3", "Q3", "Intellectual Disability", 0, 474, 1, 329));
            layout.Add(new RecordLayout("Q4", "Q4", "GAF Score", 0, 475, 3, 330));
            layout.Add(new RecordLayout("Q5", "Q5", "Patient Type", 0, 478, 1, 331));
            layout.Add(new RecordLayout("R1", "R1", "Prescribed Medications", 0, 479, 1, 332));
            layout.Add(new RecordLayout("X80", "X80", "Discharge Date", 0, 480, 8, 333));
            // X90 is one character at 488. From here on the codes are whole words rather than
            // letter-digit codes, and the description strings are single run-together words.
            layout.Add(new RecordLayout("X90", "X90", "Discharge Reason", 0, 488, 1, 334));
            // Four wide at 489–492, so FileCreateDate, an 8-wide entry like the other dates, runs
            // from 493 to 500.
            layout.Add(new RecordLayout("BatchYear", "BatchYear", "FiscalYearOfSubmission", 0, 489, 4, 335));
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "DateOfSubmission", 0, 493, 8, 336));
            layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "FiscalQuarterForThisSubmission", 0, 501, 1, 337));
            // AA4 comes last although AA2, AA3 and AA5 are near the start, which again shows the
            // order follows position, not code. Five wide at 502, it ends at 506, the last
            // position of the record. Its ordinal 338 equals the number of Add calls.
            layout.Add(new RecordLayout("AA4", "AA4", "FacilityNumber", 0, 502, 5, 338));
        }
    }
}
