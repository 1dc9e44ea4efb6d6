/*
 * Builds the complete field list for the CCRS_Quarterly submission type on a layout object
 * supplied by the caller. Execute sets four properties on the layout first. It then constructs 298
 * RecordLayout entries and passes each one to layout.Add, in the order written here. Across the
 * whole list, each entry's fifth constructor argument equals the previous entry's fifth plus its
 * sixth. The seventh argument counts from 1 to 298 without gaps. Inserting or removing an entry
 * therefore means renumbering both values for every entry after it.
 */
using System;
using System.Linq;

namespace DBConversion
{
    /// <summary>
    /// Has no fields or state of its own, so everything Execute does is visible only through the
    /// layout object it is handed.
    /// </summary>
    public static class CCRS_Layout_Quarterly
    {
        /// <summary>
        /// Fills the given layout in one straight pass: four property assignments, then 298
        /// construct-and-Add pairs. Nothing here checks layout for null. A null argument throws a
        /// NullReferenceException at the first property assignment, before any entry is added.
        /// Nothing clears the layout either, so calling Execute twice on one object passes every
        /// entry to Add a second time.
        /// </summary>
        public static void Execute(IModuleLayout layout) {
            // One local is reused for every entry. Reassigning it to the next new RecordLayout
            // does not alter the object already passed to Add, because the reference is passed by
            // value (there is no ref keyword). Reusing the local therefore cannot make entries
            // overwrite each other.
            RecordLayout recLayout;
            // The submission type, year range and format flag are all set before the first Add, so
            // the layout carries its identity while the entries are being added.
            layout.AppID = SubmissionType.CCRS_Quarterly;
            // StartYear 2012 and EndYear 2099 are fixed literals, so every layout built by this
            // method carries the same range, whatever the caller passes in.
            layout.StartYear = 2012;
            layout.EndYear = 2099;
            // IsXML is set to false. None of the entries below carries an element or path name,
            // only two identical key strings, a description and four numbers per constructor call.
            layout.IsXML = false;

            // This entry starts the chain with fifth value 1, sixth 2 and seventh 1, so the next
            // fifth value is 1 + 2 = 3, which A3 passes. Both key strings are identical here, as
            // they are in every entry in this method.
            recLayout = new RecordLayout("Y2", "Y2", "Data Record Type", 0, 1, 2, 1);
            layout.Add(recLayout);

            // A3 has sixth value 8, so the next entry starts at 3 + 8 = 11. The first five entries
            // have sixth values 2, 8, 20, 5 and 2. After them a long run of width-1 entries begins
            // at A9a.
            recLayout = new RecordLayout("A3", "A3", "Assessment reference date", 0, 3, 8, 2);
            layout.Add(recLayout);

            // AA1 shares the largest sixth value in the list, 20: 11 + 20 = 31, which matches
            // AA6's fifth value. Changing this width would shift the fifth value of each of the
            // 295 entries that follow.
            recLayout = new RecordLayout("AA1", "AA1", "Unique Register Identifier", 0, 11, 20, 3);
            layout.Add(recLayout);

            // AA6 has sixth value 5, so AA8 begins at 31 + 5 = 36. AA8 has sixth value 2 and hands
            // 38 to A9a.
            recLayout = new RecordLayout("AA6", "AA6", "Facility number", 0, 31, 5, 4);
            layout.Add(recLayout);

            // The gap between an entry's fifth and seventh values grows by its sixth value minus 1
            // at every step. That makes it a quick check after an edit. The gap is 0 at Y2, 1 at
            // A3, 8 at AA1, 27 at AA6 and 31 at AA8. It settles at 32 from A9a onward (38 − 6).
            recLayout = new RecordLayout("AA8", "AA8", "Reason for assessment", 0, 36, 2, 5);
            layout.Add(recLayout);

            // From A9a onward every sixth value is 1 for a long stretch, so each fifth value is
            // just one more than the last. A9a at 38 through A10h at 51 is fourteen consecutive
            // values, with seventh values 6 through 19.
            recLayout = new RecordLayout("A9a", "A9a", "Legal guardian", 0, 38, 1, 6);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A9b", "A9b", "Durable power of attorney/financial", 0, 39, 1, 7);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A9c", "A9c", "Other legal oversight", 0, 40, 1, 8);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A9d", "A9d", "Family member responsible", 0, 41, 1, 9);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A9e", "A9e", "Endurable power of attorney/health care", 0, 42, 1, 10);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A9f", "A9f", "Register responsible for self", 0, 43, 1, 11);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A10a", "A10a", "Living will", 0, 44, 1, 12);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A10b", "A10b", "Do not resuscitate", 0, 45, 1, 13);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A10c", "A10c", "Do not hospitalize", 0, 46, 1, 14);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A10d", "A10d", "Organ donation", 0, 47, 1, 15);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A10e", "A10e", "Autopsy request", 0, 48, 1, 16);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A10f", "A10f", "Feeding restrictions", 0, 49, 1, 17);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A10g", "A10g", "Medication restrictions", 0, 50, 1, 18);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A10h", "A10h", "Other treatment restrictions", 0, 51, 1, 19);
            layout.Add(recLayout);

            // B1 takes 52 with seventh value 20, still exactly 32 apart. That confirms every entry
            // from A9a to A10h has sixth value 1.
            recLayout = new RecordLayout("B1", "B1", "Comatose", 0, 52, 1, 20);
            layout.Add(recLayout);

            recLayout = new RecordLayout("B2a", "B2a", "Short-term memory OK", 0, 53, 1, 21);
            layout.Add(recLayout);

            recLayout = new RecordLayout("B2b", "B2b", "Long-term memory OK", 0, 54, 1, 22);
            layout.Add(recLayout);

            recLayout = new RecordLayout("B3a", "B3a", "Current season", 0, 55, 1, 23);
            layout.Add(recLayout);

            recLayout = new RecordLayout("B3b", "B3b", "Location of own room", 0, 56, 1, 24);
            layout.Add(recLayout);

            recLayout = new RecordLayout("B3c", "B3c", "Staff names/faces", 0, 57, 1, 25);
            layout.Add(recLayout);

            recLayout = new RecordLayout("B3d", "B3d", "That he/she is in a facility", 0, 58, 1, 26);
            layout.Add(recLayout);

            // B4 sits at 59 with seventh value 27, a gap of 32. The B section runs from 52 to 66
            // without any entry wider than 1.
            recLayout = new RecordLayout("B4", "B4", "Cognitive skills/daily decision making", 0, 59, 1, 27);
            layout.Add(recLayout);

            recLayout = new RecordLayout("B5a", "B5a", "Easily distracted", 0, 60, 1, 28);
            layout.Add(recLayout);

            recLayout = new RecordLayout("B5b", "B5b", "Periods of altered perception/awareness of surroun", 0, 61, 1, 29);
            layout.Add(recLayout);

            recLayout = new RecordLayout("B5c", "B5c", "Episodes of disorganized speech", 0, 62, 1, 30);
            layout.Add(recLayout);

            recLayout = new RecordLayout("B5d", "B5d", "Periods of restlessness", 0, 63, 1, 31);
            layout.Add(recLayout);

            recLayout = new RecordLayout("B5e", "B5e", "Periods of lethargy", 0, 64, 1, 32);
            layout.Add(recLayout);

            recLayout = new RecordLayout("B5f", "B5f", "Mental function varies during day", 0, 65, 1, 33);
            layout.Add(recLayout);

            recLayout = new RecordLayout("B6", "B6", "Change in cognitive status", 0, 66, 1, 34);
            layout.Add(recLayout);

            // Only C4, C6 and C7 appear for section C, and they take the consecutive fifth values
            // 67, 68 and 69. A jump in key numbers leaves no jump in the fifth values, because the
            // chain follows list position, not key names.
            recLayout = new RecordLayout("C4", "C4", "Making self understood", 0, 67, 1, 35);
            layout.Add(recLayout);

            recLayout = new RecordLayout("C6", "C6", "Ability to understand others", 0, 68, 1, 36);
            layout.Add(recLayout);

            recLayout = new RecordLayout("C7", "C7", "Change in communication/hearing", 0, 69, 1, 37);
            layout.Add(recLayout);

            // E1a through E1p are sixteen width-1 entries at 70 through 85, seventh values 38
            // through 53. The block hands 85 + 1 = 86 to E2.
            recLayout = new RecordLayout("E1a", "E1a", "Negative statements", 0, 70, 1, 38);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1b", "E1b", "Repetitive questions", 0, 71, 1, 39);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1c", "E1c", "Repetitive verbalizations", 0, 72, 1, 40);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1d", "E1d", "Persistent anger with self/others", 0, 73, 1, 41);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1e", "E1e", "Self deprecation", 0, 74, 1, 42);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1f", "E1f", "Expression of unrealistic fears", 0, 75, 1, 43);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1g", "E1g", "Recurrent statements that something terrible is go", 0, 76, 1, 44);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1h", "E1h", "Repetitive health complaints", 0, 77, 1, 45);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1i", "E1i", "Repetitive anxious complaints/concerns", 0, 78, 1, 46);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1j", "E1j", "Unpleasant mood in morning", 0, 79, 1, 47);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1k", "E1k", "Insomnia/change in sleeping pattern", 0, 80, 1, 48);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1l", "E1l", "Sad/pained/worried facial expressions", 0, 81, 1, 49);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1m", "E1m", "Crying/tearfulness", 0, 82, 1, 50);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1n", "E1n", "Repetitive physical movements", 0, 83, 1, 51);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1o", "E1o", "Withdrawal from activities of interest", 0, 84, 1, 52);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E1p", "E1p", "Reduced social interaction", 0, 85, 1, 53);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E2", "E2", "Mood persistence", 0, 86, 1, 54);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E3", "E3", "Change in mood", 0, 87, 1, 55);
            layout.Add(recLayout);

            // Keys ending in A and B come in pairs here, each pair taking two consecutive fifth
            // values: E4aA at 88 and E4aB at 89, up to E4eB at 97. Five pairs make ten entries,
            // seventh values 56 through 65.
            recLayout = new RecordLayout("E4aA", "E4aA", "Wandering frequency", 0, 88, 1, 56);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E4aB", "E4aB", "Wandering alterability", 0, 89, 1, 57);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E4bA", "E4bA", "Verbally abusive frequency", 0, 90, 1, 58);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E4bB", "E4bB", "Verbally abusive alterability", 0, 91, 1, 59);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E4cA", "E4cA", "Physically abusive frequency", 0, 92, 1, 60);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E4cB", "E4cB", "Physically abusive alterability", 0, 93, 1, 61);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E4dA", "E4dA", "Socially inappropriate or disruptive frequency", 0, 94, 1, 62);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E4dB", "E4dB", "Socially inappropriate or disruptive alterability", 0, 95, 1, 63);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E4eA", "E4eA", "Resists care frequency", 0, 96, 1, 64);
            layout.Add(recLayout);

            recLayout = new RecordLayout("E4eB", "E4eB", "Resists care alterability", 0, 97, 1, 65);
            layout.Add(recLayout);

            // E5 at 98, seventh 66, is the last E key. F1a follows at 99 with no gap.
            recLayout = new RecordLayout("E5", "E5", "Change in behavioural symptoms", 0, 98, 1, 66);
            layout.Add(recLayout);

            // F1a through F1f occupy 99 through 104, seventh values 67 through 72.
            recLayout = new RecordLayout("F1a", "F1a", "At ease interacting with others", 0, 99, 1, 67);
            layout.Add(recLayout);

            recLayout = new RecordLayout("F1b", "F1b", "At ease doing planned/structured activities", 0, 100, 1, 68);
            layout.Add(recLayout);

            recLayout = new RecordLayout("F1c", "F1c", "At ease doing self-initiated activities", 0, 101, 1, 69);
            layout.Add(recLayout);

            recLayout = new RecordLayout("F1d", "F1d", "Establishes own goals", 0, 102, 1, 70);
            layout.Add(recLayout);

            recLayout = new RecordLayout("F1e", "F1e", "Pursues involvement in life of facility", 0, 103, 1, 71);
            layout.Add(recLayout);

            recLayout = new RecordLayout("F1f", "F1f", "Accepts invitations into most group activities", 0, 104, 1, 72);
            layout.Add(recLayout);

            // The G1 block holds ten A/B pairs: twenty width-1 entries from 105 to 124, seventh
            // values 73 to 92. The fifth-minus-seventh gap stays at 32 throughout.
            recLayout = new RecordLayout("G1aA", "G1aA", "Bed mobility self-performance", 0, 105, 1, 73);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1aB", "G1aB", "Bed mobility support provided", 0, 106, 1, 74);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1bA", "G1bA", "Transfer self-performance", 0, 107, 1, 75);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1bB", "G1bB", "Transfer support provided", 0, 108, 1, 76);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1cA", "G1cA", "Walk in room self-performance", 0, 109, 1, 77);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1cB", "G1cB", "Walk in room support provided", 0, 110, 1, 78);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1dA", "G1dA", "Walk in corridor self-performance", 0, 111, 1, 79);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1dB", "G1dB", "Walk in corridor support provided", 0, 112, 1, 80);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1eA", "G1eA", "Locomotion on unit self-performance", 0, 113, 1, 81);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1eB", "G1eB", "Locomotion on unit support provided", 0, 114, 1, 82);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1fA", "G1fA", "Locomotion off unit self-performance", 0, 115, 1, 83);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1fB", "G1fB", "Locomotion off unit support provided", 0, 116, 1, 84);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1gA", "G1gA", "Dressing self-performance", 0, 117, 1, 85);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1gB", "G1gB", "Dressing support provided", 0, 118, 1, 86);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1hA", "G1hA", "Eating self-performance", 0, 119, 1, 87);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1hB", "G1hB", "Eating support provided", 0, 120, 1, 88);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1iA", "G1iA", "Toilet use self-performance", 0, 121, 1, 89);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1iB", "G1iB", "Toilet use support provided", 0, 122, 1, 90);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1jA", "G1jA", "Personal hygiene self-performance", 0, 123, 1, 91);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G1jB", "G1jB", "Personal hygiene support provided", 0, 124, 1, 92);
            layout.Add(recLayout);

            // G2A has no B partner in this list. It takes the single value 125, and G3a follows at
            // 126.
            recLayout = new RecordLayout("G2A", "G2A", "Bathing self-performance", 0, 125, 1, 93);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G3a", "G3a", "Balance while standing", 0, 126, 1, 94);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G3b", "G3b", "Balance while sitting", 0, 127, 1, 95);
            layout.Add(recLayout);

            // Six more A/B pairs, G4aA to G4fB, run from 128 to 139 with seventh values 96 to 107.
            recLayout = new RecordLayout("G4aA", "G4aA", "Neck range of motion", 0, 128, 1, 96);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G4aB", "G4aB", "Neck voluntary movement", 0, 129, 1, 97);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G4bA", "G4bA", "Arm range of motion", 0, 130, 1, 98);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G4bB", "G4bB", "Arm voluntary movement", 0, 131, 1, 99);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G4cA", "G4cA", "Hand range of motion", 0, 132, 1, 100);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G4cB", "G4cB", "Hand voluntary movement", 0, 133, 1, 101);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G4dA", "G4dA", "Leg range of motion", 0, 134, 1, 102);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G4dB", "G4dB", "Leg voluntary movement", 0, 135, 1, 103);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G4eA", "G4eA", "Foot range of motion", 0, 136, 1, 104);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G4eB", "G4eB", "Foot voluntary movement", 0, 137, 1, 105);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G4fA", "G4fA", "Other limitation or loss range of motion", 0, 138, 1, 106);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G4fB", "G4fB", "Other limitation or loss voluntary movement", 0, 139, 1, 107);
            layout.Add(recLayout);

            // G6a, G6b, G7 and G9 take 140 to 143. The key number goes from G7 to G9 while the
            // fifth value goes from 142 to 143.
            recLayout = new RecordLayout("G6a", "G6a", "Bedfast all or most of the time", 0, 140, 1, 108);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G6b", "G6b", "Bed rails for bed mobility/transfer", 0, 141, 1, 109);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G7", "G7", "Task segmentation", 0, 142, 1, 110);
            layout.Add(recLayout);

            recLayout = new RecordLayout("G9", "G9", "Change in ADL function", 0, 143, 1, 111);
            layout.Add(recLayout);

            // Section H runs from 144 to 153, seventh 112 to 121. Its key letters jump (H1b to
            // H2c, H3d to H3i) while the fifth values stay consecutive.
            recLayout = new RecordLayout("H1a", "H1a", "Bowel continence", 0, 144, 1, 112);
            layout.Add(recLayout);

            recLayout = new RecordLayout("H1b", "H1b", "Bladder continence", 0, 145, 1, 113);
            layout.Add(recLayout);

            recLayout = new RecordLayout("H2c", "H2c", "Diarrhea", 0, 146, 1, 114);
            layout.Add(recLayout);

            recLayout = new RecordLayout("H2d", "H2d", "Fecal impaction", 0, 147, 1, 115);
            layout.Add(recLayout);

            recLayout = new RecordLayout("H3a", "H3a", "Any scheduled toileting plan", 0, 148, 1, 116);
            layout.Add(recLayout);

            recLayout = new RecordLayout("H3b", "H3b", "Bladder retraining program", 0, 149, 1, 117);
            layout.Add(recLayout);

            recLayout = new RecordLayout("H3c", "H3c", "External (condom) catheter", 0, 150, 1, 118);
            layout.Add(recLayout);

            recLayout = new RecordLayout("H3d", "H3d", "Indwelling catheter", 0, 151, 1, 119);
            layout.Add(recLayout);

            recLayout = new RecordLayout("H3i", "H3i", "Ostomy present", 0, 152, 1, 120);
            layout.Add(recLayout);

            recLayout = new RecordLayout("H4", "H4", "Change in urinary continence", 0, 153, 1, 121);
            layout.Add(recLayout);

            // The sixteen I1 keys use scattered suffixes (a, m, q through y, then doubled letters)
            // but take the consecutive values 154 to 169, seventh 122 to 137. Putting a new key
            // between two of them means renumbering every entry after it, since the numbers follow
            // list position.
            recLayout = new RecordLayout("I1a", "I1a", "Diabetes mellitus", 0, 154, 1, 122);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1m", "I1m", "Hip fracture", 0, 155, 1, 123);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1q", "I1q", "Amyotrophic lateral sclerosis (ALS)", 0, 156, 1, 124);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1s", "I1s", "Aphasia", 0, 157, 1, 125);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1t", "I1t", "Cerebral palsy", 0, 158, 1, 126);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1u", "I1u", "Cerebrovascular accident (stroke)", 0, 159, 1, 127);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1v", "I1v", "Dementia other than Alzheimers", 0, 160, 1, 128);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1w", "I1w", "Hemiplegia/hemiparesis", 0, 161, 1, 129);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1x", "I1x", "Huntingtons chorea", 0, 162, 1, 130);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1y", "I1y", "Multiple sclerosis", 0, 163, 1, 131);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1bb", "I1bb", "Quadriplegia", 0, 164, 1, 132);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1gg", "I1gg", "Depression", 0, 165, 1, 133);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1hh", "I1hh", "Manic depressive (bipolar disease)", 0, 166, 1, 134);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1ii", "I1ii", "Schizophrenia", 0, 167, 1, 135);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1ss", "I1ss", "Gastrointestinal disease", 0, 168, 1, 136);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I1tt", "I1tt", "Liver disease", 0, 169, 1, 137);
            layout.Add(recLayout);

            // I2a through I2m are thirteen width-1 entries at 170 to 182, seventh 138 to 150. The
            // next free fifth value is 183.
            recLayout = new RecordLayout("I2a", "I2a", "Antibiotic resistant infection", 0, 170, 1, 138);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I2b", "I2b", "Cellulitis", 0, 171, 1, 139);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I2c", "I2c", "Clostridium difficile", 0, 172, 1, 140);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I2d", "I2d", "Conjunctivitis", 0, 173, 1, 141);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I2e", "I2e", "HIV infection", 0, 174, 1, 142);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I2f", "I2f", "Pneumonia", 0, 175, 1, 143);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I2g", "I2g", "Respiratory infection", 0, 176, 1, 144);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I2h", "I2h", "Septicemia", 0, 177, 1, 145);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I2i", "I2i", "Sexually transmitted diseases", 0, 178, 1, 146);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I2j", "I2j", "Tuberculosis (active)", 0, 179, 1, 147);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I2k", "I2k", "Urinary tract infection in last 30 days", 0, 180, 1, 148);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I2l", "I2l", "Viral hepatitis", 0, 181, 1, 149);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I2m", "I2m", "Wound infection", 0, 182, 1, 150);
            layout.Add(recLayout);

            // The six I3 entries are the only width-7 group: 183, 190, 197, 204, 211 and 218, each
            // 7 past the one before. Together they add 6 to the gap at each entry, lifting it from
            // 32 to 68 (32 + 6 × 6).
            recLayout = new RecordLayout("I3a", "I3a", "Other current diagnosis #1", 0, 183, 7, 151);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I3b", "I3b", "Other current diagnosis #2", 0, 190, 7, 152);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I3c", "I3c", "Other current diagnosis #3", 0, 197, 7, 153);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I3d", "I3d", "Other current diagnosis #4", 0, 204, 7, 154);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I3e", "I3e", "Other current diagnosis #5", 0, 211, 7, 155);
            layout.Add(recLayout);

            recLayout = new RecordLayout("I3f", "I3f", "Other current diagnosis #6", 0, 218, 7, 156);
            layout.Add(recLayout);

            // J1a returns to width 1 at 225 = 218 + 7, seventh 157. The gap 225 − 157 = 68
            // confirms the I3 arithmetic. The J1 block runs to J1o at 239.
            recLayout = new RecordLayout("J1a", "J1a", "Weight fluctuation 3+lbs in 7 days (1.5 kilograms)", 0, 225, 1, 157);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J1b", "J1b", "Inability to lie flat-shortness of breath", 0, 226, 1, 158);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J1c", "J1c", "Dehydrated", 0, 227, 1, 159);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J1d", "J1d", "Insufficient fluid in last 3 days", 0, 228, 1, 160);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J1e", "J1e", "Delusions", 0, 229, 1, 161);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J1f", "J1f", "Dizziness/vertigo", 0, 230, 1, 162);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J1g", "J1g", "Edema", 0, 231, 1, 163);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J1h", "J1h", "Fever", 0, 232, 1, 164);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J1i", "J1i", "Hallucinations", 0, 233, 1, 165);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J1j", "J1j", "Internal bleeding", 0, 234, 1, 166);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J1k", "J1k", "Recurrent lung aspirations in last 90 days", 0, 235, 1, 167);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J1l", "J1l", "Shortness of breath", 0, 236, 1, 168);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J1m", "J1m", "Syncope (fainting)", 0, 237, 1, 169);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J1n", "J1n", "Unsteady gait", 0, 238, 1, 170);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J1o", "J1o", "Vomiting", 0, 239, 1, 171);
            layout.Add(recLayout);

            // J2a and J2b take 240 and 241. The J4 and J5 keys that follow fill 242 through 248
            // with seven width-1 entries.
            recLayout = new RecordLayout("J2a", "J2a", "Pain symptoms-frequency", 0, 240, 1, 172);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J2b", "J2b", "Pain symptoms-intensity", 0, 241, 1, 173);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J4a", "J4a", "Fell in past 30 days", 0, 242, 1, 174);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J4b", "J4b", "Fell in past 31-180 days", 0, 243, 1, 175);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J4c", "J4c", "Hip fracture in last 180 days", 0, 244, 1, 176);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J4d", "J4d", "Other Fracture in last 180 days", 0, 245, 1, 177);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J5a", "J5a", "Conditions or diseases makes residents cognition,", 0, 246, 1, 178);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J5b", "J5b", "Resident experiencing acute episode/flare up", 0, 247, 1, 179);
            layout.Add(recLayout);

            recLayout = new RecordLayout("J5c", "J5c", "End-stage disease, 6 or fewer months to live", 0, 248, 1, 180);
            layout.Add(recLayout);

            // K1a and K1b take 249 and 250, seventh 181 and 182, just before the two wider K2
            // entries.
            recLayout = new RecordLayout("K1a", "K1a", "Chewing problem", 0, 249, 1, 181);
            layout.Add(recLayout);

            recLayout = new RecordLayout("K1b", "K1b", "Swallowing problem", 0, 250, 1, 182);
            layout.Add(recLayout);

            // K2a is the only width-3 entry: 251 + 3 = 254, where K2b starts. The gap moves from
            // 68 to 70 here.
            recLayout = new RecordLayout("K2a", "K2a", "Height (centimeters)", 0, 251, 3, 183);
            layout.Add(recLayout);

            // K2b has sixth value 4, so K3a starts at 254 + 4 = 258. The gap becomes 73 (258 −
            // 185).
            recLayout = new RecordLayout("K2b", "K2b", "Weight (kilograms)", 0, 254, 4, 184);
            layout.Add(recLayout);

            // From K3a to K6b the width is 1 again: ten entries at 258 to 267, seventh 185 to 194.
            recLayout = new RecordLayout("K3a", "K3a", "Weight loss", 0, 258, 1, 185);
            layout.Add(recLayout);

            recLayout = new RecordLayout("K3b", "K3b", "Weight gain", 0, 259, 1, 186);
            layout.Add(recLayout);

            recLayout = new RecordLayout("K4c", "K4c", "Leaves 25%+ food uneaten at most meals", 0, 260, 1, 187);
            layout.Add(recLayout);

            recLayout = new RecordLayout("K5a", "K5a", "Parenteral IV", 0, 261, 1, 188);
            layout.Add(recLayout);

            recLayout = new RecordLayout("K5b", "K5b", "Feeding tube", 0, 262, 1, 189);
            layout.Add(recLayout);

            recLayout = new RecordLayout("K5f", "K5f", "Dietary supplement between meals", 0, 263, 1, 190);
            layout.Add(recLayout);

            recLayout = new RecordLayout("K5g", "K5g", "Plate guard, stabilized built-up utensil, etc.", 0, 264, 1, 191);
            layout.Add(recLayout);

            recLayout = new RecordLayout("K5h", "K5h", "On a planned weight change program", 0, 265, 1, 192);
            layout.Add(recLayout);

            recLayout = new RecordLayout("K6a", "K6a", "Parenteral or enteral intake-Proportion of total c", 0, 266, 1, 193);
            layout.Add(recLayout);

            recLayout = new RecordLayout("K6b", "K6b", "Parenteral or enteral intake-Average fluid intake", 0, 267, 1, 194);
            layout.Add(recLayout);

            // Section M is width 1 throughout: M1a at 268 through M6f at 295, seventh 195 to 222,
            // twenty-eight entries in all.
            recLayout = new RecordLayout("M1a", "M1a", "Number of stage 1 ulcers", 0, 268, 1, 195);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M1b", "M1b", "Number of stage 2 ulcers", 0, 269, 1, 196);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M1c", "M1c", "Number of stage 3 ulcers", 0, 270, 1, 197);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M1d", "M1d", "Number of stage 4 ulcers", 0, 271, 1, 198);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M2a", "M2a", "Stage of pressure ulcer", 0, 272, 1, 199);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M2b", "M2b", "Stage of stasis ulcer", 0, 273, 1, 200);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M4a", "M4a", "Abrasions, bruises", 0, 274, 1, 201);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M4b", "M4b", "Burns (second or third degree)", 0, 275, 1, 202);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M4c", "M4c", "Open lesions other than ulcers, rashes, cuts", 0, 276, 1, 203);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M4d", "M4d", "Rashes (intertrigo, eczema, etc.)", 0, 277, 1, 204);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M4e", "M4e", "Skin desensitized to pain or pressure", 0, 278, 1, 205);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M4f", "M4f", "Skin tears or cuts (other than surgery)", 0, 279, 1, 206);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M4g", "M4g", "Surgical wounds", 0, 280, 1, 207);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M5a", "M5a", "Pressure relieving device(s) for chair", 0, 281, 1, 208);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M5b", "M5b", "Pressure relieving device(s) for bed", 0, 282, 1, 209);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M5c", "M5c", "Turning/repositioning program", 0, 283, 1, 210);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M5d", "M5d", "Nutrition/hydration intervention", 0, 284, 1, 211);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M5e", "M5e", "Ulcer care", 0, 285, 1, 212);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M5f", "M5f", "Surgical wound care", 0, 286, 1, 213);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M5g", "M5g", "Application of dressings-not feet", 0, 287, 1, 214);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M5h", "M5h", "Application of ointments/medications-not feet", 0, 288, 1, 215);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M5i", "M5i", "Other preventative/protective skin care-not feet", 0, 289, 1, 216);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M6a", "M6a", "Resident has one or more foot problems", 0, 290, 1, 217);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M6b", "M6b", "Infection of foot (cellulitis, etc.)", 0, 291, 1, 218);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M6c", "M6c", "Open lesions on foot", 0, 292, 1, 219);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M6d", "M6d", "Nails/calluses trimmed in last 90 days", 0, 293, 1, 220);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M6e", "M6e", "Received preventative/protective foot care", 0, 294, 1, 221);
            layout.Add(recLayout);

            recLayout = new RecordLayout("M6f", "M6f", "Application of dressings to foot", 0, 295, 1, 222);
            layout.Add(recLayout);

            // N1a, N1b, N1c and N2 take 296 to 299, seventh 223 to 226, which leaves 300 for O1.
            recLayout = new RecordLayout("N1a", "N1a", "Time awake-morning", 0, 296, 1, 223);
            layout.Add(recLayout);

            recLayout = new RecordLayout("N1b", "N1b", "Time awake-afternoon", 0, 297, 1, 224);
            layout.Add(recLayout);

            recLayout = new RecordLayout("N1c", "N1c", "Time awake-evening", 0, 298, 1, 225);
            layout.Add(recLayout);

            recLayout = new RecordLayout("N2", "N2", "Average time involved in activities", 0, 299, 1, 226);
            layout.Add(recLayout);

            // O1 has width 2, so O3 starts at 300 + 2 = 302. The gap rises from 73 to 74.
            recLayout = new RecordLayout("O1", "O1", "Number of medications", 0, 300, 2, 227);
            layout.Add(recLayout);

            recLayout = new RecordLayout("O3", "O3", "Number of days injections received", 0, 302, 1, 228);
            layout.Add(recLayout);

            // The six O4 entries fill 303 to 308, seventh 229 to 234.
            recLayout = new RecordLayout("O4a", "O4a", "Days received antipsychotic", 0, 303, 1, 229);
            layout.Add(recLayout);

            recLayout = new RecordLayout("O4b", "O4b", "Days received antianxiety", 0, 304, 1, 230);
            layout.Add(recLayout);

            recLayout = new RecordLayout("O4c", "O4c", "Days received antidepressants", 0, 305, 1, 231);
            layout.Add(recLayout);

            recLayout = new RecordLayout("O4d", "O4d", "Days received hypnotic", 0, 306, 1, 232);
            layout.Add(recLayout);

            recLayout = new RecordLayout("O4e", "O4e", "Days received diuretic", 0, 307, 1, 233);
            layout.Add(recLayout);

            recLayout = new RecordLayout("O4f", "O4f", "Days received analgesic", 0, 308, 1, 234);
            layout.Add(recLayout);

            // The P1a keys use two-letter suffixes aa to ar: eighteen width-1 entries at 309 to
            // 326, seventh 235 to 252.
            recLayout = new RecordLayout("P1aa", "P1aa", "Chemotherapy", 0, 309, 1, 235);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1ab", "P1ab", "Dialysis", 0, 310, 1, 236);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1ac", "P1ac", "IV medication", 0, 311, 1, 237);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1ad", "P1ad", "Intake/output", 0, 312, 1, 238);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1ae", "P1ae", "Monitoring acute medical condition", 0, 313, 1, 239);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1af", "P1af", "Ostomy care", 0, 314, 1, 240);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1ag", "P1ag", "Oxygen therapy", 0, 315, 1, 241);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1ah", "P1ah", "Radiation", 0, 316, 1, 242);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1ai", "P1ai", "Suctioning", 0, 317, 1, 243);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1aj", "P1aj", "Tracheostomy care", 0, 318, 1, 244);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1ak", "P1ak", "Transfusions", 0, 319, 1, 245);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1al", "P1al", "Ventilator or respirator", 0, 320, 1, 246);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1am", "P1am", "Alcohol/drug treatment program", 0, 321, 1, 247);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1an", "P1an", "Alzheimers/dementia special care unit", 0, 322, 1, 248);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1ao", "P1ao", "Hospice care", 0, 323, 1, 249);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1ap", "P1ap", "Pediatric care", 0, 324, 1, 250);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1aq", "P1aq", "Respite care", 0, 325, 1, 251);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1ar", "P1ar", "Training in community skills", 0, 326, 1, 252);
            layout.Add(recLayout);

            // The P1b entries alternate a width-1 A key with a width-4 B key, so each pair
            // advances the fifth value by 5. The run goes P1baA 327, P1baB 328, P1bbA 332 (328 +
            // 4), and so on to P1bfB at 353. Six pairs each add 3 to the gap, taking it from 74 to
            // 92.
            recLayout = new RecordLayout("P1baA", "P1baA", "Days of speech therapy", 0, 327, 1, 253);
            layout.Add(recLayout);

            // Only the B keys in this block have width 4. If one of them changed width, every
            // later fifth value from the next A key onward would move by the same amount.
            recLayout = new RecordLayout("P1baB", "P1baB", "Total minutes of speech therapy", 0, 328, 4, 254);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1bbA", "P1bbA", "Days of occupational therapy", 0, 332, 1, 255);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1bbB", "P1bbB", "Total minutes of occupational therapy", 0, 333, 4, 256);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1bcA", "P1bcA", "Days of physical therapy", 0, 337, 1, 257);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1bcB", "P1bcB", "Total minutes of physical therapy", 0, 338, 4, 258);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1bdA", "P1bdA", "Days of respiratory therapy", 0, 342, 1, 259);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1bdB", "P1bdB", "Total minutes of respiratory therapy", 0, 343, 4, 260);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1beA", "P1beA", "Days of psychological therapy", 0, 347, 1, 261);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1beB", "P1beB", "Minutes of psychological therapy", 0, 348, 4, 262);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1bfA", "P1bfA", "Days of recreation therapy", 0, 352, 1, 263);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P1bfB", "P1bfB", "Minutes of recreation therapy", 0, 353, 4, 264);
            layout.Add(recLayout);

            // P3a starts at 357 = 353 + 4, seventh 265, gap 92. The eleven P3 entries run to 367.
            recLayout = new RecordLayout("P3a", "P3a", "Nursing rehab days- range of motion (passive)", 0, 357, 1, 265);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P3b", "P3b", "Nursing rehab days-range of motion (active)", 0, 358, 1, 266);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P3c", "P3c", "Nursing rehab days-splint or brace assistance", 0, 359, 1, 267);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P3d", "P3d", "Nursing rehab days-bed mobility", 0, 360, 1, 268);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P3e", "P3e", "Nursing rehab days-transfer", 0, 361, 1, 269);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P3f", "P3f", "Nursing rehab days-walking", 0, 362, 1, 270);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P3g", "P3g", "Nursing rehab days-dressing or grooming", 0, 363, 1, 271);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P3h", "P3h", "Nursing rehab days-eating or swallowing", 0, 364, 1, 272);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P3i", "P3i", "Nursing rehab days-amputation/prosthesis care", 0, 365, 1, 273);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P3j", "P3j", "Nursing rehab days-communication", 0, 366, 1, 274);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P3k", "P3k", "Nursing rehab days-other", 0, 367, 1, 275);
            layout.Add(recLayout);

            // P4a to P4e take 368 to 372, seventh 276 to 280.
            recLayout = new RecordLayout("P4a", "P4a", "Full bed rails on all sides of bed", 0, 368, 1, 276);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P4b", "P4b", "Other types of side rails used", 0, 369, 1, 277);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P4c", "P4c", "Trunk restraint", 0, 370, 1, 278);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P4d", "P4d", "Limb restraint", 0, 371, 1, 279);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P4e", "P4e", "Chair prevents rising", 0, 372, 1, 280);
            layout.Add(recLayout);

            // P7 and P8 both have width 2. P7 at 373 hands 375 to P8, and P8 hands 377 to Q2,
            // adding 1 to the gap each time (92, 93, 94).
            recLayout = new RecordLayout("P7", "P7", "Days of physician visits", 0, 373, 2, 281);
            layout.Add(recLayout);

            recLayout = new RecordLayout("P8", "P8", "Days physician orders changed", 0, 375, 2, 282);
            layout.Add(recLayout);

            recLayout = new RecordLayout("Q2", "Q2", "Overall change in care needs", 0, 377, 1, 283);
            layout.Add(recLayout);

            // R2b is the only entry in this method whose fourth argument is 1; every other call
            // passes 0. It also has width 8, so the next entry starts at 378 + 8 = 386 and the gap
            // rises from 94 to 101.
            recLayout = new RecordLayout("R2b", "R2b", "Date signed as complete", 1, 378, 8, 284);
            layout.Add(recLayout);

            // The keys go back to section A after R2b, yet the numbers keep climbing: A11a takes
            // 386 with seventh 285. List order here follows the numbers, not the alphabetical
            // order of the keys.
            recLayout = new RecordLayout("A11a", "A11a", "Decision Maker for Personal Care", 0, 386, 1, 285);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A11b", "A11b", "Decision Maker for Property", 0, 387, 1, 286);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A12a", "A12a", "Advance Directives - Resuscitating", 0, 388, 1, 287);
            layout.Add(recLayout);

            recLayout = new RecordLayout("A12b", "A12b", "Advance Directives - Hospitalizing", 0, 389, 1, 288);
            layout.Add(recLayout);

            // AA4a, AA4b and AA4c take 390, 391 and 392, seventh 289 to 291, all width 1.
            recLayout = new RecordLayout("AA4a", "AA4a", "Aboriginal Identity - First Nations", 0, 390, 1, 289);
            layout.Add(recLayout);

            recLayout = new RecordLayout("AA4b", "AA4b", "Aboriginal Identity - Metis", 0, 391, 1, 290);
            layout.Add(recLayout);

            recLayout = new RecordLayout("AA4c", "AA4c", "Aboriginal Identity - Inuit", 0, 392, 1, 291);
            layout.Add(recLayout);

            // A6a has width 12: 393 + 12 = 405, where AB1 starts. The gap jumps from 101 to 112.
            recLayout = new RecordLayout("A6a", "A6a", "Health record number", 0, 393, 12, 292);
            layout.Add(recLayout);

            // AB1 has width 8, the same as A3 and R2b, so Y1 starts at 405 + 8 = 413 with a gap of
            // 119.
            recLayout = new RecordLayout("AB1", "AB1", "Admission Date", 0, 405, 8, 293);
            layout.Add(recLayout);

            // Y1 shares the largest width in the list, 20, with AA1. It carries the fifth value to
            // 413 + 20 = 433 for Y3, a gap of 138.
            recLayout = new RecordLayout("Y1", "Y1", "Unique Record ID -- Y1", 0, 413, 20, 294);
            layout.Add(recLayout);

            // Y3 and the three entries after it close the list, with seventh values 295 to 298.
            recLayout = new RecordLayout("Y3", "Y3", "Submission Type", 0, 433, 1, 295);
            layout.Add(recLayout);

            // The last three keys are whole words rather than section codes, and each passes the
            // same text as both keys and as the description. BatchYear at 434 with width 4 leaves
            // 438 for FileCreateDate.
            recLayout = new RecordLayout("BatchYear", "BatchYear", "BatchYear", 0, 434, 4, 296);
            layout.Add(recLayout);

            // FileCreateDate has width 8, so BatchPeriod starts at 438 + 8 = 446.
            recLayout = new RecordLayout("FileCreateDate", "FileCreateDate", "FileCreateDate", 0, 438, 8, 297);
            layout.Add(recLayout);

            // BatchPeriod is the final entry, with seventh value 298 and width 1. Its fifth plus
            // sixth is 447. Its fifth minus seventh is 148, the sum of width minus 1 over all 298
            // entries. Nothing follows its Add, so the method returns with the layout fully
            // populated.
            recLayout = new RecordLayout("BatchPeriod", "BatchPeriod", "BatchPeriod", 0, 446, 1, 298);
            layout.Add(recLayout);
        }
    }
}
