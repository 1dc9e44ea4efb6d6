
/*
 * Fills a caller-supplied module layout with the fixed field table for one submission type and
 * year range. It first sets the layout's identifying properties, then adds 348 RecordLayout
 * entries, one per field, in a single straight sequence. No state is kept between calls, and every
 * result lands in the IModuleLayout passed in. Each entry's fifth constructor value equals the
 * previous entry's fifth plus its sixth, starting at 1, and the seventh value counts up by one
 * from 1 to 348, so the entries form contiguous, non-overlapping start-and-width spans in the
 * order they are added.
 */
namespace DBConversion
{
    /// <summary>
    /// A static holder with no fields: the table exists only inside whatever layout object a caller
    /// hands to Execute.
    /// </summary>
    public static class MHRS_Layout_Admission_2013_2014
    {
        /// <summary>
        /// Works only by side effect on layout and returns nothing. A null layout fails with a
        /// NullReferenceException on the first property assignment, before any field is added. The
        /// method keeps no record of earlier calls, so running it again on the same object assigns
        /// the same property values and issues all 348 Add calls a second time. What Add does with
        /// such repeats is up to the layout.
        /// </summary>
        public static void Execute(IModuleLayout layout)
        {
            // AppID takes the enum member exactly as spelled, MHRS_Admisison. Any comparison
            // against this layout's AppID has to use that same member to match.
            layout.AppID = SubmissionType.MHRS_Admisison;
            layout.StartYear = 2013;
            layout.EndYear = 2014;
            // Marks the layout as non-XML. The field definitions that follow are given purely as
            // chained start and width numbers in the fifth and sixth constructor arguments.
            layout.IsXML = false;
            // In every call the first two arguments are the same code string, the third is a
            // readable label and the fourth is 0. The fifth value starts here at 1 with a width of
            // 2, so the next field, X1, starts at 1 + 2 = 3. The seventh value is a running
            // ordinal that begins at 1.
            layout.Add(new RecordLayout("Z1", "Z1", "Record type", 0, 1, 2, 1));
            // X1 starts at 3 and spans 10, which puts X2 at 3 + 10 = 13. Widening a field means
            // shifting the fifth value of every later entry by the same amount. Inserting one also
            // means adding one to every later seventh value; otherwise the spans overlap or the
            // ordinals repeat.
            layout.Add(new RecordLayout("X1", "X1", "Record ID", 0, 3, 10, 2));
            layout.Add(new RecordLayout("X2", "X2", "Submission Type", 0, 13, 1, 3));
            // X10 and X20 are three wide each (14 to 16 and 17 to 19), so the single-position X4
            // lands at 20.
            layout.Add(new RecordLayout("X10", "X10", "Country of Residence", 0, 14, 3, 4));
            layout.Add(new RecordLayout("X20", "X20", "Province/territory issuing Health Card Number", 0, 17, 3, 5));
            layout.Add(new RecordLayout("X4", "X4", "HCN Status", 0, 20, 1, 6));
            // Three 12-wide identifiers sit back to back: AA2 at 21, X30 at 21 + 12 = 33 and AA3
            // at 33 + 12 = 45, ending where AA5 begins at 57.
            layout.Add(new RecordLayout("AA2", "AA2", "Health Card Number", 0, 21, 12, 7));
            layout.Add(new RecordLayout("X30", "X30", "Chart Number", 0, 33, 12, 8));
            layout.Add(new RecordLayout("AA3", "AA3", "Case Record Number", 0, 45, 12, 9));
            // AA5 is 2 wide at 57 and 58. It is the last multi-position identifier before the
            // one-wide BB1 at 59.
            layout.Add(new RecordLayout("AA5", "AA5", "Unit Identifier", 0, 57, 2, 10));
            layout.Add(new RecordLayout("BB1", "BB1", "Sex", 0, 59, 1, 11));
            // BB2 takes 8 positions from 60, so the one-wide X40 begins at 68. CC1 and A1 below
            // use the same width of 8 for their date-labelled fields.
            layout.Add(new RecordLayout("BB2", "BB2", "Birthdate", 0, 60, 8, 12));
            layout.Add(new RecordLayout("X40", "X40", "Estimated Birthdate", 0, 68, 1, 13));
            layout.Add(new RecordLayout("BB3", "BB3", "Marital Status", 0, 69, 1, 14));
            // BB4 is 3 wide, covering 70 to 72. It is the only multi-position field between BB2
            // and CC1; every other entry in that stretch is one wide.
            layout.Add(new RecordLayout("BB4", "BB4", "Language", 0, 70, 3, 15));
            layout.Add(new RecordLayout("BB5", "BB5", "Education", 0, 73, 1, 16));
            // The seven BB6 income entries are one wide and consecutive, at 74 through 80 with
            // ordinals 17 through 23. The letter suffixes a to g and the positions rise together.
            layout.Add(new RecordLayout("BB6a", "BB6a", "Income - Employment", 0, 74, 1, 17));
            layout.Add(new RecordLayout("BB6b", "BB6b", "Income - Employment Insurance", 0, 75, 1, 18));
            layout.Add(new RecordLayout("BB6c", "BB6c", "Income - Pension", 0, 76, 1, 19));
            layout.Add(new RecordLayout("BB6d", "BB6d", "Income - Social Assistance", 0, 77, 1, 20));
            layout.Add(new RecordLayout("BB6e", "BB6e", "Income - Disability Insurance", 0, 78, 1, 21));
            layout.Add(new RecordLayout("BB6f", "BB6f", "Income - Other", 0, 79, 1, 22));
            layout.Add(new RecordLayout("BB6g", "BB6g", "Income - No Income", 0, 80, 1, 23));
            // The nine X50 payment entries run a through i at positions 81 through 89, each one
            // wide, so BB7 lands at 81 + 9 = 90. Their labels contain apostrophes, commas and
            // parentheses, but only in the descriptive third argument, never in the code strings.
            layout.Add(new RecordLayout("X50a", "X50a", "Responsibility for Payment - Province/territorial responsibility", 0, 81, 1, 24));
            layout.Add(new RecordLayout("X50b", "X50b", "Responsibility for Payment - Worker's compensation Board (WCB/WSIB)", 0, 82, 1, 25));
            layout.Add(new RecordLayout("X50c", "X50c", "Responsibility for Payment - Other province/territory (resident of Canada)", 0, 83, 1, 26));
            layout.Add(new RecordLayout("X50d", "X50d", "Responsibility for Payment - Dept. of Veteran Affairs(DVA)", 0, 84, 1, 27));
            layout.Add(new RecordLayout("X50e", "X50e", "Responsibility for Payment - First National and Inuit Health Branch(FNIHB)", 0, 85, 1, 28));
            layout.Add(new RecordLayout("X50f", "X50f", "Responsibility for Payment - Other (RCMP, Canadian Armed Forces, federal penitentiary inmate, refugee)", 0, 86, 1, 29));
            layout.Add(new RecordLayout("X50g", "X50g", "Responsibility for Payment - Cdn Resident, self pay", 0, 87, 1, 30));
            layout.Add(new RecordLayout("X50h", "X50h", "Responsibility for Payment - Other country, self pay", 0, 88, 1, 31));
            layout.Add(new RecordLayout("X50i", "X50i", "Responsibility for Payment - Unknown", 0, 89, 1, 32));
            layout.Add(new RecordLayout("BB7", "BB7", "Aboriginal Origin", 0, 90, 1, 33));
            // CC1 starts at 91 with width 8. That places the eight one-wide CC2 entries at 99
            // through 106 and the 6-wide X60 at 107, and 107 + 6 gives 113 for CC3.
            layout.Add(new RecordLayout("CC1", "CC1", "Date Stay Began (Admission Date)", 0, 91, 8, 34));
            layout.Add(new RecordLayout("CC2a", "CC2a", "Reason for Admission - Threat or danger to self", 0, 99, 1, 35));
            layout.Add(new RecordLayout("CC2b", "CC2b", "Reason for Admission - Threat or danger to others", 0, 100, 1, 36));
            layout.Add(new RecordLayout("CC2c", "CC2c", "Reason for Admission - Inability to care for self due to mental illness", 0, 101, 1, 37));
            layout.Add(new RecordLayout("CC2d", "CC2d", "Reason for Admission - Problem with addiction/dependency", 0, 102, 1, 38));
            layout.Add(new RecordLayout("CC2e", "CC2e", "Reason for Admission - Specific psych symptoms", 0, 103, 1, 39));
            layout.Add(new RecordLayout("CC2f", "CC2f", "Reason for Admission - Justice System", 0, 104, 1, 40));
            layout.Add(new RecordLayout("CC2g", "CC2g", "Reason for Admission - Other", 0, 105, 1, 41));
            layout.Add(new RecordLayout("CC2h", "CC2h", "Reason for Admission - Forensic assessment", 0, 106, 1, 42));
            layout.Add(new RecordLayout("X60", "X60", "Postal Code of Patient's Residence", 0, 107, 6, 43));
            layout.Add(new RecordLayout("CC3", "CC3", "Who Lived with at Admission", 0, 113, 1, 44));
            // CC4a and CC4b are two wide each (114 to 115 and 116 to 117). The 5-wide X65 follows
            // at 118, so CC5 begins at 118 + 5 = 123.
            layout.Add(new RecordLayout("CC4a", "CC4a", "Admitted from", 0, 114, 2, 45));
            layout.Add(new RecordLayout("CC4b", "CC4b", "Usual Residential Status", 0, 116, 2, 46));
            layout.Add(new RecordLayout("X65", "X65", "Referred From Facility #", 0, 118, 5, 47));
            layout.Add(new RecordLayout("CC5", "CC5", "Residential Stability", 0, 123, 1, 48));
            // DD1 through DD6 are one wide at 124 to 129, so A1 begins at 130.
            layout.Add(new RecordLayout("DD1", "DD1", "Number of Psych Admits (recent)", 0, 124, 1, 49));
            layout.Add(new RecordLayout("DD2", "DD2", "Number of Psych Admits (lifetime)", 0, 125, 1, 50));
            layout.Add(new RecordLayout("DD3", "DD3", "Time Since Last Discharge", 0, 126, 1, 51));
            layout.Add(new RecordLayout("DD4", "DD4", "Amount of Time Hospitalized", 0, 127, 1, 52));
            layout.Add(new RecordLayout("DD5", "DD5", "Contact with Community Mental Health", 0, 128, 1, 53));
            layout.Add(new RecordLayout("DD6", "DD6", "Age at First Hospitalization", 0, 129, 1, 54));
            // A1 is the third 8-wide date-labelled field, at 130. It pushes A2 to 138 and the A3
            // pair to 139 and 140.
            layout.Add(new RecordLayout("A1", "A1", "Assessment Reference Date", 0, 130, 8, 55));
            layout.Add(new RecordLayout("A2", "A2", "Reason for Assessment", 0, 138, 1, 56));
            layout.Add(new RecordLayout("A3a", "A3a", "Status at Time of Admission", 0, 139, 1, 57));
            layout.Add(new RecordLayout("A3b", "A3b", "Status at Time of Assessment", 0, 140, 1, 58));
            // The X9 pair are the only two-wide entries in this block: X9a spans 141 to 142 and
            // X9b 143 to 144, so the A4 entries begin at 145.
            layout.Add(new RecordLayout("X9a", "X9a", "Forensic Status at Admission", 0, 141, 2, 59));
            layout.Add(new RecordLayout("X9b", "X9b", "Forensic Status at Assessment", 0, 143, 2, 60));
            layout.Add(new RecordLayout("A4a", "A4a", "Capacity/Competency - Consent to Treatment", 0, 145, 1, 61));
            layout.Add(new RecordLayout("A4b", "A4b", "Capacity/Competency - Manage", 0, 146, 1, 62));
            layout.Add(new RecordLayout("A4c", "A4c", "Capacity/Competency - Clinical Record", 0, 147, 1, 63));
            layout.Add(new RecordLayout("A4d", "A4d", "Capacity/Competency - Legal Guardian/Substitute Decision-Maker", 0, 148, 1, 64));
            layout.Add(new RecordLayout("A5a", "A5a", "Police Intervention for Violent behaviour", 0, 149, 1, 65));
            layout.Add(new RecordLayout("A5b", "A5b", "Police Intervention for non-violent behaviour", 0, 150, 1, 66));
            // The B1 run uses single letters a to z and then doubled letters aa to gg, for 33
            // one-wide entries in all. They cover 151 through 183 with ordinals 67 through 99, and
            // B2 then sits at 184.
            layout.Add(new RecordLayout("B1a", "B1a", "Facial Expression", 0, 151, 1, 67));
            layout.Add(new RecordLayout("B1b", "B1b", "Tearfulness", 0, 152, 1, 68));
            layout.Add(new RecordLayout("B1c", "B1c", "Decreased Energy", 0, 153, 1, 69));
            layout.Add(new RecordLayout("B1d", "B1d", "Made Negative Statements", 0, 154, 1, 70));
            layout.Add(new RecordLayout("B1e", "B1e", "Self-Deprecation", 0, 155, 1, 71));
            layout.Add(new RecordLayout("B1f", "B1f", "Guilt/Shame", 0, 156, 1, 72));
            layout.Add(new RecordLayout("B1g", "B1g", "Hopelessness", 0, 157, 1, 73));
            layout.Add(new RecordLayout("B1h", "B1h", "Inflated Self-worth", 0, 158, 1, 74));
            layout.Add(new RecordLayout("B1i", "B1i", "Hyper-Arousal", 0, 159, 1, 75));
            layout.Add(new RecordLayout("B1j", "B1j", "Irritability", 0, 160, 1, 76));
            layout.Add(new RecordLayout("B1k", "B1k", "Increased Sociability or Hypersexuality", 0, 161, 1, 77));
            layout.Add(new RecordLayout("B1l", "B1l", "Pressured Speech/Racing Thoughts", 0, 162, 1, 78));
            layout.Add(new RecordLayout("B1m", "B1m", "Labile Affect", 0, 163, 1, 79));
            layout.Add(new RecordLayout("B1n", "B1n", "Flat or Blunted Affect", 0, 164, 1, 80));
            layout.Add(new RecordLayout("B1o", "B1o", "Anxious Complaints", 0, 165, 1, 81));
            layout.Add(new RecordLayout("B1p", "B1p", "Fears/Phobias", 0, 166, 1, 82));
            layout.Add(new RecordLayout("B1q", "B1q", "Obsessive Thoughts", 0, 167, 1, 83));
            layout.Add(new RecordLayout("B1r", "B1r", "Compulsive Behaviour", 0, 168, 1, 84));
            layout.Add(new RecordLayout("B1s", "B1s", "Intrusive Thoughts/Flashbacks", 0, 169, 1, 85));
            layout.Add(new RecordLayout("B1t", "B1t", "Episodes of Panic", 0, 170, 1, 86));
            layout.Add(new RecordLayout("B1u", "B1u", "Hallucinations", 0, 171, 1, 87));
            layout.Add(new RecordLayout("B1v", "B1v", "Command Hallucinations", 0, 172, 1, 88));
            layout.Add(new RecordLayout("B1w", "B1w", "Delusions", 0, 173, 1, 89));
            layout.Add(new RecordLayout("B1x", "B1x", "Abnormal Thought Process/Form", 0, 174, 1, 90));
            layout.Add(new RecordLayout("B1y", "B1y", "Anhedonia", 0, 175, 1, 91));
            layout.Add(new RecordLayout("B1z", "B1z", "Loss of Interest", 0, 176, 1, 92));
            layout.Add(new RecordLayout("B1aa", "B1aa", "Lack of Motivation", 0, 177, 1, 93));
            layout.Add(new RecordLayout("B1bb", "B1bb", "Reduced Interaction", 0, 178, 1, 94));
            layout.Add(new RecordLayout("B1cc", "B1cc", "Health Complaints", 0, 179, 1, 95));
            layout.Add(new RecordLayout("B1dd", "B1dd", "Anger", 0, 180, 1, 96));
            layout.Add(new RecordLayout("B1ee", "B1ee", "Unusual or Abnormal Physical Movements", 0, 181, 1, 97));
            layout.Add(new RecordLayout("B1ff", "B1ff", "Hygiene", 0, 182, 1, 98));
            layout.Add(new RecordLayout("B1gg", "B1gg", "Sleep Problems", 0, 183, 1, 99));
            layout.Add(new RecordLayout("B2", "B2", "Insight into Mental Health", 0, 184, 1, 100));
            // From C1 through D3 every entry is one wide, so position and ordinal advance
            // together. C1 is 185 with ordinal 101 and D3 is 207 with ordinal 123, a constant gap
            // of 84 across the run.
            layout.Add(new RecordLayout("C1", "C1", "Alcohol", 0, 185, 1, 101));
            layout.Add(new RecordLayout("C2a", "C2a", "Substance Use - Inhalants", 0, 186, 1, 102));
            layout.Add(new RecordLayout("C2b", "C2b", "Substance Use - Hallucinogens", 0, 187, 1, 103));
            layout.Add(new RecordLayout("C2c", "C2c", "Substance Use - Cocaine and Crack", 0, 188, 1, 104));
            layout.Add(new RecordLayout("C2d", "C2d", "Substance Use - Stimulants", 0, 189, 1, 105));
            layout.Add(new RecordLayout("C2e", "C2e", "Substance Use - Opiates", 0, 190, 1, 106));
            layout.Add(new RecordLayout("C2f", "C2f", "Substance Use - Cannabis", 0, 191, 1, 107));
            layout.Add(new RecordLayout("C3", "C3", "Withdrawal Symptoms", 0, 192, 1, 108));
            layout.Add(new RecordLayout("C4a", "C4a", "Patterns of Drinking or Other Substance Use - Concerns", 0, 193, 1, 109));
            layout.Add(new RecordLayout("C4b", "C4b", "Patterns of Drinking or Other Substance Use - Criticism from Others", 0, 194, 1, 110));
            layout.Add(new RecordLayout("C4c", "C4c", "Patterns of Drinking or Other Substance Use - Feelings of Guilt", 0, 195, 1, 111));
            layout.Add(new RecordLayout("C4d", "C4d", "Patterns of Drinking or Other Substance Use - Nerves", 0, 196, 1, 112));
            layout.Add(new RecordLayout("C5", "C5", "Smoking", 0, 197, 1, 113));
            layout.Add(new RecordLayout("C6", "C6", "Gambling", 0, 198, 1, 114));
            // The D1 group mixes single and double suffixes (D1a, D1b, D1c, D1da, D1db) at
            // positions 199 through 203. The code strings are used as given, and the third
            // argument holds the longer wording.
            layout.Add(new RecordLayout("D1a", "D1a", "Most recent self-injurious attempt", 0, 199, 1, 115));
            layout.Add(new RecordLayout("D1b", "D1b", "Intent of Any Self-injurious Attempt Was to Kill him/herself", 0, 200, 1, 116));
            layout.Add(new RecordLayout("D1c", "D1c", "Considered performing a self-injurious act", 0, 201, 1, 117));
            layout.Add(new RecordLayout("D1da", "D1da", "Family, caregiver, friend or staff expresses concern that person is at risk for self-injury", 0, 202, 1, 118));
            layout.Add(new RecordLayout("D1db", "D1db", "Suicide plan - In last 30 days, formulated a scheme to end own life", 0, 203, 1, 119));
            layout.Add(new RecordLayout("D2a", "D2a", "Violence to others", 0, 204, 1, 120));
            layout.Add(new RecordLayout("D2b", "D2b", "Intimidation of others or threatened violence", 0, 205, 1, 121));
            layout.Add(new RecordLayout("D2c", "D2c", "Violent ideation", 0, 206, 1, 122));
            layout.Add(new RecordLayout("D3", "D3", "History of sexual violence or assault as perpetrator", 0, 207, 1, 123));
            layout.Add(new RecordLayout("E1a", "E1a", "Behaviour Symptoms - Wandering", 0, 208, 1, 124));
            layout.Add(new RecordLayout("E1b", "E1b", "Behaviour Symptoms - Verbal Abuse", 0, 209, 1, 125));
            layout.Add(new RecordLayout("E1c", "E1c", "Behaviour Symptoms - Physical Abuse", 0, 210, 1, 126));
            layout.Add(new RecordLayout("E1d", "E1d", "Behaviour Symptoms - Socially Inappropriate/disruptive", 0, 211, 1, 127));
            layout.Add(new RecordLayout("E1e", "E1e", "Behaviour Symptoms - Inappropriate Public Sexual Behaviour", 0, 212, 1, 128));
            layout.Add(new RecordLayout("E1f", "E1f", "Behaviour Symptoms - Resists Care", 0, 213, 1, 129));
            layout.Add(new RecordLayout("E1g", "E1g", "Behaviour Symptoms - Elopement attempts/threats", 0, 214, 1, 130));
            layout.Add(new RecordLayout("E2", "E2", "Extreme Behaviour Disturbance", 0, 215, 1, 131));
            // F1a through G4 are all one wide: F1a at 216 and G4 at 237. That gives 22 consecutive
            // positions, matching ordinals 132 through 153.
            layout.Add(new RecordLayout("F1a", "F1a", "Memory/Recall - Short-Term", 0, 216, 1, 132));
            layout.Add(new RecordLayout("F1b", "F1b", "Memory/Recall - Procedural", 0, 217, 1, 133));
            layout.Add(new RecordLayout("F2", "F2", "Cognitive Skills for Daily Decision-Making", 0, 218, 1, 134));
            layout.Add(new RecordLayout("F3a", "F3a", "Indicators - Easily Distracted", 0, 219, 1, 135));
            layout.Add(new RecordLayout("F3b", "F3b", "Indicators - Altered Perception", 0, 220, 1, 136));
            layout.Add(new RecordLayout("F3c", "F3c", "Indicators - Disorganized Speech", 0, 221, 1, 137));
            layout.Add(new RecordLayout("F3d", "F3d", "Indicators - Restlessness", 0, 222, 1, 138));
            layout.Add(new RecordLayout("F3e", "F3e", "Indicators - Lethargy", 0, 223, 1, 139));
            layout.Add(new RecordLayout("F3f", "F3f", "Indicators - Mental Function Varies Over the Day", 0, 224, 1, 140));
            layout.Add(new RecordLayout("F4", "F4", "Cognitive Decline", 0, 225, 1, 141));
            layout.Add(new RecordLayout("G1a", "G1a", "ADL - Hygiene", 0, 226, 1, 142));
            layout.Add(new RecordLayout("G1b", "G1b", "ADL - Walking", 0, 227, 1, 143));
            layout.Add(new RecordLayout("G1c", "G1c", "ADL - Wheeling", 0, 228, 1, 144));
            layout.Add(new RecordLayout("G1d", "G1d", "ADL - Toilet Use", 0, 229, 1, 145));
            layout.Add(new RecordLayout("G1e", "G1e", "ADL - Eating", 0, 230, 1, 146));
            layout.Add(new RecordLayout("G2a", "G2a", "IADL - Meal Prep", 0, 231, 1, 147));
            layout.Add(new RecordLayout("G2b", "G2b", "IADL - Managing Meds", 0, 232, 1, 148));
            layout.Add(new RecordLayout("G2c", "G2c", "IADL - Transportation", 0, 233, 1, 149));
            layout.Add(new RecordLayout("G2d", "G2d", "IADL - Managing Finances", 0, 234, 1, 150));
            layout.Add(new RecordLayout("G2e", "G2e", "IADL - Phone Use", 0, 235, 1, 151));
            layout.Add(new RecordLayout("G3", "G3", "Stamina", 0, 236, 1, 152));
            layout.Add(new RecordLayout("G4", "G4", "ADL Decline", 0, 237, 1, 153));
            // H1 to H3 take 238, 239 and 240, the last three single positions before the I1 block.
            layout.Add(new RecordLayout("H1", "H1", "Hearing", 0, 238, 1, 154));
            layout.Add(new RecordLayout("H2", "H2", "Vision", 0, 239, 1, 155));
            layout.Add(new RecordLayout("H3", "H3", "Making Self Understood", 0, 240, 1, 156));
            // The seventeen I1 entries, a to q, take 241 through 257. The seven I2 entries, a to
            // g, take 258 through 264, and I3 follows at 265.
            layout.Add(new RecordLayout("I1a", "I1a", "Headache", 0, 241, 1, 157));
            layout.Add(new RecordLayout("I1b", "I1b", "Dizziness/Vertigo", 0, 242, 1, 158));
            layout.Add(new RecordLayout("I1c", "I1c", "Shortness of Breath", 0, 243, 1, 159));
            layout.Add(new RecordLayout("I1d", "I1d", "Chest Pain/Pressure", 0, 244, 1, 160));
            layout.Add(new RecordLayout("I1e", "I1e", "Blurred Vision", 0, 245, 1, 161));
            layout.Add(new RecordLayout("I1f", "I1f", "Dry Mouth", 0, 246, 1, 162));
            layout.Add(new RecordLayout("I1g", "I1g", "Increase or Decrease in Normal Appetite", 0, 247, 1, 163));
            layout.Add(new RecordLayout("I1h", "I1h", "Difficulty urinating", 0, 248, 1, 164));
            layout.Add(new RecordLayout("I1i", "I1i", "Nausea", 0, 249, 1, 165));
            layout.Add(new RecordLayout("I1j", "I1j", "Vomiting", 0, 250, 1, 166));
            layout.Add(new RecordLayout("I1k", "I1k", "Constipation", 0, 251, 1, 167));
            layout.Add(new RecordLayout("I1l", "I1l", "Diarrhea", 0, 252, 1, 168));
            layout.Add(new RecordLayout("I1m", "I1m", "Daytime Drowsiness/Sedation", 0, 253, 1, 169));
            layout.Add(new RecordLayout("I1n", "I1n", "Fatigue/Weakness", 0, 254, 1, 170));
            layout.Add(new RecordLayout("I1o", "I1o", "Impaired Balance/Ataxia", 0, 255, 1, 171));
            layout.Add(new RecordLayout("I1p", "I1p", "Emergent Conditions", 0, 256, 1, 172));
            layout.Add(new RecordLayout("I1q", "I1q", "Edema", 0, 257, 1, 173));
            layout.Add(new RecordLayout("I2a", "I2a", "Akathisia", 0, 258, 1, 174));
            layout.Add(new RecordLayout("I2b", "I2b", "Dyskinesia", 0, 259, 1, 175));
            layout.Add(new RecordLayout("I2c", "I2c", "Tremor", 0, 260, 1, 176));
            layout.Add(new RecordLayout("I2d", "I2d", "Rigidity", 0, 261, 1, 177));
            layout.Add(new RecordLayout("I2e", "I2e", "Slow Shuffling Gait", 0, 262, 1, 178));
            layout.Add(new RecordLayout("I2f", "I2f", "Bradykinesia", 0, 263, 1, 179));
            layout.Add(new RecordLayout("I2g", "I2g", "Dystonia", 0, 264, 1, 180));
            layout.Add(new RecordLayout("I3", "I3", "Sexual Functioning", 0, 265, 1, 181));
            layout.Add(new RecordLayout("I4", "I4", "Self Reported Health", 0, 266, 1, 182));
            layout.Add(new RecordLayout("I5", "I5", "Chewing/Swallowing", 0, 267, 1, 183));
            // I6aa and I6ab use doubled suffixes beside the single-suffix I6b, at 268, 269 and 270
            // respectively.
            layout.Add(new RecordLayout("I6aa", "I6aa", "Major Skin Problems", 0, 268, 1, 184));
            layout.Add(new RecordLayout("I6ab", "I6ab", "Other Skin Conditions", 0, 269, 1, 185));
            layout.Add(new RecordLayout("I6b", "I6b", "Foot Problems", 0, 270, 1, 186));
            // I8a and I8b are adjacent one-wide entries at 272 and 273. I9 and I10 follow at 274
            // and 275, and I11a takes 276.
            layout.Add(new RecordLayout("I7a", "I7a", "Falls", 0, 271, 1, 187));
            layout.Add(new RecordLayout("I8a", "I8a", "Pain Frequency", 0, 272, 1, 188));
            layout.Add(new RecordLayout("I8b", "I8b", "Pain Intensity", 0, 273, 1, 189));
            layout.Add(new RecordLayout("I9", "I9", "Bladder Continence", 0, 274, 1, 190));
            layout.Add(new RecordLayout("I10", "I10", "Bowel Continence", 0, 275, 1, 191));
            // The seven one-wide I11 entries, a to g, take 276 through 282. The six entries after
            // them switch to width 6.
            layout.Add(new RecordLayout("I11a", "I11a", "Diabetes Type 1", 0, 276, 1, 192));
            layout.Add(new RecordLayout("I11b", "I11b", "Diabetes Type 2", 0, 277, 1, 193));
            layout.Add(new RecordLayout("I11c", "I11c", "Chronic Obstructive Pulmonary Disease", 0, 278, 1, 194));
            layout.Add(new RecordLayout("I11d", "I11d", "Congestive Heart Failure", 0, 279, 1, 195));
            layout.Add(new RecordLayout("I11e", "I11e", "Chronic Renal Failure with Dialysis", 0, 280, 1, 196));
            layout.Add(new RecordLayout("I11f", "I11f", "HIV+", 0, 281, 1, 197));
            layout.Add(new RecordLayout("I11g", "I11g", "Hepatitis C", 0, 282, 1, 198));
            // Six consecutive 6-wide slots, I11h to I11m, start at 283, 289, 295, 301, 307 and
            // 313, each the previous start plus 6. J1a therefore lands at 313 + 6 = 319. Their
            // labels name ICD-10-CA codes, but nothing in this file checks what a slot contains,
            // only its span.
            layout.Add(new RecordLayout("I11h", "I11h", "ICD-10-CA code 1", 0, 283, 6, 199));
            layout.Add(new RecordLayout("I11i", "I11i", "ICD-10-CA code 2", 0, 289, 6, 200));
            layout.Add(new RecordLayout("I11j", "I11j", "ICD-10-CA code 3", 0, 295, 6, 201));
            layout.Add(new RecordLayout("I11k", "I11k", "ICD-10-CA code 4", 0, 301, 6, 202));
            layout.Add(new RecordLayout("I11l", "I11l", "ICD-10-CA code 5", 0, 307, 6, 203));
            layout.Add(new RecordLayout("I11m", "I11m", "ICD-10-CA code 6", 0, 313, 6, 204));
            // The sixteen J1 entries, a to p, run from 319 to 334. J2 and the two J3 entries
            // finish the block at 335 to 337.
            layout.Add(new RecordLayout("J1a", "J1a", "Serious accident or physical impairment", 0, 319, 1, 205));
            layout.Add(new RecordLayout("J1b", "J1b", "Distressed about health of another person", 0, 320, 1, 206));
            layout.Add(new RecordLayout("J1c", "J1c", "Death of close family member or friend", 0, 321, 1, 207));
            layout.Add(new RecordLayout("J1d", "J1d", "Child custody issues; birth of adoption of child", 0, 322, 1, 208));
            layout.Add(new RecordLayout("J1e", "J1e", "Conflict-laden or severed relationship, including divorce", 0, 323, 1, 209));
            layout.Add(new RecordLayout("J1f", "J1f", "Failed or dropped out of education program", 0, 324, 1, 210));
            layout.Add(new RecordLayout("J1g", "J1g", "Major loss of income or serious economic hardship due to poverty", 0, 325, 1, 211));
            layout.Add(new RecordLayout("J1h", "J1h", "Review hearing - e.g., forensic, certification, capacity hearing", 0, 326, 1, 212));
            layout.Add(new RecordLayout("J1i", "J1i", "Immigration, including refugee status", 0, 327, 1, 213));
            layout.Add(new RecordLayout("J1j", "J1j", "Lived in war zone or area of violent conflict (combatant or civilian)", 0, 328, 1, 214));
            layout.Add(new RecordLayout("J1k", "J1k", "Witnessed severe accident, disaster, terrorism, violence, or abuse", 0, 329, 1, 215));
            layout.Add(new RecordLayout("J1l", "J1l", "Victim of crime - e.g., robbery (exclude assault)", 0, 330, 1, 216));
            layout.Add(new RecordLayout("J1m", "J1m", "Victim of sexual assault or abuse", 0, 331, 1, 217));
            layout.Add(new RecordLayout("J1n", "J1n", "Victim of physical assault or abuse", 0, 332, 1, 218));
            layout.Add(new RecordLayout("J1o", "J1o", "Victim of emotional abuse", 0, 333, 1, 219));
            layout.Add(new RecordLayout("J1p", "J1p", "Parental abuse of alcohol or drugs", 0, 334, 1, 220));
            layout.Add(new RecordLayout("J2", "J2", "Life Event Causes Sense of Horror or Intense Fear", 0, 335, 1, 221));
            layout.Add(new RecordLayout("J3a", "J3a", "Other Indicators - History of abuse", 0, 336, 1, 222));
            layout.Add(new RecordLayout("J3b", "J3b", "Other Indicators - Fearful of others", 0, 337, 1, 223));
            // K1 to K6 and the L1 to L4 groups are all one wide, from 338 through 371.
            layout.Add(new RecordLayout("K1", "K1", "History of Medication Adherence", 0, 338, 1, 224));
            layout.Add(new RecordLayout("K2", "K2", "Medical Refusal", 0, 339, 1, 225));
            layout.Add(new RecordLayout("K3", "K3", "Stopped Taking Psychotropic Medication", 0, 340, 1, 226));
            layout.Add(new RecordLayout("K4", "K4", "Intentional Misuse of Medication", 0, 341, 1, 227));
            layout.Add(new RecordLayout("K5", "K5", "Acute Control Medications", 0, 342, 1, 228));
            layout.Add(new RecordLayout("K6", "K6", "Allergy to Drugs", 0, 343, 1, 229));
            layout.Add(new RecordLayout("L1a", "L1a", "Formal Care - Psychiatrist", 0, 344, 1, 230));
            layout.Add(new RecordLayout("L1b", "L1b", "Formal Care - Nurse Practitioner or MD", 0, 345, 1, 231));
            layout.Add(new RecordLayout("L1c", "L1c", "Formal Care - Social Worker", 0, 346, 1, 232));
            layout.Add(new RecordLayout("L1d", "L1d", "Formal Care - Psychologist or Psychometrist", 0, 347, 1, 233));
            layout.Add(new RecordLayout("L1e", "L1e", "Formal Care - Occupational Therapist", 0, 348, 1, 234));
            layout.Add(new RecordLayout("L1f", "L1f", "Formal Care - Recreational Therapist", 0, 349, 1, 235));
            layout.Add(new RecordLayout("L1g", "L1g", "Formal Care - Addiction Counsellor", 0, 350, 1, 236));
            layout.Add(new RecordLayout("L1h", "L1h", "Formal Care - Dietician", 0, 351, 1, 237));
            // L2 and L3 have four entries each, a to d, at 352 to 355 and 356 to 359.
            layout.Add(new RecordLayout("L2a", "L2a", "Nursing - Medical Interventions", 0, 352, 1, 238));
            layout.Add(new RecordLayout("L2b", "L2b", "Nursing - One-to-One Counselling", 0, 353, 1, 239));
            layout.Add(new RecordLayout("L2c", "L2c", "Nursing - Crisis Intervention", 0, 354, 1, 240));
            layout.Add(new RecordLayout("L2d", "L2d", "Nursing - Family Support", 0, 355, 1, 241));
            layout.Add(new RecordLayout("L3a", "L3a", "Treatment - Individual Therapy", 0, 356, 1, 242));
            layout.Add(new RecordLayout("L3b", "L3b", "Treatment - Group Therapy", 0, 357, 1, 243));
            layout.Add(new RecordLayout("L3c", "L3c", "Treatment - Family/Couple Therapy", 0, 358, 1, 244));
            layout.Add(new RecordLayout("L3d", "L3d", "Treatment - Self-help Group", 0, 359, 1, 245));
            // L4 has twelve entries, a to l, at 360 through 371 with ordinals 246 through 257. L5
            // and L6 then take 372 and 373.
            layout.Add(new RecordLayout("L4a", "L4a", "Focus of Intervention - Community Re-integration", 0, 360, 1, 246));
            layout.Add(new RecordLayout("L4b", "L4b", "Focus of Intervention - Social/Family Functioning", 0, 361, 1, 247));
            layout.Add(new RecordLayout("L4c", "L4c", "Focus of Intervention - Psychosocial Rehab", 0, 362, 1, 248));
            layout.Add(new RecordLayout("L4d", "L4d", "Focus of Intervention - Detoxification", 0, 363, 1, 249));
            layout.Add(new RecordLayout("L4e", "L4e", "Focus of Intervention - Alcohol/drug treatment", 0, 364, 1, 250));
            layout.Add(new RecordLayout("L4f", "L4f", "Focus of Intervention - Vocational Counselling", 0, 365, 1, 251));
            layout.Add(new RecordLayout("L4g", "L4g", "Focus of Intervention - Anger Mgmt", 0, 366, 1, 252));
            layout.Add(new RecordLayout("L4h", "L4h", "Focus of Intervention - Eating Disorder", 0, 367, 1, 253));
            layout.Add(new RecordLayout("L4i", "L4i", "Focus of Intervention - Behavioural Mgmt", 0, 368, 1, 254));
            layout.Add(new RecordLayout("L4j", "L4j", "Focus of Intervention - Post-traumatic Stress", 0, 369, 1, 255));
            layout.Add(new RecordLayout("L4k", "L4k", "Focus of Intervention - Pain Mgmt", 0, 370, 1, 256));
            layout.Add(new RecordLayout("L4l", "L4l", "Focus of Intervention - Alternative/non-Traditional Therapy", 0, 371, 1, 257));
            layout.Add(new RecordLayout("L5", "L5", "Adherence with Treatments, Therapies, Programs", 0, 372, 1, 258));
            layout.Add(new RecordLayout("L6", "L6", "ECT", 0, 373, 1, 259));
            // X6 breaks the run of single positions with width 2 at 374, so M1a begins at 374 + 2
            // = 376, not 375.
            layout.Add(new RecordLayout("X6", "X6", "Number of ECTs Since Last Assessment", 0, 374, 2, 260));
            // M1 has six entries, a to f, at 376 through 381. M2 has four, a to d, at 382 through
            // 385, followed by M3 at 386 and the M4 pair at 387 and 388.
            layout.Add(new RecordLayout("M1a", "M1a", "Mechanical Restraint", 0, 376, 1, 261));
            layout.Add(new RecordLayout("M1b", "M1b", "Chair Prevents Rising", 0, 377, 1, 262));
            layout.Add(new RecordLayout("M1c", "M1c", "Physical/Manual Restraints", 0, 378, 1, 263));
            layout.Add(new RecordLayout("M1d", "M1d", "Confinement to Unit", 0, 379, 1, 264));
            layout.Add(new RecordLayout("M1e", "M1e", "Confinement to Room", 0, 380, 1, 265));
            layout.Add(new RecordLayout("M1f", "M1f", "Seclusion Room", 0, 381, 1, 266));
            layout.Add(new RecordLayout("M2a", "M2a", "Observation - 15 min intervals", 0, 382, 1, 267));
            layout.Add(new RecordLayout("M2b", "M2b", "Observation  - 5 min intervals", 0, 383, 1, 268));
            layout.Add(new RecordLayout("M2c", "M2c", "Observation  - constant for less than 1 hr", 0, 384, 1, 269));
            layout.Add(new RecordLayout("M2d", "M2d", "Observation  - constant for more than 1 hr", 0, 385, 1, 270));
            layout.Add(new RecordLayout("M3", "M3", "Psych ICU", 0, 386, 1, 271));
            layout.Add(new RecordLayout("M4a", "M4a", "Authorized Activities Outside Facility - accompanied by staff", 0, 387, 1, 272));
            layout.Add(new RecordLayout("M4b", "M4b", "Authorized Activities Outside Facility - not accompanied by staff", 0, 388, 1, 273));
            // N1a and N1b are each 3 wide: N1a covers 389 to 391 and N1b 392 to 394, so N2a starts
            // at 392 + 3 = 395.
            layout.Add(new RecordLayout("N1a", "N1a", "Height", 0, 389, 3, 274));
            layout.Add(new RecordLayout("N1b", "N1b", "Weight", 0, 392, 3, 275));
            layout.Add(new RecordLayout("N2a", "N2a", "Weight Loss", 0, 395, 1, 276));
            layout.Add(new RecordLayout("N2b", "N2b", "Weight Gain", 0, 396, 1, 277));
            layout.Add(new RecordLayout("N2c", "N2c", "Insufficient Fluid", 0, 397, 1, 278));
            layout.Add(new RecordLayout("N2d", "N2d", "Decrease in Food", 0, 398, 1, 279));
            // The three N3 entries take 399 to 401, and N4 closes the N group at 402.
            layout.Add(new RecordLayout("N3a", "N3a", "Binge Eating", 0, 399, 1, 280));
            layout.Add(new RecordLayout("N3b", "N3b", "Unrealistic Fear of Weight Gain", 0, 400, 1, 281));
            layout.Add(new RecordLayout("N3c", "N3c", "Fasting", 0, 401, 1, 282));
            layout.Add(new RecordLayout("N4", "N4", "Polydipsia", 0, 402, 1, 283));
            // From O1 at 403 to P4 at 427 every entry is one wide. That gives 25 consecutive
            // positions for ordinals 284 through 308.
            layout.Add(new RecordLayout("O1", "O1", "Family Roles", 0, 403, 1, 284));
            layout.Add(new RecordLayout("O2a", "O2a", "No Confidant", 0, 404, 1, 285));
            layout.Add(new RecordLayout("O2b", "O2b", "Family Overwhelmed by Pt Illness", 0, 405, 1, 286));
            layout.Add(new RecordLayout("O2c", "O2c", "Pt Hostile Toward Family", 0, 406, 1, 287));
            layout.Add(new RecordLayout("O2d", "O2d", "Pt Hostile Toward Pt or Staff", 0, 407, 1, 288));
            layout.Add(new RecordLayout("O2e", "O2e", "Family Hostile Toward Pt", 0, 408, 1, 289));
            layout.Add(new RecordLayout("O2f", "O2f", "Staff Frustration with Pt", 0, 409, 1, 290));
            layout.Add(new RecordLayout("O2g", "O2g", "Family Require Unusual Amt of Staff Time", 0, 410, 1, 291));
            layout.Add(new RecordLayout("O3", "O3", "Employment Status", 0, 411, 1, 292));
            layout.Add(new RecordLayout("O4a", "O4a", "Increase in Lateness/Absenteeism", 0, 412, 1, 293));
            layout.Add(new RecordLayout("O4b", "O4b", "Poor Productivity/Disruptiveness at School/Work", 0, 413, 1, 294));
            layout.Add(new RecordLayout("O4c", "O4c", "Intent to Quit Work/School", 0, 414, 1, 295));
            layout.Add(new RecordLayout("O4d", "O4d", "Persistent Unemployment", 0, 415, 1, 296));
            layout.Add(new RecordLayout("O5", "O5", "Trade-offs", 0, 416, 1, 297));
            layout.Add(new RecordLayout("O6a", "O6a", "Participation in Social Activities", 0, 417, 1, 298));
            layout.Add(new RecordLayout("O6b", "O6b", "Visit by Social Relation/Family", 0, 418, 1, 299));
            layout.Add(new RecordLayout("O6c", "O6c", "Contact with Social Relation/Family", 0, 419, 1, 300));
            // The four P1 entries, a to d, sit at 420 through 423, just before the P2 pair at 424
            // and 425.
            layout.Add(new RecordLayout("P1a", "P1a", "Help with Childcare", 0, 420, 1, 301));
            layout.Add(new RecordLayout("P1b", "P1b", "Supervision for Personal Safety", 0, 421, 1, 302));
            layout.Add(new RecordLayout("P1c", "P1c", "Crisis Support", 0, 422, 1, 303));
            layout.Add(new RecordLayout("P1d", "P1d", "Support with ADL/IADLs", 0, 423, 1, 304));
            layout.Add(new RecordLayout("P2a", "P2a", "Pt Expresses Preference to Return to Community", 0, 424, 1, 305));
            layout.Add(new RecordLayout("P2b", "P2b", "Pt has Support for Discharge", 0, 425, 1, 306));
            layout.Add(new RecordLayout("P3", "P3", "Projected time To Planned Discharge", 0, 426, 1, 307));
            layout.Add(new RecordLayout("P4", "P4", "Overall Change in Care Needs", 0, 427, 1, 308));
            // The Q1 and Q2 code strings carry an _old suffix as they stand, and they are added
            // exactly like every other entry. The seventeen Q1 entries, a to q, are one wide at
            // 428 through 444.
            layout.Add(new RecordLayout("Q1a_old", "Q1a_old", "DSM - Disorder of Childhood", 0, 428, 1, 309));
            layout.Add(new RecordLayout("Q1b_old", "Q1b_old", "DSM - Delirium, Dementia, Amnestic, Other Cog Disorder", 0, 429, 1, 310));
            layout.Add(new RecordLayout("Q1c_old", "Q1c_old", "DSM - Mental Disorder due to Medical Cond", 0, 430, 1, 311));
            layout.Add(new RecordLayout("Q1d_old", "Q1d_old", "DSM - Substance-Related Disorder", 0, 431, 1, 312));
            layout.Add(new RecordLayout("Q1e_old", "Q1e_old", "DSM - Schizophrenia, Other Psychotic Disorder", 0, 432, 1, 313));
            layout.Add(new RecordLayout("Q1f_old", "Q1f_old", "DSM - Mood Disorder", 0, 433, 1, 314));
            layout.Add(new RecordLayout("Q1g_old", "Q1g_old", "DSM - Anxiety Disorder", 0, 434, 1, 315));
            layout.Add(new RecordLayout("Q1h_old", "Q1h_old", "DSM - Somatoform Disorder", 0, 435, 1, 316));
            layout.Add(new RecordLayout("Q1i_old", "Q1i_old", "DSM - Factitious Disorder", 0, 436, 1, 317));
            layout.Add(new RecordLayout("Q1j_old", "Q1j_old", "DSM - Dissociative Disorder", 0, 437, 1, 318));
            layout.Add(new RecordLayout("Q1k_old", "Q1k_old", "DSM - Sexual, Gender Identity Disorder", 0, 438, 1, 319));
            layout.Add(new RecordLayout("Q1l_old", "Q1l_old", "DSM - Eating Disorder", 0, 439, 1, 320));
            layout.Add(new RecordLayout("Q1m_old", "Q1m_old", "DSM - Sleep Disorder", 0, 440, 1, 321));
            layout.Add(new RecordLayout("Q1n_old", "Q1n_old", "DSM - Impulse-Control Disorder", 0, 441, 1, 322));
            layout.Add(new RecordLayout("Q1o_old", "Q1o_old", "DSM - Adjustment Disorder", 0, 442, 1, 323));
            layout.Add(new RecordLayout("Q1p_old", "Q1p_old", "DSM -  Personality Disorder", 0, 443, 1, 324));
            layout.Add(new RecordLayout("Q1q_old", "Q1q_old", "DSM -  Not applicable, admitted to mental health bed for reasons not related to mental health", 0, 444, 1, 325));
            // The six Q2 entries are 5 wide, starting at 445, 450, 455, 460, 465 and 470. The last
            // ends just before X7 at 470 + 5 = 475.
            layout.Add(new RecordLayout("Q2a_old", "Q2a_old", "Axis I - DSM-IV code A", 0, 445, 5, 326));
            layout.Add(new RecordLayout("Q2b_old", "Q2b_old", "Axis I - DSM-IV code B", 0, 450, 5, 327));
            layout.Add(new RecordLayout("Q2c_old", "Q2c_old", "Axis I - DSM-IV code C", 0, 455, 5, 328));
            layout.Add(new RecordLayout("Q2d_old", "Q2d_old", "Axis II - DSM-IV code D", 0, 460, 5, 329));
            layout.Add(new RecordLayout("Q2e_old", "Q2e_old", "Axis II - DSM-IV code E", 0, 465, 5, 330));
            layout.Add(new RecordLayout("Q2f_old", "Q2f_old", "Axis II - DSM-IV code F", 0, 470, 5, 331));
            // X7 and Q3 are one wide at 475 and 476. Q4 then takes three positions, 477 to 479,
            // which leaves Q5 at 480.
            layout.Add(new RecordLayout("X7", "X7", "Primary Diagnosis", 0, 475, 1, 332));
            layout.Add(new RecordLayout("Q3", "Q3", "Intellectual Disability", 0, 476, 1, 333));
            layout.Add(new RecordLayout("Q4", "Q4", "GAF Score", 0, 477, 3, 334));
            layout.Add(new RecordLayout("Q5", "Q5", "Patient Type", 0, 480, 1, 335));
            layout.Add(new RecordLayout("R1", "R1", "Prescribed Medications", 0, 481, 1, 336));
            // Four 2-wide entries follow R1 in the listed order X130, X150, X131, X151, at 482,
            // 484, 486 and 488. Their positions follow that listed order, not the numeric order of
            // the codes, and the last ends where X200a starts at 490.
            layout.Add(new RecordLayout("X130", "X130", "Total Days Away From Bed", 0, 482, 2, 337));
            layout.Add(new RecordLayout("X150", "X150", "Total Service Interruptions", 0, 484, 2, 338));
            layout.Add(new RecordLayout("X131", "X131", "Total Days Away From Bed in Q4", 0, 486, 2, 339));
            layout.Add(new RecordLayout("X151", "X151", "Total Service Interruptions in Q4", 0, 488, 2, 340));
            // Two code and data pairs share one shape: a 6-wide code followed by a 200-wide data
            // field. X200a at 490 puts X210a at 496, and 496 + 200 gives 696 for X200b.
            layout.Add(new RecordLayout("X200a", "X200a", "Project Code A", 0, 490, 6, 341));
            // X210a and X210b are the widest entries in the table at 200 positions each. Together
            // they account for 400 of the 919 positions the chain covers.
            layout.Add(new RecordLayout("X210a", "X210a", "Project Data A", 0, 496, 200, 342));
            layout.Add(new RecordLayout("X200b", "X200b", "Project Code B", 0, 696, 6, 343));
            // X210b starts at 702, the end of X200b (696 + 6), and its 200 positions bring the
            // next start to 902.
            layout.Add(new RecordLayout("X210b", "X210b", "Project Data B", 0, 702, 200, 344));
            // The last four entries use longer code strings than the rest of the table. BatchYear
            // is 4 wide at 902, FileCreateDate is 8 wide at 906 and BatchPeriod is 1 wide at 914.
            layout.Add(new RecordLayout("BatchYear", "BatchYear", "FiscalYearOfSubmission", 0, 902, 4, 345));
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "DateOfSubmission", 0, 906, 8, 346));
            layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "FiscalQuarterForThisSubmission", 0, 914, 1, 347));
            // AA4 closes the table with ordinal 348, equal to the number of Add calls, and spans
            // 915 to 919. The widths of all 348 entries sum to 919. A field appended after it
            // would start at 915 + 5 = 920 and take ordinal 349.
            layout.Add(new RecordLayout("AA4", "AA4", "FacilityNumber", 0, 915, 5, 348));
        }
    }
}
