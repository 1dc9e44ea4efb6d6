/*
 * Fills a caller-supplied IModuleLayout with the definition of an admission record. Execute sets
 * the submission type, a 2012 to 2099 year span and IsXML false, then adds 74 RecordLayout entries
 * in a fixed order. Each entry passes its code twice, then a text label, a 0 and three integers.
 * In every entry the fifth argument equals the previous entry's fifth plus sixth, and the seventh
 * counts up from 1 to 74. The class holds no state, so all it produces ends up in the layout
 * object passed in.
 */
using System;
using System.Linq;

namespace DBConversion
{
    public static class CCRS_Layout_Admission
    {
        /// <summary>
        /// There is no guard on layout, so a null argument throws a NullReferenceException at the
        /// first property assignment, before any entry is added.
        /// </summary>
        public static void Execute(IModuleLayout layout)
        {
            // The header properties are assigned before any Add call. CCRS_Layout_XML_Admission
            // sets the same AppID, StartYear and EndYear and differs only in IsXML.
            layout.AppID = SubmissionType.CCRS_Admisison;
            layout.StartYear = 2012;
            layout.EndYear = 2099;
            layout.IsXML = false;

            // The fifth and sixth arguments chain together: here 1 + 2 = 3, which is the fifth
            // argument of AB1. The chain holds through every entry, so changing one sixth value
            // means shifting the fifth value of every later entry. The seventh argument rises by
            // one with each call, so inserting an entry means renumbering all the ones after it.
            layout.Add(new RecordLayout("Y2", "Y2", "Data Record Type", 0, 1, 2, 1));
            layout.Add(new RecordLayout("AB1", "AB1", "Admission Date", 0, 3, 8, 2));
            // AA1 and Y1 share the widest sixth value in this list, 20. Here 11 + 20 = 31 gives
            // the start of AA6.
            layout.Add(new RecordLayout("AA1", "AA1", "Unique Register Identifier", 0, 11, 20, 3));
            layout.Add(new RecordLayout("AA6", "AA6", "Facility number", 0, 31, 5, 4));
            layout.Add(new RecordLayout("AA7", "AA7", "Reason for assessment", 0, 36, 2, 5));
            layout.Add(new RecordLayout("AA2", "AA2", "Gender", 0, 38, 1, 6));
            // 39 + 8 = 47 puts AA3b directly after AA3a.
            layout.Add(new RecordLayout("AA3a", "AA3a", "Birth date", 0, 39, 8, 7));
            layout.Add(new RecordLayout("AA3b", "AA3b", "Estimated birth date", 0, 47, 1, 8));
            layout.Add(new RecordLayout("AA5a", "AA5a", "Health card number", 0, 48, 12, 9));
            layout.Add(new RecordLayout("AA5b", "AA5b", "Province/territory issuing health card number", 0, 60, 2, 10));
            layout.Add(new RecordLayout("A6a", "A6a", "Health record number", 0, 62, 12, 11));
            layout.Add(new RecordLayout("A6b", "A6b", "Health register number", 0, 74, 5, 12));
            layout.Add(new RecordLayout("AB2a", "AB2a", "Admitted from facility/level of care", 0, 79, 2, 13));
            layout.Add(new RecordLayout("AB2b", "AB2b", "Facility admitted from", 0, 81, 5, 14));
            layout.Add(new RecordLayout("AB3", "AB3", "Lived alone (prior to entry)", 0, 86, 1, 15));
            layout.Add(new RecordLayout("AB4", "AB4", "Prior primary residence postal code", 0, 87, 6, 16));
            // AB5a through AB5e each have a sixth value of 1, so their fifth values run 93 to 97
            // and AB7 follows at 98.
            layout.Add(new RecordLayout("AB5a", "AB5a", "Prior stay at this facility", 0, 93, 1, 17));
            layout.Add(new RecordLayout("AB5b", "AB5b", "Prior stay in other similar level of care facility", 0, 94, 1, 18));
            layout.Add(new RecordLayout("AB5c", "AB5c", "Prior stay in other board and care facility", 0, 95, 1, 19));
            layout.Add(new RecordLayout("AB5d", "AB5d", "Prior stay in a psychiatric facility", 0, 96, 1, 20));
            layout.Add(new RecordLayout("AB5e", "AB5e", "Prior stay in developmental disability facility", 0, 97, 1, 21));
            layout.Add(new RecordLayout("AB7", "AB7", "Education (highest completed)", 0, 98, 1, 22));
            layout.Add(new RecordLayout("AB8", "AB8", "Language", 0, 99, 3, 23));
            layout.Add(new RecordLayout("AB9", "AB9", "Mental health history", 0, 102, 1, 24));
            // The six AB10 entries are one wide each and cover 103 to 108, so the AC1 group starts
            // at 109.
            layout.Add(new RecordLayout("AB10a", "AB10a", "No developmental disability", 0, 103, 1, 25));
            layout.Add(new RecordLayout("AB10b", "AB10b", "Downs syndrome", 0, 104, 1, 26));
            layout.Add(new RecordLayout("AB10c", "AB10c", "Autism", 0, 105, 1, 27));
            layout.Add(new RecordLayout("AB10d", "AB10d", "Epilepsy", 0, 106, 1, 28));
            layout.Add(new RecordLayout("AB10e", "AB10e", "Other developmental disability related to organic", 0, 107, 1, 29));
            layout.Add(new RecordLayout("AB10f", "AB10f", "Developmental disability with no organic condition", 0, 108, 1, 30));
            // The 20 AC1 entries are all one wide and cover fifth values 109 to 128. Then 109 + 20
            // = 129 gives the start of AD1.
            layout.Add(new RecordLayout("AC1a", "AC1a", "Stays up late at night (e.g. after 9 p.m.)", 0, 109, 1, 31));
            layout.Add(new RecordLayout("AC1b", "AC1b", "Naps regularly during day (at least 1 hour)", 0, 110, 1, 32));
            layout.Add(new RecordLayout("AC1c", "AC1c", "Goes out 1+ days a week", 0, 111, 1, 33));
            layout.Add(new RecordLayout("AC1d", "AC1d", "Stays busy with hobbies, reading, or fixed daily r", 0, 112, 1, 34));
            layout.Add(new RecordLayout("AC1e", "AC1e", "Spends most time alone or watching TV", 0, 113, 1, 35));
            layout.Add(new RecordLayout("AC1f", "AC1f", "Moves independently indoors", 0, 114, 1, 36));
            layout.Add(new RecordLayout("AC1g", "AC1g", "Uses tobacco products at least daily", 0, 115, 1, 37));
            layout.Add(new RecordLayout("AC1i", "AC1i", "Distinct food preferences", 0, 116, 1, 38));
            layout.Add(new RecordLayout("AC1j", "AC1j", "Eats between meals all or most days", 0, 117, 1, 39));
            layout.Add(new RecordLayout("AC1k", "AC1k", "Use of alcoholic beverage(s) at least weekly", 0, 118, 1, 40));
            layout.Add(new RecordLayout("AC1m", "AC1m", "In bedclothes much of the day", 0, 119, 1, 41));
            layout.Add(new RecordLayout("AC1n", "AC1n", "Wakens to toilet all or most nights", 0, 120, 1, 42));
            layout.Add(new RecordLayout("AC1o", "AC1o", "Has irregular bowel movement pattern", 0, 121, 1, 43));
            layout.Add(new RecordLayout("AC1p", "AC1p", "Showers for bathing", 0, 122, 1, 44));
            layout.Add(new RecordLayout("AC1q", "AC1q", "Bathing in the PM", 0, 123, 1, 45));
            layout.Add(new RecordLayout("AC1s", "AC1s", "Daily contact with relatives or close friends", 0, 124, 1, 46));
            layout.Add(new RecordLayout("AC1t", "AC1t", "Usually attends church, temple, synagogue etc.", 0, 125, 1, 47));
            layout.Add(new RecordLayout("AC1u", "AC1u", "Finds strength in faith", 0, 126, 1, 48));
            layout.Add(new RecordLayout("AC1v", "AC1v", "Daily animal companion or presence", 0, 127, 1, 49));
            layout.Add(new RecordLayout("AC1w", "AC1w", "Involved in group activities", 0, 128, 1, 50));
            layout.Add(new RecordLayout("AD1", "AD1", "Private pay resident flag", 0, 129, 1, 51));
            // 130 + 4 = 134 for AD3, and then 134 + 9 = 143 for AD4.
            layout.Add(new RecordLayout("AD2", "AD2", "Bed type", 0, 130, 4, 52));
            layout.Add(new RecordLayout("AD3", "AD3", "Unit- MIS Functional Centre account", 0, 134, 9, 53));
            layout.Add(new RecordLayout("AD4", "AD4", "Program Type", 0, 143, 5, 54));
            layout.Add(new RecordLayout("A5", "A5", "Marital Status", 0, 148, 1, 55));
            // A7a to A7k are eleven one-wide entries at 149 to 159, ending where AA4a starts at
            // 160.
            layout.Add(new RecordLayout("A7a", "A7a", "Provincial/territory government plan", 0, 149, 1, 56));
            layout.Add(new RecordLayout("A7b", "A7b", "Other province/territory", 0, 150, 1, 57));
            layout.Add(new RecordLayout("A7c", "A7c", "Federal - Veterans Affairs Canada (VAC)", 0, 151, 1, 58));
            layout.Add(new RecordLayout("A7d", "A7d", "Federal - FNIHB", 0, 152, 1, 59));
            layout.Add(new RecordLayout("A7e", "A7e", "Federal government other", 0, 153, 1, 60));
            layout.Add(new RecordLayout("A7f", "A7f", "Workers compensation board (WCB)", 0, 154, 1, 61));
            layout.Add(new RecordLayout("A7g", "A7g", "Canadian resident-private insurance pay", 0, 155, 1, 62));
            layout.Add(new RecordLayout("A7h", "A7h", "Canadian resident-public trustee pay", 0, 156, 1, 63));
            layout.Add(new RecordLayout("A7i", "A7i", "Canadian resident-self pay", 0, 157, 1, 64));
            layout.Add(new RecordLayout("A7j", "A7j", "Other county resident, self pay", 0, 158, 1, 65));
            layout.Add(new RecordLayout("A7k", "A7k", "Responsibility for payment unknown/unavailable", 0, 159, 1, 66));
            layout.Add(new RecordLayout("AA4a", "AA4a", "Aboriginal Identity - First Nations", 0, 160, 1, 67));
            layout.Add(new RecordLayout("AA4b", "AA4b", "Aboriginal Identity - Metis", 0, 161, 1, 68));
            layout.Add(new RecordLayout("AA4c", "AA4c", "Aboriginal Identity - Inuit", 0, 162, 1, 69));
            // Y1 through BatchPeriod use the same codes and sixth values as the closing entries of
            // the update layout, but their fifth values start at 163 here against 91 there.
            layout.Add(new RecordLayout("Y1", "Y1", "Unique Record ID -- Y1", 0, 163, 20, 70));
            layout.Add(new RecordLayout("Y3", "Y3", "Submission Type", 0, 183, 1, 71));
            layout.Add(new RecordLayout("BatchYear", "BatchYear", "BatchYear", 0, 184, 4, 72));
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "FileCreateDate", 0, 188, 8, 73));
            // The final seventh value, 74, equals the number of Add calls, and 196 + 1 = 197 is
            // one past the last fifth value.
            layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "BatchPeriod", 0, 196, 1, 74));
        }
    }
}
