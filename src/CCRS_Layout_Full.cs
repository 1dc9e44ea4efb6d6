/*
 * Fills a caller-supplied module layout with the description of a non-XML record made of fixed
 * positions and widths. It first stamps the layout with a submission type, a pair of year bounds
 * and a non-XML flag, then registers 440 field entries one call at a time. Each entry carries an
 * identifier twice, a label, a flag, a position, a width and a running sequence number. Entries
 * are added in ascending position order, and each position equals the previous position plus the
 * previous width, so the fields tile positions 1 through 590 with no gaps. Nothing is returned:
 * all the work is done on the layout object passed in.
 */
using System;
namespace DBConversion
{
	/// <summary>
	/// Static holder with no state of its own. Its single method can be run against any number of
	/// layout objects, and each call writes only to the object it is given.
	/// </summary>
	public static class CCRS_Layout_Full
	{
		/// <summary>
		/// Requires a non-null layout. The first statement sets a property on it, so a null
		/// argument throws a NullReferenceException before any field is added. Every entry is added
		/// unconditionally, with no check for entries already present, so what a second call on the
		/// same object produces depends entirely on how the layout's Add behaves. Statements run in
		/// source order, so the header properties are always set before the first field is
		/// registered.
		/// </summary>
		public static void Execute(IModuleLayout layout)
		{
			// Of everything this method sets, this is the only value that says which field list
			// was loaded. A layout carrying this type but a different list of positions would
			// describe the record wrongly.
			layout.AppID = SubmissionType.CCRS_Full;
			// The year bounds are only stored on the layout. This method never reads them back or
			// compares them with anything, so changing either value leaves the field list below
			// untouched.
			layout.StartYear = 2012;
			layout.EndYear = 2099;
			// False here matches how every entry below is described: by a numeric position and a
			// width, with no element names or nesting.
			layout.IsXML = false;
			// Argument pattern for every entry. The first two strings are identical in all 440
			// calls, and the third is a readable label. The fourth is 0 everywhere except R2b. The
			// fifth is the position and the sixth the width. The seventh is a sequence number that
			// climbs by one, from 1 here to 440 on the last entry. This two-wide field occupies
			// positions 1–2, so the next entry starts at 1 + 2 = 3.
			layout.Add(new RecordLayout("Y2", "Y2", "Data Record Type", 0, 1, 2, 1));
			// Eight wide, so it covers positions 3 to 10, and AA1 starts at 3 + 8 = 11. Positions
			// are hard-coded literals, not computed from a running total. Changing any width
			// without shifting every later position would make fields overlap or leave a gap.
			layout.Add(new RecordLayout("A3", "A3", "Assessment reference date", 0, 3, 8, 2));
			// Twenty wide, and only Y1 matches that width later. It spans 11–30, and 11 + 20 = 31
			// gives AA6's start.
			layout.Add(new RecordLayout("AA1", "AA1", "Unique Register Identifier", 0, 11, 20, 3));
			// Five wide (31–35), followed by the two-wide AA8 at 36–37. After these, no entry is
			// wider than one until I3a at position 269.
			layout.Add(new RecordLayout("AA6", "AA6", "Facility number", 0, 31, 5, 4));
			layout.Add(new RecordLayout("AA8", "AA8", "Reason for assessment", 0, 36, 2, 5));
			// From here to I2m every width is 1, so position and sequence number move in step and
			// their difference stays at 32. This entry is position 38, sequence 6; I2m is position
			// 268, sequence 236. Checking that this difference is still 32 is a quick way to spot
			// an off-by-one after editing this block.
			layout.Add(new RecordLayout("A5", "A5", "Marital status", 0, 38, 1, 6));
			layout.Add(new RecordLayout("A7a", "A7a", "Provincial/territory government plan", 0, 39, 1, 7));
			layout.Add(new RecordLayout("A7b", "A7b", "Other province/territory", 0, 40, 1, 8));
			// No label is longer than 50 characters. Longer wording, as in this entry, stops at
			// exactly 50 characters, even mid-word or inside a parenthesis. The third argument
			// therefore holds cut text rather than the full question wording.
			layout.Add(new RecordLayout("A7c", "A7c", "Federal government-department of veteran affairs (", 0, 41, 1, 9));
			layout.Add(new RecordLayout("A7d", "A7d", "Federal government-medical services branch (MSB)", 0, 42, 1, 10));
			layout.Add(new RecordLayout("A7e", "A7e", "Federal government-other", 0, 43, 1, 11));
			layout.Add(new RecordLayout("A7f", "A7f", "Workers compensation board (WCB)", 0, 44, 1, 12));
			layout.Add(new RecordLayout("A7g", "A7g", "Canadian resident-private insurance pay", 0, 45, 1, 13));
			layout.Add(new RecordLayout("A7h", "A7h", "Canadian resident-public trustee pay", 0, 46, 1, 14));
			layout.Add(new RecordLayout("A7i", "A7i", "Canadian resident-self pay", 0, 47, 1, 15));
			layout.Add(new RecordLayout("A7j", "A7j", "Other country-self pay", 0, 48, 1, 16));
			layout.Add(new RecordLayout("A7k", "A7k", "Responsibility for payment unknown/unavailable", 0, 49, 1, 17));
			layout.Add(new RecordLayout("A9a", "A9a", "Legal guardian", 0, 50, 1, 18));
			layout.Add(new RecordLayout("A9b", "A9b", "Durable power of attorney/financial", 0, 51, 1, 19));
			layout.Add(new RecordLayout("A9c", "A9c", "Other legal oversight", 0, 52, 1, 20));
			layout.Add(new RecordLayout("A9d", "A9d", "Family member responsible", 0, 53, 1, 21));
			layout.Add(new RecordLayout("A9e", "A9e", "Endurable power of attorney/health care", 0, 54, 1, 22));
			layout.Add(new RecordLayout("A9f", "A9f", "Resident responsible for self", 0, 55, 1, 23));
			layout.Add(new RecordLayout("A10a", "A10a", "Living will", 0, 56, 1, 24));
			layout.Add(new RecordLayout("A10b", "A10b", "Do not resuscitate", 0, 57, 1, 25));
			layout.Add(new RecordLayout("A10c", "A10c", "Do not hospitalize", 0, 58, 1, 26));
			layout.Add(new RecordLayout("A10d", "A10d", "Organ donation", 0, 59, 1, 27));
			layout.Add(new RecordLayout("A10e", "A10e", "Autopsy request", 0, 60, 1, 28));
			layout.Add(new RecordLayout("A10f", "A10f", "Feeding restrictions", 0, 61, 1, 29));
			layout.Add(new RecordLayout("A10g", "A10g", "Medication restrictions", 0, 62, 1, 30));
			layout.Add(new RecordLayout("A10h", "A10h", "Other treatment restrictions", 0, 63, 1, 31));
			// Section B starts at position 64 with sequence 32, and 64 − 32 = 32 confirms no width
			// other than 1 since A5.
			layout.Add(new RecordLayout("B1", "B1", "Comatose", 0, 64, 1, 32));
			layout.Add(new RecordLayout("B2a", "B2a", "Short-term memory OK", 0, 65, 1, 33));
			layout.Add(new RecordLayout("B2b", "B2b", "Long-term memory OK", 0, 66, 1, 34));
			layout.Add(new RecordLayout("B3a", "B3a", "Current season", 0, 67, 1, 35));
			layout.Add(new RecordLayout("B3b", "B3b", "Location of own room", 0, 68, 1, 36));
			layout.Add(new RecordLayout("B3c", "B3c", "Staff names/faces", 0, 69, 1, 37));
			layout.Add(new RecordLayout("B3d", "B3d", "That he/she is in a facility", 0, 70, 1, 38));
			layout.Add(new RecordLayout("B4", "B4", "Cognitive skills/daily decision making", 0, 71, 1, 39));
			layout.Add(new RecordLayout("B5a", "B5a", "Easily distracted", 0, 72, 1, 40));
			layout.Add(new RecordLayout("B5b", "B5b", "Periods of altered perception or awareness of surr", 0, 73, 1, 41));
			layout.Add(new RecordLayout("B5c", "B5c", "Episodes of disorganized speech", 0, 74, 1, 42));
			layout.Add(new RecordLayout("B5d", "B5d", "Periods of restlessness", 0, 75, 1, 43));
			layout.Add(new RecordLayout("B5e", "B5e", "Periods of lethargy", 0, 76, 1, 44));
			layout.Add(new RecordLayout("B5f", "B5f", "Mental function varies during day", 0, 77, 1, 45));
			layout.Add(new RecordLayout("B6", "B6", "Change in cognitive status", 0, 78, 1, 46));
			layout.Add(new RecordLayout("C1", "C1", "Hearing", 0, 79, 1, 47));
			layout.Add(new RecordLayout("C2a", "C2a", "Hearing aid present/used regularly", 0, 80, 1, 48));
			layout.Add(new RecordLayout("C2b", "C2b", "Hearing aid present/not used regularly", 0, 81, 1, 49));
			layout.Add(new RecordLayout("C2c", "C2c", "Other receptive communication techniques used", 0, 82, 1, 50));
			layout.Add(new RecordLayout("C3a", "C3a", "Speech", 0, 83, 1, 51));
			layout.Add(new RecordLayout("C3b", "C3b", "Writing messages", 0, 84, 1, 52));
			layout.Add(new RecordLayout("C3c", "C3c", "American sign language/Braille", 0, 85, 1, 53));
			layout.Add(new RecordLayout("C3d", "C3d", "Signs/gestures/sounds", 0, 86, 1, 54));
			layout.Add(new RecordLayout("C3e", "C3e", "Communication board", 0, 87, 1, 55));
			layout.Add(new RecordLayout("C3f", "C3f", "Other mode of expression", 0, 88, 1, 56));
			layout.Add(new RecordLayout("C4", "C4", "Making self understood", 0, 89, 1, 57));
			layout.Add(new RecordLayout("C5", "C5", "Speech clarity", 0, 90, 1, 58));
			layout.Add(new RecordLayout("C6", "C6", "Ability to understand others", 0, 91, 1, 59));
			layout.Add(new RecordLayout("C7", "C7", "Change in communication/hearing", 0, 92, 1, 60));
			layout.Add(new RecordLayout("D1", "D1", "Vision", 0, 93, 1, 61));
			layout.Add(new RecordLayout("D2a", "D2a", "Side vision problems", 0, 94, 1, 62));
			layout.Add(new RecordLayout("D2b", "D2b", "Sees halos/rings/flashes/curtains", 0, 95, 1, 63));
			layout.Add(new RecordLayout("D3", "D3", "Visual appliances", 0, 96, 1, 64));
			layout.Add(new RecordLayout("E1a", "E1a", "Negative statements", 0, 97, 1, 65));
			layout.Add(new RecordLayout("E1b", "E1b", "Repetitive questions", 0, 98, 1, 66));
			layout.Add(new RecordLayout("E1c", "E1c", "Repetitive verbalizations", 0, 99, 1, 67));
			layout.Add(new RecordLayout("E1d", "E1d", "Persistent anger with self/others", 0, 100, 1, 68));
			layout.Add(new RecordLayout("E1e", "E1e", "Self deprecation", 0, 101, 1, 69));
			layout.Add(new RecordLayout("E1f", "E1f", "Expression of unrealistic fears", 0, 102, 1, 70));
			layout.Add(new RecordLayout("E1g", "E1g", "Recurrent statements that something terrible is go", 0, 103, 1, 71));
			layout.Add(new RecordLayout("E1h", "E1h", "Repetitive health complaints", 0, 104, 1, 72));
			layout.Add(new RecordLayout("E1i", "E1i", "Repetitive anxious complaints/concerns", 0, 105, 1, 73));
			layout.Add(new RecordLayout("E1j", "E1j", "Unpleasant mood in morning", 0, 106, 1, 74));
			layout.Add(new RecordLayout("E1k", "E1k", "Insomnia/change in usual sleep pattern", 0, 107, 1, 75));
			layout.Add(new RecordLayout("E1l", "E1l", "Sad/pained/worried facial expressions", 0, 108, 1, 76));
			layout.Add(new RecordLayout("E1m", "E1m", "Crying/tearfulness", 0, 109, 1, 77));
			layout.Add(new RecordLayout("E1n", "E1n", "Repetitive physical movements", 0, 110, 1, 78));
			layout.Add(new RecordLayout("E1o", "E1o", "Withdrawal from activities of interest", 0, 111, 1, 79));
			layout.Add(new RecordLayout("E1p", "E1p", "Reduced social interaction", 0, 112, 1, 80));
			layout.Add(new RecordLayout("E2", "E2", "Mood persistence", 0, 113, 1, 81));
			layout.Add(new RecordLayout("E3", "E3", "Change in mood", 0, 114, 1, 82));
			// These items come in pairs at consecutive positions, with the A-suffixed entry first.
			// E4aA sits at 115 and E4aB at 116, and the five pairs fill 115–124 before E5 at 125.
			// By label, the first of each pair is a frequency and the second an alterability.
			layout.Add(new RecordLayout("E4aA", "E4aA", "Wandering-frequency", 0, 115, 1, 83));
			layout.Add(new RecordLayout("E4aB", "E4aB", "Wandering-alterability", 0, 116, 1, 84));
			layout.Add(new RecordLayout("E4bA", "E4bA", "Verbally abusive-frequency", 0, 117, 1, 85));
			layout.Add(new RecordLayout("E4bB", "E4bB", "Verbally abusive-alterability", 0, 118, 1, 86));
			layout.Add(new RecordLayout("E4cA", "E4cA", "Physically abusive-frequency", 0, 119, 1, 87));
			layout.Add(new RecordLayout("E4cB", "E4cB", "Physically abusive-alterability", 0, 120, 1, 88));
			layout.Add(new RecordLayout("E4dA", "E4dA", "Socially inappropriate or disruptive behaviour-fre", 0, 121, 1, 89));
			layout.Add(new RecordLayout("E4dB", "E4dB", "Socially inappropriate or disruptive behaviour-alt", 0, 122, 1, 90));
			layout.Add(new RecordLayout("E4eA", "E4eA", "Resists care-frequency", 0, 123, 1, 91));
			layout.Add(new RecordLayout("E4eB", "E4eB", "Resists care-alterability", 0, 124, 1, 92));
			layout.Add(new RecordLayout("E5", "E5", "Change in behavioural symptoms", 0, 125, 1, 93));
			layout.Add(new RecordLayout("F1a", "F1a", "At ease interacting with others", 0, 126, 1, 94));
			layout.Add(new RecordLayout("F1b", "F1b", "At ease doing planned/structured activities", 0, 127, 1, 95));
			layout.Add(new RecordLayout("F1c", "F1c", "At ease doing self-initiated activities", 0, 128, 1, 96));
			layout.Add(new RecordLayout("F1d", "F1d", "Establishes own goals", 0, 129, 1, 97));
			layout.Add(new RecordLayout("F1e", "F1e", "Pursues involvement in life of facility", 0, 130, 1, 98));
			layout.Add(new RecordLayout("F1f", "F1f", "Accepts invitations into most group activities", 0, 131, 1, 99));
			layout.Add(new RecordLayout("F2a", "F2a", "Covert/open conflict with or repeated criticism of", 0, 132, 1, 100));
			layout.Add(new RecordLayout("F2b", "F2b", "Unhappy with roommate", 0, 133, 1, 101));
			layout.Add(new RecordLayout("F2c", "F2c", "Unhappy with other residents", 0, 134, 1, 102));
			layout.Add(new RecordLayout("F2d", "F2d", "Open conflict/anger with family or friends", 0, 135, 1, 103));
			layout.Add(new RecordLayout("F2e", "F2e", "Absence of personal contact with family or friends", 0, 136, 1, 104));
			layout.Add(new RecordLayout("F2f", "F2f", "Recent loss family or friend", 0, 137, 1, 105));
			layout.Add(new RecordLayout("F2g", "F2g", "Does not easily adjust to change in routines", 0, 138, 1, 106));
			layout.Add(new RecordLayout("F3a", "F3a", "Strong identification with past roles and life sta", 0, 139, 1, 107));
			layout.Add(new RecordLayout("F3b", "F3b", "Expressed sadness/anger over lost roles and life s", 0, 140, 1, 108));
			layout.Add(new RecordLayout("F3c", "F3c", "Resident perceives daily life (customary routine)", 0, 141, 1, 109));
			// Same pairing for G1aA through G2B: twenty-two single-character entries at 142–163,
			// each A entry immediately followed by its B partner. Because positions are literals,
			// moving one entry means rewriting its position and those of its neighbours.
			layout.Add(new RecordLayout("G1aA", "G1aA", "Bed mobility self-performance", 0, 142, 1, 110));
			layout.Add(new RecordLayout("G1aB", "G1aB", "Bed mobility support provided", 0, 143, 1, 111));
			layout.Add(new RecordLayout("G1bA", "G1bA", "Transfer self-performance", 0, 144, 1, 112));
			layout.Add(new RecordLayout("G1bB", "G1bB", "Transfer support provided", 0, 145, 1, 113));
			layout.Add(new RecordLayout("G1cA", "G1cA", "Walk in room self-performance", 0, 146, 1, 114));
			layout.Add(new RecordLayout("G1cB", "G1cB", "Walk in room support provided", 0, 147, 1, 115));
			layout.Add(new RecordLayout("G1dA", "G1dA", "Walk in corridor self-performance", 0, 148, 1, 116));
			layout.Add(new RecordLayout("G1dB", "G1dB", "Walk in corridor support provided", 0, 149, 1, 117));
			layout.Add(new RecordLayout("G1eA", "G1eA", "Locomotion on unit self-performance", 0, 150, 1, 118));
			layout.Add(new RecordLayout("G1eB", "G1eB", "Locomotion on unit support provided", 0, 151, 1, 119));
			layout.Add(new RecordLayout("G1fA", "G1fA", "Locomotion off unit self-performance", 0, 152, 1, 120));
			layout.Add(new RecordLayout("G1fB", "G1fB", "Locomotion off unit support provided", 0, 153, 1, 121));
			layout.Add(new RecordLayout("G1gA", "G1gA", "Dressing self-performance", 0, 154, 1, 122));
			layout.Add(new RecordLayout("G1gB", "G1gB", "Dressing support provided", 0, 155, 1, 123));
			layout.Add(new RecordLayout("G1hA", "G1hA", "Eating self-performance", 0, 156, 1, 124));
			layout.Add(new RecordLayout("G1hB", "G1hB", "Eating support provided", 0, 157, 1, 125));
			layout.Add(new RecordLayout("G1iA", "G1iA", "Toilet use self-performance", 0, 158, 1, 126));
			layout.Add(new RecordLayout("G1iB", "G1iB", "Toilet use support provided", 0, 159, 1, 127));
			layout.Add(new RecordLayout("G1jA", "G1jA", "Personal hygiene self-performance", 0, 160, 1, 128));
			layout.Add(new RecordLayout("G1jB", "G1jB", "Personal hygiene support provided", 0, 161, 1, 129));
			layout.Add(new RecordLayout("G2A", "G2A", "Bathing self-performance", 0, 162, 1, 130));
			layout.Add(new RecordLayout("G2B", "G2B", "Bathing support provided", 0, 163, 1, 131));
			layout.Add(new RecordLayout("G3a", "G3a", "Balance while standing", 0, 164, 1, 132));
			layout.Add(new RecordLayout("G3b", "G3b", "Balance while sitting", 0, 165, 1, 133));
			layout.Add(new RecordLayout("G4aA", "G4aA", "Neck range of motion", 0, 166, 1, 134));
			layout.Add(new RecordLayout("G4aB", "G4aB", "Neck voluntary movement", 0, 167, 1, 135));
			layout.Add(new RecordLayout("G4bA", "G4bA", "Arm range of motion", 0, 168, 1, 136));
			layout.Add(new RecordLayout("G4bB", "G4bB", "Arm voluntary movement", 0, 169, 1, 137));
			layout.Add(new RecordLayout("G4cA", "G4cA", "Hand range of motion", 0, 170, 1, 138));
			layout.Add(new RecordLayout("G4cB", "G4cB", "Hand voluntary movement", 0, 171, 1, 139));
			layout.Add(new RecordLayout("G4dA", "G4dA", "Leg range of motion", 0, 172, 1, 140));
			layout.Add(new RecordLayout("G4dB", "G4dB", "Leg voluntary movement", 0, 173, 1, 141));
			layout.Add(new RecordLayout("G4eA", "G4eA", "Foot range of motion", 0, 174, 1, 142));
			layout.Add(new RecordLayout("G4eB", "G4eB", "Foot voluntary movement", 0, 175, 1, 143));
			layout.Add(new RecordLayout("G4fA", "G4fA", "Other limitation or loss range of motion", 0, 176, 1, 144));
			layout.Add(new RecordLayout("G4fB", "G4fB", "Other limitation or loss voluntary movement", 0, 177, 1, 145));
			layout.Add(new RecordLayout("G5a", "G5a", "Cane/walker/crutch", 0, 178, 1, 146));
			layout.Add(new RecordLayout("G5b", "G5b", "Wheeled self", 0, 179, 1, 147));
			layout.Add(new RecordLayout("G5c", "G5c", "Other person wheeled", 0, 180, 1, 148));
			layout.Add(new RecordLayout("G5d", "G5d", "Wheelchair for primary locomotion", 0, 181, 1, 149));
			layout.Add(new RecordLayout("G6a", "G6a", "Bedfast all or most of the time", 0, 182, 1, 150));
			layout.Add(new RecordLayout("G6b", "G6b", "Bed rails for bed mobility/transfer", 0, 183, 1, 151));
			layout.Add(new RecordLayout("G6c", "G6c", "Lifted manually", 0, 184, 1, 152));
			layout.Add(new RecordLayout("G6d", "G6d", "Lifted mechanically", 0, 185, 1, 153));
			layout.Add(new RecordLayout("G6e", "G6e", "Transfer aid", 0, 186, 1, 154));
			layout.Add(new RecordLayout("G7", "G7", "Task segmentation", 0, 187, 1, 155));
			layout.Add(new RecordLayout("G8a", "G8a", "Resident believes self to be capable of increased", 0, 188, 1, 156));
			layout.Add(new RecordLayout("G8b", "G8b", "Staff believe resident in capable of increased ind", 0, 189, 1, 157));
			layout.Add(new RecordLayout("G8c", "G8c", "Resident able to perform tasks/activity but is ver", 0, 190, 1, 158));
			layout.Add(new RecordLayout("G8d", "G8d", "Difference in ADL self-performance or ADL support,", 0, 191, 1, 159));
			layout.Add(new RecordLayout("G9", "G9", "Change in ADL function", 0, 192, 1, 160));
			layout.Add(new RecordLayout("H1a", "H1a", "Bowel continence", 0, 193, 1, 161));
			layout.Add(new RecordLayout("H1b", "H1b", "Bladder continence", 0, 194, 1, 162));
			layout.Add(new RecordLayout("H2a", "H2a", "Bowel elimination pattern regular", 0, 195, 1, 163));
			layout.Add(new RecordLayout("H2b", "H2b", "Constipation", 0, 196, 1, 164));
			layout.Add(new RecordLayout("H2c", "H2c", "Diarrhea", 0, 197, 1, 165));
			layout.Add(new RecordLayout("H2d", "H2d", "Fecal impaction", 0, 198, 1, 166));
			layout.Add(new RecordLayout("H3a", "H3a", "Any scheduled toileting plan", 0, 199, 1, 167));
			layout.Add(new RecordLayout("H3b", "H3b", "Bladder retraining program", 0, 200, 1, 168));
			layout.Add(new RecordLayout("H3c", "H3c", "External (condom) catheter", 0, 201, 1, 169));
			layout.Add(new RecordLayout("H3d", "H3d", "Indwelling catheter", 0, 202, 1, 170));
			layout.Add(new RecordLayout("H3e", "H3e", "Intermittent catheter", 0, 203, 1, 171));
			layout.Add(new RecordLayout("H3f", "H3f", "Did not use toilet/commode/urinal", 0, 204, 1, 172));
			layout.Add(new RecordLayout("H3g", "H3g", "Pads/briefs used", 0, 205, 1, 173));
			layout.Add(new RecordLayout("H3h", "H3h", "Enemas/irrigation", 0, 206, 1, 174));
			layout.Add(new RecordLayout("H3i", "H3i", "Ostomy present", 0, 207, 1, 175));
			layout.Add(new RecordLayout("H4", "H4", "Change in urinary continence", 0, 208, 1, 176));
			layout.Add(new RecordLayout("I1a", "I1a", "Diabetes mellitus", 0, 209, 1, 177));
			layout.Add(new RecordLayout("I1b", "I1b", "Hyperthyroidism", 0, 210, 1, 178));
			layout.Add(new RecordLayout("I1c", "I1c", "Hypothyroidism", 0, 211, 1, 179));
			layout.Add(new RecordLayout("I1d", "I1d", "Arteriosclerotic heart disease", 0, 212, 1, 180));
			layout.Add(new RecordLayout("I1e", "I1e", "Cardiac dysrhythmias", 0, 213, 1, 181));
			layout.Add(new RecordLayout("I1f", "I1f", "Congestive heart failure", 0, 214, 1, 182));
			layout.Add(new RecordLayout("I1g", "I1g", "Deep vein thrombosis", 0, 215, 1, 183));
			layout.Add(new RecordLayout("I1h", "I1h", "Hypertension", 0, 216, 1, 184));
			layout.Add(new RecordLayout("I1i", "I1i", "Hypotension", 0, 217, 1, 185));
			layout.Add(new RecordLayout("I1j", "I1j", "Peripheral vascular disease", 0, 218, 1, 186));
			layout.Add(new RecordLayout("I1k", "I1k", "Other cardiovascular disease", 0, 219, 1, 187));
			layout.Add(new RecordLayout("I1l", "I1l", "Arthritis", 0, 220, 1, 188));
			layout.Add(new RecordLayout("I1m", "I1m", "Hip fracture", 0, 221, 1, 189));
			layout.Add(new RecordLayout("I1n", "I1n", "Missing limb", 0, 222, 1, 190));
			layout.Add(new RecordLayout("I1o", "I1o", "Osteoporosis", 0, 223, 1, 191));
			layout.Add(new RecordLayout("I1p", "I1p", "Pathological bone fracture", 0, 224, 1, 192));
			layout.Add(new RecordLayout("I1q", "I1q", "Amyotrophic lateral sclerosis (ALS)", 0, 225, 1, 193));
			layout.Add(new RecordLayout("I1r", "I1r", "Alzheimers disease", 0, 226, 1, 194));
			layout.Add(new RecordLayout("I1s", "I1s", "Aphasia", 0, 227, 1, 195));
			layout.Add(new RecordLayout("I1t", "I1t", "Cerebral palsy", 0, 228, 1, 196));
			layout.Add(new RecordLayout("I1u", "I1u", "Cerebrovascular accident (stroke)", 0, 229, 1, 197));
			layout.Add(new RecordLayout("I1v", "I1v", "Dementia other than Alzheimers", 0, 230, 1, 198));
			layout.Add(new RecordLayout("I1w", "I1w", "Hemiplegia/hemiparesis", 0, 231, 1, 199));
			layout.Add(new RecordLayout("I1x", "I1x", "Huntingtons chorea", 0, 232, 1, 200));
			layout.Add(new RecordLayout("I1y", "I1y", "Multiple sclerosis", 0, 233, 1, 201));
			layout.Add(new RecordLayout("I1z", "I1z", "Paraplegia", 0, 234, 1, 202));
			// After I1z the suffixes continue with doubled letters, I1aa through I1uu. The
			// positions run on without a break: I1z is 234 and I1aa is 235.
			layout.Add(new RecordLayout("I1aa", "I1aa", "Parkinsons disease", 0, 235, 1, 203));
			layout.Add(new RecordLayout("I1bb", "I1bb", "Quadriplegia", 0, 236, 1, 204));
			layout.Add(new RecordLayout("I1cc", "I1cc", "Seizure disorder", 0, 237, 1, 205));
			layout.Add(new RecordLayout("I1dd", "I1dd", "Transient ischemic attack (TIA)", 0, 238, 1, 206));
			layout.Add(new RecordLayout("I1ee", "I1ee", "Traumatic brain injury", 0, 239, 1, 207));
			layout.Add(new RecordLayout("I1ff", "I1ff", "Anxiety disorder", 0, 240, 1, 208));
			layout.Add(new RecordLayout("I1gg", "I1gg", "Depression", 0, 241, 1, 209));
			layout.Add(new RecordLayout("I1hh", "I1hh", "Manic depressive (bipolar disease)", 0, 242, 1, 210));
			layout.Add(new RecordLayout("I1ii", "I1ii", "Schizophrenia", 0, 243, 1, 211));
			layout.Add(new RecordLayout("I1jj", "I1jj", "Asthma", 0, 244, 1, 212));
			layout.Add(new RecordLayout("I1kk", "I1kk", "Emphysema/COPD", 0, 245, 1, 213));
			layout.Add(new RecordLayout("I1ll", "I1ll", "Cataracts", 0, 246, 1, 214));
			layout.Add(new RecordLayout("I1mm", "I1mm", "Diabetic retinopathy", 0, 247, 1, 215));
			layout.Add(new RecordLayout("I1nn", "I1nn", "Glaucoma", 0, 248, 1, 216));
			layout.Add(new RecordLayout("I1oo", "I1oo", "Macular degeneration", 0, 249, 1, 217));
			layout.Add(new RecordLayout("I1pp", "I1pp", "Allergies", 0, 250, 1, 218));
			layout.Add(new RecordLayout("I1qq", "I1qq", "Anemia", 0, 251, 1, 219));
			layout.Add(new RecordLayout("I1rr", "I1rr", "Cancer", 0, 252, 1, 220));
			layout.Add(new RecordLayout("I1ss", "I1ss", "Gastrointestinal disease", 0, 253, 1, 221));
			layout.Add(new RecordLayout("I1tt", "I1tt", "Liver disease", 0, 254, 1, 222));
			layout.Add(new RecordLayout("I1uu", "I1uu", "Renal failure", 0, 255, 1, 223));
			// I2a to I2m are thirteen single-character entries at 256–268. I2m is the last entry
			// before the seven-wide I3 block, so anything inserted here would push I3a past 269
			// and shift every later position.
			layout.Add(new RecordLayout("I2a", "I2a", "Antibiotic resistant infection", 0, 256, 1, 224));
			layout.Add(new RecordLayout("I2b", "I2b", "Cellulitis", 0, 257, 1, 225));
			layout.Add(new RecordLayout("I2c", "I2c", "Clostridium difficile", 0, 258, 1, 226));
			layout.Add(new RecordLayout("I2d", "I2d", "Conjunctivitis", 0, 259, 1, 227));
			layout.Add(new RecordLayout("I2e", "I2e", "HIV infection", 0, 260, 1, 228));
			layout.Add(new RecordLayout("I2f", "I2f", "Pneumonia", 0, 261, 1, 229));
			layout.Add(new RecordLayout("I2g", "I2g", "Respiratory infection", 0, 262, 1, 230));
			layout.Add(new RecordLayout("I2h", "I2h", "Septicemia", 0, 263, 1, 231));
			layout.Add(new RecordLayout("I2i", "I2i", "Sexually transmitted diseases", 0, 264, 1, 232));
			layout.Add(new RecordLayout("I2j", "I2j", "Tuberculosis (active)", 0, 265, 1, 233));
			layout.Add(new RecordLayout("I2k", "I2k", "Urinary tract infection in last 30 days", 0, 266, 1, 234));
			layout.Add(new RecordLayout("I2l", "I2l", "Viral hepatitis", 0, 267, 1, 235));
			layout.Add(new RecordLayout("I2m", "I2m", "Wound infection", 0, 268, 1, 236));
			// First multi-character block since AA8: six seven-wide entries starting at 269, 276,
			// 283, 290, 297 and 304, each the previous start plus 7. The single-character run
			// resumes at J1a on 304 + 7 = 311. From there, position minus sequence is 311 − 243 =
			// 68 instead of 32, because the six entries used 6 × 6 = 36 more positions than six
			// one-wide entries would.
			layout.Add(new RecordLayout("I3a", "I3a", "Other current diagnosis #1", 0, 269, 7, 237));
			layout.Add(new RecordLayout("I3b", "I3b", "Other current diagnosis #2", 0, 276, 7, 238));
			layout.Add(new RecordLayout("I3c", "I3c", "Other current diagnosis #3", 0, 283, 7, 239));
			layout.Add(new RecordLayout("I3d", "I3d", "Other current diagnosis #4", 0, 290, 7, 240));
			layout.Add(new RecordLayout("I3e", "I3e", "Other current diagnosis #5", 0, 297, 7, 241));
			layout.Add(new RecordLayout("I3f", "I3f", "Other current diagnosis #6", 0, 304, 7, 242));
			layout.Add(new RecordLayout("J1a", "J1a", "Weight gain or loss of 1.5 or more kilograms in la", 0, 311, 1, 243));
			layout.Add(new RecordLayout("J1b", "J1b", "Inability to lie flat-shortness of breath", 0, 312, 1, 244));
			layout.Add(new RecordLayout("J1c", "J1c", "Dehydrated", 0, 313, 1, 245));
			layout.Add(new RecordLayout("J1d", "J1d", "Insufficient fluid in last 3 days", 0, 314, 1, 246));
			layout.Add(new RecordLayout("J1e", "J1e", "Delusions", 0, 315, 1, 247));
			layout.Add(new RecordLayout("J1f", "J1f", "Dizziness/vertigo", 0, 316, 1, 248));
			layout.Add(new RecordLayout("J1g", "J1g", "Edema", 0, 317, 1, 249));
			layout.Add(new RecordLayout("J1h", "J1h", "Fever", 0, 318, 1, 250));
			layout.Add(new RecordLayout("J1i", "J1i", "Hallucinations", 0, 319, 1, 251));
			layout.Add(new RecordLayout("J1j", "J1j", "Internal bleeding", 0, 320, 1, 252));
			layout.Add(new RecordLayout("J1k", "J1k", "Recurrent lung aspirations in last 90 days", 0, 321, 1, 253));
			layout.Add(new RecordLayout("J1l", "J1l", "Shortness of breath", 0, 322, 1, 254));
			layout.Add(new RecordLayout("J1m", "J1m", "Syncope (fainting)", 0, 323, 1, 255));
			layout.Add(new RecordLayout("J1n", "J1n", "Unsteady gait", 0, 324, 1, 256));
			layout.Add(new RecordLayout("J1o", "J1o", "Vomiting", 0, 325, 1, 257));
			// J2a and J2b take one position each (326 and 327), even though their labels name a
			// frequency and an intensity. Each value in this run is limited to a single character
			// by its width.
			layout.Add(new RecordLayout("J2a", "J2a", "Pain symptoms frequency", 0, 326, 1, 258));
			layout.Add(new RecordLayout("J2b", "J2b", "Pain symptoms intensity", 0, 327, 1, 259));
			layout.Add(new RecordLayout("J3a", "J3a", "Back pain", 0, 328, 1, 260));
			layout.Add(new RecordLayout("J3b", "J3b", "Bone pain", 0, 329, 1, 261));
			layout.Add(new RecordLayout("J3c", "J3c", "Chest pain during usual activities", 0, 330, 1, 262));
			layout.Add(new RecordLayout("J3d", "J3d", "Headache", 0, 331, 1, 263));
			layout.Add(new RecordLayout("J3e", "J3e", "Hip pain", 0, 332, 1, 264));
			layout.Add(new RecordLayout("J3f", "J3f", "Incisional pain", 0, 333, 1, 265));
			layout.Add(new RecordLayout("J3g", "J3g", "Joint pain (other than hip)", 0, 334, 1, 266));
			layout.Add(new RecordLayout("J3h", "J3h", "Soft tissue pain (lesion)", 0, 335, 1, 267));
			layout.Add(new RecordLayout("J3i", "J3i", "Stomach pain", 0, 336, 1, 268));
			layout.Add(new RecordLayout("J3j", "J3j", "Other site pain", 0, 337, 1, 269));
			layout.Add(new RecordLayout("J4a", "J4a", "Fell in past 30 days", 0, 338, 1, 270));
			layout.Add(new RecordLayout("J4b", "J4b", "Fell in past 31-180 days", 0, 339, 1, 271));
			layout.Add(new RecordLayout("J4c", "J4c", "Hip fracture in last 180 days", 0, 340, 1, 272));
			layout.Add(new RecordLayout("J4d", "J4d", "Other fracture in last 180 days", 0, 341, 1, 273));
			layout.Add(new RecordLayout("J5a", "J5a", "Conditions or diseases makes residents cognition,", 0, 342, 1, 274));
			layout.Add(new RecordLayout("J5b", "J5b", "Resident experiencing acute episode/flare up", 0, 343, 1, 275));
			layout.Add(new RecordLayout("J5c", "J5c", "End-stage disease, 6 or fewer months to live", 0, 344, 1, 276));
			layout.Add(new RecordLayout("K1a", "K1a", "Chewing problem", 0, 345, 1, 277));
			layout.Add(new RecordLayout("K1b", "K1b", "Swallowing problem", 0, 346, 1, 278));
			layout.Add(new RecordLayout("K1c", "K1c", "Mouth pain", 0, 347, 1, 279));
			// Three wide then four wide, with labels naming height and weight. K2a spans 348–350
			// and K2b spans 351–354, so K3a starts at 351 + 4 = 355. Only a width is declared;
			// nothing in this list states a type or digit format. These two entries add 2 + 3 = 5
			// extra positions, raising the difference to 73.
			layout.Add(new RecordLayout("K2a", "K2a", "Height (centimeters)", 0, 348, 3, 280));
			layout.Add(new RecordLayout("K2b", "K2b", "Weight (kilograms)", 0, 351, 4, 281));
			layout.Add(new RecordLayout("K3a", "K3a", "Weight loss", 0, 355, 1, 282));
			layout.Add(new RecordLayout("K3b", "K3b", "Weight gain", 0, 356, 1, 283));
			layout.Add(new RecordLayout("K4a", "K4a", "Complains about taste of many foods", 0, 357, 1, 284));
			layout.Add(new RecordLayout("K4b", "K4b", "Regular complaints of hunger", 0, 358, 1, 285));
			layout.Add(new RecordLayout("K4c", "K4c", "Leaves 25%+ food uneaten at most meals", 0, 359, 1, 286));
			layout.Add(new RecordLayout("K5a", "K5a", "Parenteral/IV", 0, 360, 1, 287));
			layout.Add(new RecordLayout("K5b", "K5b", "Feeding tube", 0, 361, 1, 288));
			layout.Add(new RecordLayout("K5c", "K5c", "Mechanically altered diet", 0, 362, 1, 289));
			layout.Add(new RecordLayout("K5d", "K5d", "Syringe (oral feeding)", 0, 363, 1, 290));
			layout.Add(new RecordLayout("K5e", "K5e", "Therapeutic diet", 0, 364, 1, 291));
			layout.Add(new RecordLayout("K5f", "K5f", "Dietary supplement between meals", 0, 365, 1, 292));
			layout.Add(new RecordLayout("K5g", "K5g", "Plate guard, stabilized utensil, etc.", 0, 366, 1, 293));
			layout.Add(new RecordLayout("K5h", "K5h", "On a planned weight change program", 0, 367, 1, 294));
			layout.Add(new RecordLayout("K6a", "K6a", "Parenteral or enteral intake-Proportion of total c", 0, 368, 1, 295));
			layout.Add(new RecordLayout("K6b", "K6b", "Parenteral or enteral intake-Average fluid intake", 0, 369, 1, 296));
			layout.Add(new RecordLayout("L1a", "L1a", "Debris in mouth before going to bed", 0, 370, 1, 297));
			layout.Add(new RecordLayout("L1b", "L1b", "Has dentures or removable bridge", 0, 371, 1, 298));
			layout.Add(new RecordLayout("L1c", "L1c", "Some/all natural teeth lost", 0, 372, 1, 299));
			layout.Add(new RecordLayout("L1d", "L1d", "Broken, loose or carious teeth", 0, 373, 1, 300));
			layout.Add(new RecordLayout("L1e", "L1e", "Inflamed/bleeding gums, oral abscesses, etc.", 0, 374, 1, 301));
			layout.Add(new RecordLayout("L1f", "L1f", "Daily cleaning teeth/dentures or mouth care", 0, 375, 1, 302));
			// M1a–M1d are counts by label, but each is one wide, so each count is limited to a
			// single character in this layout.
			layout.Add(new RecordLayout("M1a", "M1a", "Number of stage 1 ulcers", 0, 376, 1, 303));
			layout.Add(new RecordLayout("M1b", "M1b", "Number of stage 2 ulcers", 0, 377, 1, 304));
			layout.Add(new RecordLayout("M1c", "M1c", "Number of stage 3 ulcers", 0, 378, 1, 305));
			layout.Add(new RecordLayout("M1d", "M1d", "Number of stage 4 ulcers", 0, 379, 1, 306));
			layout.Add(new RecordLayout("M2a", "M2a", "Stage of pressure ulcer", 0, 380, 1, 307));
			layout.Add(new RecordLayout("M2b", "M2b", "Stage of stasis ulcer", 0, 381, 1, 308));
			layout.Add(new RecordLayout("M3", "M3", "History of resolved ulcers", 0, 382, 1, 309));
			layout.Add(new RecordLayout("M4a", "M4a", "Abrasions, bruises", 0, 383, 1, 310));
			layout.Add(new RecordLayout("M4b", "M4b", "Burns (second or third degree)", 0, 384, 1, 311));
			layout.Add(new RecordLayout("M4c", "M4c", "Open lesions other than ulcers, rashes, cuts", 0, 385, 1, 312));
			layout.Add(new RecordLayout("M4d", "M4d", "Rashes (intertrigo, eczema, etc.)", 0, 386, 1, 313));
			layout.Add(new RecordLayout("M4e", "M4e", "Skin desensitized to pain or pressure", 0, 387, 1, 314));
			layout.Add(new RecordLayout("M4f", "M4f", "Skin tears or cuts (other than surgery)", 0, 388, 1, 315));
			layout.Add(new RecordLayout("M4g", "M4g", "Surgical wounds", 0, 389, 1, 316));
			layout.Add(new RecordLayout("M5a", "M5a", "Pressure relieving device(s) for chair", 0, 390, 1, 317));
			layout.Add(new RecordLayout("M5b", "M5b", "Pressure relieving device(s) for bed", 0, 391, 1, 318));
			layout.Add(new RecordLayout("M5c", "M5c", "Turning/repositioning program", 0, 392, 1, 319));
			layout.Add(new RecordLayout("M5d", "M5d", "Nutrition/hydration intervention", 0, 393, 1, 320));
			layout.Add(new RecordLayout("M5e", "M5e", "Ulcer care", 0, 394, 1, 321));
			layout.Add(new RecordLayout("M5f", "M5f", "Surgical wound care", 0, 395, 1, 322));
			layout.Add(new RecordLayout("M5g", "M5g", "Application of dressings-not feet", 0, 396, 1, 323));
			layout.Add(new RecordLayout("M5h", "M5h", "Application of ointments/medications-not feet", 0, 397, 1, 324));
			layout.Add(new RecordLayout("M5i", "M5i", "Other preventative/protective skin care-not feet", 0, 398, 1, 325));
			layout.Add(new RecordLayout("M6a", "M6a", "Resident has one or more foot problems", 0, 399, 1, 326));
			layout.Add(new RecordLayout("M6b", "M6b", "Infection of the foot (cellulitis, etc.)", 0, 400, 1, 327));
			layout.Add(new RecordLayout("M6c", "M6c", "Open lesions on foot", 0, 401, 1, 328));
			layout.Add(new RecordLayout("M6d", "M6d", "Nails/calluses trimmed in last 90 days", 0, 402, 1, 329));
			layout.Add(new RecordLayout("M6e", "M6e", "Received preventative/protective foot care", 0, 403, 1, 330));
			layout.Add(new RecordLayout("M6f", "M6f", "Application of dressings to foot", 0, 404, 1, 331));
			layout.Add(new RecordLayout("N1a", "N1a", "Time awake-morning", 0, 405, 1, 332));
			layout.Add(new RecordLayout("N1b", "N1b", "Time awake-afternoon", 0, 406, 1, 333));
			layout.Add(new RecordLayout("N1c", "N1c", "Time awake-evening", 0, 407, 1, 334));
			layout.Add(new RecordLayout("N2", "N2", "Average time involved in activities", 0, 408, 1, 335));
			layout.Add(new RecordLayout("N3a", "N3a", "Preferred activities-own room", 0, 409, 1, 336));
			layout.Add(new RecordLayout("N3b", "N3b", "Preferred activities-day/activity room", 0, 410, 1, 337));
			layout.Add(new RecordLayout("N3c", "N3c", "Preferred activities-inside facility/off unit", 0, 411, 1, 338));
			layout.Add(new RecordLayout("N3d", "N3d", "Preferred activities-outside facility", 0, 412, 1, 339));
			layout.Add(new RecordLayout("N4a", "N4a", "Preferred activities-cards/other games", 0, 413, 1, 340));
			layout.Add(new RecordLayout("N4b", "N4b", "Preferred activities-crafts/arts", 0, 414, 1, 341));
			layout.Add(new RecordLayout("N4c", "N4c", "Preferred activities-exercise/sports", 0, 415, 1, 342));
			layout.Add(new RecordLayout("N4d", "N4d", "Preferred activities-music", 0, 416, 1, 343));
			layout.Add(new RecordLayout("N4e", "N4e", "Preferred activities-reading/writing", 0, 417, 1, 344));
			layout.Add(new RecordLayout("N4f", "N4f", "Preferred activities-spiritual or religious activi", 0, 418, 1, 345));
			layout.Add(new RecordLayout("N4g", "N4g", "Preferred activities-trips/shopping", 0, 419, 1, 346));
			layout.Add(new RecordLayout("N4h", "N4h", "Preferred activities-walking/wheeling outdoors", 0, 420, 1, 347));
			layout.Add(new RecordLayout("N4i", "N4i", "Preferred activities-watching TV", 0, 421, 1, 348));
			layout.Add(new RecordLayout("N4j", "N4j", "Preferred activities-gardening or plants", 0, 422, 1, 349));
			layout.Add(new RecordLayout("N4k", "N4k", "Preferred activities-talking or conversing", 0, 423, 1, 350));
			layout.Add(new RecordLayout("N4l", "N4l", "Preferred activities-helping others", 0, 424, 1, 351));
			layout.Add(new RecordLayout("N5a", "N5a", "Prefers change in types of activities", 0, 425, 1, 352));
			layout.Add(new RecordLayout("N5b", "N5b", "Prefers change in involvement in activities", 0, 426, 1, 353));
			// Two wide (427–428), so O2 starts at 429. Position minus sequence becomes 429 − 355 =
			// 74 for the single-width entries that follow.
			layout.Add(new RecordLayout("O1", "O1", "Number of medications", 0, 427, 2, 354));
			layout.Add(new RecordLayout("O2", "O2", "New medications", 0, 429, 1, 355));
			layout.Add(new RecordLayout("O3", "O3", "Number of days injections received", 0, 430, 1, 356));
			layout.Add(new RecordLayout("O4a", "O4a", "Days received antipsychotic", 0, 431, 1, 357));
			layout.Add(new RecordLayout("O4b", "O4b", "Days received antianxiety", 0, 432, 1, 358));
			layout.Add(new RecordLayout("O4c", "O4c", "Days received antidepressant", 0, 433, 1, 359));
			layout.Add(new RecordLayout("O4d", "O4d", "Days received hypnotic", 0, 434, 1, 360));
			layout.Add(new RecordLayout("O4e", "O4e", "Days received diuretic", 0, 435, 1, 361));
			layout.Add(new RecordLayout("O4f", "O4f", "Days received analgesics", 0, 436, 1, 362));
			// P1aa–P1ar are eighteen one-wide entries at 437–454, sequences 363–380. Their
			// difference of 74 is unchanged since O2.
			layout.Add(new RecordLayout("P1aa", "P1aa", "Chemotherapy", 0, 437, 1, 363));
			layout.Add(new RecordLayout("P1ab", "P1ab", "Dialysis", 0, 438, 1, 364));
			layout.Add(new RecordLayout("P1ac", "P1ac", "IV medication", 0, 439, 1, 365));
			layout.Add(new RecordLayout("P1ad", "P1ad", "Intake/output", 0, 440, 1, 366));
			layout.Add(new RecordLayout("P1ae", "P1ae", "Monitoring acute medical condition", 0, 441, 1, 367));
			layout.Add(new RecordLayout("P1af", "P1af", "Ostomy care", 0, 442, 1, 368));
			layout.Add(new RecordLayout("P1ag", "P1ag", "Oxygen therapy", 0, 443, 1, 369));
			layout.Add(new RecordLayout("P1ah", "P1ah", "Radiation", 0, 444, 1, 370));
			layout.Add(new RecordLayout("P1ai", "P1ai", "Suctioning", 0, 445, 1, 371));
			layout.Add(new RecordLayout("P1aj", "P1aj", "Tracheostomy care", 0, 446, 1, 372));
			layout.Add(new RecordLayout("P1ak", "P1ak", "Transfusions", 0, 447, 1, 373));
			layout.Add(new RecordLayout("P1al", "P1al", "Ventilator or respirator", 0, 448, 1, 374));
			layout.Add(new RecordLayout("P1am", "P1am", "Alcohol/drug treatment program", 0, 449, 1, 375));
			layout.Add(new RecordLayout("P1an", "P1an", "Alzheimers/dementia special care unit", 0, 450, 1, 376));
			layout.Add(new RecordLayout("P1ao", "P1ao", "Hospice care", 0, 451, 1, 377));
			layout.Add(new RecordLayout("P1ap", "P1ap", "Pediatric care", 0, 452, 1, 378));
			layout.Add(new RecordLayout("P1aq", "P1aq", "Respite care", 0, 453, 1, 379));
			layout.Add(new RecordLayout("P1ar", "P1ar", "Training in community skills", 0, 454, 1, 380));
			// Therapy entries alternate a one-wide A field with a four-wide B field, so each pair
			// uses five positions. Speech is at 455 and 456–459, occupational at 460 and 461–464,
			// and so on through recreation at 480 and 481–484. P2a then lands at 455 + 6 × 5 =
			// 485.
			layout.Add(new RecordLayout("P1baA", "P1baA", "Days of speech therapy", 0, 455, 1, 381));
			layout.Add(new RecordLayout("P1baB", "P1baB", "Total minutes of speech therapy", 0, 456, 4, 382));
			layout.Add(new RecordLayout("P1bbA", "P1bbA", "Days of occupational therapy", 0, 460, 1, 383));
			layout.Add(new RecordLayout("P1bbB", "P1bbB", "Total minutes of occupational therapy", 0, 461, 4, 384));
			layout.Add(new RecordLayout("P1bcA", "P1bcA", "Days of physical therapy", 0, 465, 1, 385));
			layout.Add(new RecordLayout("P1bcB", "P1bcB", "Total minutes of physical therapy", 0, 466, 4, 386));
			layout.Add(new RecordLayout("P1bdA", "P1bdA", "Days of respiratory therapy", 0, 470, 1, 387));
			layout.Add(new RecordLayout("P1bdB", "P1bdB", "Total minutes of respiratory therapy", 0, 471, 4, 388));
			layout.Add(new RecordLayout("P1beA", "P1beA", "Days of psychological therapy", 0, 475, 1, 389));
			layout.Add(new RecordLayout("P1beB", "P1beB", "Minutes of psychological therapy", 0, 476, 4, 390));
			layout.Add(new RecordLayout("P1bfA", "P1bfA", "Days of recreation therapy", 0, 480, 1, 391));
			layout.Add(new RecordLayout("P1bfB", "P1bfB", "Minutes of recreation therapy", 0, 481, 4, 392));
			// Each therapy pair added three extra positions, so the difference is now 74 + 6 × 3 =
			// 92: this entry is position 485, sequence 393.
			layout.Add(new RecordLayout("P2a", "P2a", "Special behavioural symptom evaluation program", 0, 485, 1, 393));
			layout.Add(new RecordLayout("P2b", "P2b", "Evaluation by licensed mental health specialist", 0, 486, 1, 394));
			layout.Add(new RecordLayout("P2c", "P2c", "Group therapy", 0, 487, 1, 395));
			layout.Add(new RecordLayout("P2d", "P2d", "Resident-specific changes in environment", 0, 488, 1, 396));
			layout.Add(new RecordLayout("P2e", "P2e", "Reorientation", 0, 489, 1, 397));
			layout.Add(new RecordLayout("P3a", "P3a", "Nursing rehab days- range of motion (passive)", 0, 490, 1, 398));
			layout.Add(new RecordLayout("P3b", "P3b", "Nursing rehab days-range of motion (active)", 0, 491, 1, 399));
			layout.Add(new RecordLayout("P3c", "P3c", "Nursing rehab days-splint or brace assistance", 0, 492, 1, 400));
			layout.Add(new RecordLayout("P3d", "P3d", "Nursing rehab days-bed mobility", 0, 493, 1, 401));
			layout.Add(new RecordLayout("P3e", "P3e", "Nursing rehab days-transfer", 0, 494, 1, 402));
			layout.Add(new RecordLayout("P3f", "P3f", "Nursing rehab days-walking", 0, 495, 1, 403));
			layout.Add(new RecordLayout("P3g", "P3g", "Nursing rehab days-dressing or grooming", 0, 496, 1, 404));
			layout.Add(new RecordLayout("P3h", "P3h", "Nursing rehab days-eating or swallowing", 0, 497, 1, 405));
			layout.Add(new RecordLayout("P3i", "P3i", "Nursing rehab days- amputation/prosthesis care", 0, 498, 1, 406));
			layout.Add(new RecordLayout("P3j", "P3j", "Nursing rehab days-communication", 0, 499, 1, 407));
			layout.Add(new RecordLayout("P3k", "P3k", "Nursing rehab days-other", 0, 500, 1, 408));
			layout.Add(new RecordLayout("P4a", "P4a", "Full bed rails on all sides of bed", 0, 501, 1, 409));
			layout.Add(new RecordLayout("P4b", "P4b", "Other types of side rails used", 0, 502, 1, 410));
			layout.Add(new RecordLayout("P4c", "P4c", "Trunk restraint", 0, 503, 1, 411));
			layout.Add(new RecordLayout("P4d", "P4d", "Limb restraint", 0, 504, 1, 412));
			layout.Add(new RecordLayout("P4e", "P4e", "Chair prevents rising", 0, 505, 1, 413));
			// Four consecutive two-wide entries, P5 to P8, at 506, 508, 510 and 512. P9 returns to
			// width 1 at 514.
			layout.Add(new RecordLayout("P5", "P5", "Hospital stays", 0, 506, 2, 414));
			layout.Add(new RecordLayout("P6", "P6", "Emergency room visit(s)", 0, 508, 2, 415));
			layout.Add(new RecordLayout("P7", "P7", "Physician visits", 0, 510, 2, 416));
			layout.Add(new RecordLayout("P8", "P8", "Physician orders", 0, 512, 2, 417));
			layout.Add(new RecordLayout("P9", "P9", "Abnormal lab values", 0, 514, 1, 418));
			// After the four two-wide entries the difference is 92 + 4 = 96: Q1a is position 515,
			// sequence 419.
			layout.Add(new RecordLayout("Q1a", "Q1a", "Resident wishes to return to community", 0, 515, 1, 419));
			layout.Add(new RecordLayout("Q1b", "Q1b", "Support person positive toward discharge", 0, 516, 1, 420));
			layout.Add(new RecordLayout("Q1c", "Q1c", "Stay projected to be of short duration", 0, 517, 1, 421));
			layout.Add(new RecordLayout("Q2", "Q2", "Overall change in care needs", 0, 518, 1, 422));
			layout.Add(new RecordLayout("R1a", "R1a", "Resident participated in assessment", 0, 519, 1, 423));
			layout.Add(new RecordLayout("R1b", "R1b", "Family participated in assessment", 0, 520, 1, 424));
			layout.Add(new RecordLayout("R1c", "R1c", "Significant other participated in assessment", 0, 521, 1, 425));
			// The only entry whose fourth argument is 1; every other call passes 0. Whatever the
			// layout does with that argument applies to this field alone. Its eight positions fill
			// 522–529 and raise the difference to 96 + 7 = 103.
			layout.Add(new RecordLayout("R2b", "R2b", "Date signed as complete", 1, 522, 8, 426));
			// From here on, entries carry identifiers from earlier sections (A, AA, AB) yet come
			// after the R section, because the list follows position order. A11a sits at 530,
			// right after R2b's 522 + 8, so identifier order and position order no longer agree
			// from this point.
			layout.Add(new RecordLayout("A11a", "A11a", "Decision Maker for Personal Care", 0, 530, 1, 427));
			layout.Add(new RecordLayout("A11b", "A11b", "Decision Maker for Property", 0, 531, 1, 428));
			layout.Add(new RecordLayout("A12a", "A12a", "Advance Directives - Resuscitating", 0, 532, 1, 429));
			layout.Add(new RecordLayout("A12b", "A12b", "Advance Directives - Hospitalizing", 0, 533, 1, 430));
			layout.Add(new RecordLayout("AA4a", "AA4a", "Aboriginal Identity - First Nations", 0, 534, 1, 431));
			layout.Add(new RecordLayout("AA4b", "AA4b", "Aboriginal Identity - Metis", 0, 535, 1, 432));
			layout.Add(new RecordLayout("AA4c", "AA4c", "Aboriginal Identity - Inuit", 0, 536, 1, 433));
			// Twelve wide, covering 537–548. Together with AB1's eight (549–556) and Y1's twenty
			// (557–576), most of the record's wide fields sit in this tail.
			layout.Add(new RecordLayout("A6a", "A6a", "Health record number", 0, 537, 12, 434));
			// Eight wide, the same width as the other date-labelled entries A3 and R2b. Its start
			// at 549 = 537 + 12 follows from A6a's width.
			layout.Add(new RecordLayout("AB1", "AB1", "Admission Date", 0, 549, 8, 435));
			// Twenty wide at 557–576, matching AA1. Y3 starts at 557 + 20 = 577, and the
			// difference is now 577 − 437 = 140.
			layout.Add(new RecordLayout("Y1", "Y1", "Unique Record ID -- Y1", 0, 557, 20, 436));
			// Single character at 577, so BatchYear starts immediately after, at 578.
			layout.Add(new RecordLayout("Y3", "Y3", "Submission Type", 0, 577, 1, 437));
			// In the last three entries the label repeats the identifier rather than describing a
			// question. BatchYear is four wide (578–581), and FileCreateDate is eight wide
			// (582–589).
			layout.Add(new RecordLayout("BatchYear", "BatchYear", "BatchYear", 0, 578, 4, 438));
			layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "FileCreateDate", 0, 582, 8, 439));
			// Last entry: sequence 440, width 1, at position 590. So the record ends at 590, and
			// the widths sum to 590 = 440 entries + 150 extra positions from the wider fields. An
			// appended field would start at 591 with sequence 441. An inserted field means
			// shifting every later position and sequence number by hand.
			layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "BatchPeriod", 0, 590, 1, 440));
		}
	}
}
