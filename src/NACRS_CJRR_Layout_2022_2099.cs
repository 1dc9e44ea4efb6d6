/*
 * Fills a caller-supplied layout object with the field definitions for the NACRS_CJRR submission
 * type over the years 2022 to 2099. Execute first sets the layout's identifying properties. It
 * then appends 195 RecordLayout entries in one fixed order, so list order, start position and
 * sequence number all rise together. The entries cover one unbroken span from position 1 to 8766
 * with no gaps or overlaps: ten leading fields, two side blocks of 4360 positions each with the
 * same structure, and a closing date field. Nothing is kept between calls; all results go into the
 * layout passed in.
 */
using System;
using System.Data.OleDb;

namespace DBConversion
{
    /// <summary>
    /// A static holder with no fields. Calling Execute twice on one layout calls Add for all 195
    /// entries a second time.
    /// </summary>
    static class NACRS_CJRR_Layout_2022_2099
    {
        /// <summary>
        /// The layout argument must not be null: the first statement dereferences it and would
        /// throw a NullReferenceException. Properties are assigned before any field is added, and
        /// each Add follows the previous one in ascending start order. The worked positions in the
        /// comments below assume that order.
        /// </summary>
        public static void Execute(IModuleLayout layout)
        {
            // Picks the submission kind this layout describes, and the year pair below narrows it
            // to a range of years.
            layout.AppID = SubmissionType.NACRS_CJRR;
            layout.StartYear = 2022;
            layout.EndYear = 2099;
            // IsXML is set to true, yet every entry below still carries a start position and a
            // width, so both kinds of information travel together in this layout.
            layout.IsXML = true;
            // Each RecordLayout takes, in order: a field name, the same name again, a readable
            // label, a group number, a start position, a width and a sequence number. Here the
            // group is 0, the start 1, the width 1 and the sequence 1. Every entry keeps the rule
            // that its start equals the previous start plus the previous width, so this field
            // covers position 1 and the next begins at 2.
            layout.Add(new RecordLayout("CIHIReturnStatus", "CIHIReturnStatus", "Record Type", 0, 1, 1, 1));
            // Start 2 plus width 2 gives the next start of 4.
            layout.Add(new RecordLayout("ProvinceNumber", "ProvinceNumber", "Submitting Facility Province/Territory", 0, 2, 2, 2));
            // Width 5 from position 4 covers 4 through 8, so BatchYear starts at 9. Changing this
            // width would require shifting every later start by the same amount.
            layout.Add(new RecordLayout("InstitutionNumber", "InstitutionNumber", "Submitting Facility Ambulatory Care Number", 0, 4, 5, 3));
            // 9 + 4 = 13, the start of BatchPeriod. The last argument, the sequence number, always
            // equals the entry's place in this list.
            layout.Add(new RecordLayout("BatchYear", "BatchYear", "Submission Fiscal Year", 0, 9, 4, 4));
            layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "Submission Period", 0, 13, 2, 5));
            // AbstractNumber spans 15 through 21, and 15 + 7 = 22 starts InterventionCode, whose
            // 10 positions end at 31.
            layout.Add(new RecordLayout("AbstractNumber", "AbstractNumber", "Abstract ID Number", 0, 15, 7, 6));
            layout.Add(new RecordLayout("InterventionCode", "InterventionCode", "CJRR Intervetnion", 0, 22, 10, 7));
            // The two 2-wide fields here fill positions 32–33 and 34–35.
            layout.Add(new RecordLayout("AttributeStatus", "AttributeStatus", "CJRR Attribute Status", 0, 32, 2, 8));
            layout.Add(new RecordLayout("AttributeLocation", "AttributeLocation", "CJRR Attribute Location", 0, 34, 2, 9));
            // RevisionReason covers 36 through 38 and closes the ten leading entries with group 0.
            // Everything from 39 onward is the repeated side structure.
            layout.Add(new RecordLayout("RevisionReason", "RevisionReason", "CJRR Revision Reason", 0, 36, 3, 10));
            // The first side block starts here at 39 and runs 4360 positions, to 4398. Its
            // side-level fields (Side, the Cement fields and the three Component fields) take
            // group 1, while manufacturer groups take their own numbers. Size check: 1 for Side,
            // 198 for the cement fields, then three components of 1 + 7 × 198 = 1387 each, giving
            // 1 + 198 + 3 × 1387 = 4360.
            layout.Add(new RecordLayout("Side_01", "Side_01", "Side", 1, 39, 1, 11));
            // The cement fields are 3 + 45 + 75 + 75 = 198 positions wide and fill 40 through 237,
            // so Component1_01 lands at 238.
            layout.Add(new RecordLayout("Cement_01", "Cement_01", "Cement", 1, 40, 3, 12));
            layout.Add(new RecordLayout("CementOther_01", "CementOther_01", "Cement Other", 1, 43, 45, 13));
            layout.Add(new RecordLayout("CementProductNumber_01", "CementProductNumber_01", "Cement Product Number", 1, 88, 75, 14));
            layout.Add(new RecordLayout("CementLotNumber_01", "CementLotNumber_01", "Cement Lot Number", 1, 163, 75, 15));
            // Component1_01 is one position wide at 238 and is followed by seven manufacturer
            // groups, 01 through 07.
            layout.Add(new RecordLayout("Component1_01", "Component1_01", "Component 1", 1, 238, 1, 16));
            // A manufacturer group is four fields, 3 + 45 + 75 + 75 = 198 wide, and its group
            // argument equals the name suffix. Group 01 spans 239 to 436, so group 02 begins at
            // 437. Group k of this component starts at 239 + (k - 1) × 198.
            layout.Add(new RecordLayout("Manufacturer_01", "Manufacturer_01", "Manufacturer", 1, 239, 3, 17));
            layout.Add(new RecordLayout("ManufacturerOther_01", "ManufacturerOther_01", "Manufacturer Other", 1, 242, 45, 18));
            layout.Add(new RecordLayout("ProductNumber_01", "ProductNumber_01", "Product Number", 1, 287, 75, 19));
            layout.Add(new RecordLayout("LotNumber_01", "LotNumber_01", "Lot Number", 1, 362, 75, 20));
            layout.Add(new RecordLayout("Manufacturer_02", "Manufacturer_02", "Manufacturer", 2, 437, 3, 21));
            layout.Add(new RecordLayout("ManufacturerOther_02", "ManufacturerOther_02", "Manufacturer Other", 2, 440, 45, 22));
            layout.Add(new RecordLayout("ProductNumber_02", "ProductNumber_02", "Product Number", 2, 485, 75, 23));
            layout.Add(new RecordLayout("LotNumber_02", "LotNumber_02", "Lot Number", 2, 560, 75, 24));
            layout.Add(new RecordLayout("Manufacturer_03", "Manufacturer_03", "Manufacturer", 3, 635, 3, 25));
            layout.Add(new RecordLayout("ManufacturerOther_03", "ManufacturerOther_03", "Manufacturer Other", 3, 638, 45, 26));
            layout.Add(new RecordLayout("ProductNumber_03", "ProductNumber_03", "Product Number", 3, 683, 75, 27));
            layout.Add(new RecordLayout("LotNumber_03", "LotNumber_03", "Lot Number", 3, 758, 75, 28));
            // Group 04 starts at 239 + 3 × 198 = 833, matching the start given.
            layout.Add(new RecordLayout("Manufacturer_04", "Manufacturer_04", "Manufacturer", 4, 833, 3, 29));
            layout.Add(new RecordLayout("ManufacturerOther_04", "ManufacturerOther_04", "Manufacturer Other", 4, 836, 45, 30));
            layout.Add(new RecordLayout("ProductNumber_04", "ProductNumber_04", "Product Number", 4, 881, 75, 31));
            layout.Add(new RecordLayout("LotNumber_04", "LotNumber_04", "Lot Number", 4, 956, 75, 32));
            layout.Add(new RecordLayout("Manufacturer_05", "Manufacturer_05", "Manufacturer", 5, 1031, 3, 33));
            layout.Add(new RecordLayout("ManufacturerOther_05", "ManufacturerOther_05", "Manufacturer Other", 5, 1034, 45, 34));
            layout.Add(new RecordLayout("ProductNumber_05", "ProductNumber_05", "Product Number", 5, 1079, 75, 35));
            layout.Add(new RecordLayout("LotNumber_05", "LotNumber_05", "Lot Number", 5, 1154, 75, 36));
            layout.Add(new RecordLayout("Manufacturer_06", "Manufacturer_06", "Manufacturer", 6, 1229, 3, 37));
            layout.Add(new RecordLayout("ManufacturerOther_06", "ManufacturerOther_06", "Manufacturer Other", 6, 1232, 45, 38));
            layout.Add(new RecordLayout("ProductNumber_06", "ProductNumber_06", "Product Number", 6, 1277, 75, 39));
            layout.Add(new RecordLayout("LotNumber_06", "LotNumber_06", "Lot Number", 6, 1352, 75, 40));
            // Group 07 is the last under Component1_01, and its LotNumber ends at 1550 + 75 - 1 =
            // 1624.
            layout.Add(new RecordLayout("Manufacturer_07", "Manufacturer_07", "Manufacturer", 7, 1427, 3, 41));
            layout.Add(new RecordLayout("ManufacturerOther_07", "ManufacturerOther_07", "Manufacturer Other", 7, 1430, 45, 42));
            layout.Add(new RecordLayout("ProductNumber_07", "ProductNumber_07", "Product Number", 7, 1475, 75, 43));
            layout.Add(new RecordLayout("LotNumber_07", "LotNumber_07", "Lot Number", 7, 1550, 75, 44));
            // Component2_01 sits at 1625 = 239 + 7 × 198, directly after the seventh group. Its
            // group argument is the side number 1, not a manufacturer group number.
            layout.Add(new RecordLayout("Component2_01", "Component2_01", "Component 2", 1, 1625, 1, 45));
            // Manufacturer numbering does not restart for each component; it continues at 08. This
            // keeps suffixes and group numbers distinct across the whole span, from 01 to 42.
            layout.Add(new RecordLayout("Manufacturer_08", "Manufacturer_08", "Manufacturer", 8, 1626, 3, 46));
            layout.Add(new RecordLayout("ManufacturerOther_08", "ManufacturerOther_08", "Manufacturer Other", 8, 1629, 45, 47));
            layout.Add(new RecordLayout("ProductNumber_08", "ProductNumber_08", "Product Number", 8, 1674, 75, 48));
            layout.Add(new RecordLayout("LotNumber_08", "LotNumber_08", "Lot Number", 8, 1749, 75, 49));
            layout.Add(new RecordLayout("Manufacturer_09", "Manufacturer_09", "Manufacturer", 9, 1824, 3, 50));
            layout.Add(new RecordLayout("ManufacturerOther_09", "ManufacturerOther_09", "Manufacturer Other", 9, 1827, 45, 51));
            layout.Add(new RecordLayout("ProductNumber_09", "ProductNumber_09", "Product Number", 9, 1872, 75, 52));
            layout.Add(new RecordLayout("LotNumber_09", "LotNumber_09", "Lot Number", 9, 1947, 75, 53));
            // Group 10 starts at 1626 + 2 × 198 = 2022.
            layout.Add(new RecordLayout("Manufacturer_10", "Manufacturer_10", "Manufacturer", 10, 2022, 3, 54));
            layout.Add(new RecordLayout("ManufacturerOther_10", "ManufacturerOther_10", "Manufacturer Other", 10, 2025, 45, 55));
            layout.Add(new RecordLayout("ProductNumber_10", "ProductNumber_10", "Product Number", 10, 2070, 75, 56));
            layout.Add(new RecordLayout("LotNumber_10", "LotNumber_10", "Lot Number", 10, 2145, 75, 57));
            layout.Add(new RecordLayout("Manufacturer_11", "Manufacturer_11", "Manufacturer", 11, 2220, 3, 58));
            layout.Add(new RecordLayout("ManufacturerOther_11", "ManufacturerOther_11", "Manufacturer Other", 11, 2223, 45, 59));
            layout.Add(new RecordLayout("ProductNumber_11", "ProductNumber_11", "Product Number", 11, 2268, 75, 60));
            layout.Add(new RecordLayout("LotNumber_11", "LotNumber_11", "Lot Number", 11, 2343, 75, 61));
            layout.Add(new RecordLayout("Manufacturer_12", "Manufacturer_12", "Manufacturer", 12, 2418, 3, 62));
            layout.Add(new RecordLayout("ManufacturerOther_12", "ManufacturerOther_12", "Manufacturer Other", 12, 2421, 45, 63));
            layout.Add(new RecordLayout("ProductNumber_12", "ProductNumber_12", "Product Number", 12, 2466, 75, 64));
            layout.Add(new RecordLayout("LotNumber_12", "LotNumber_12", "Lot Number", 12, 2541, 75, 65));
            layout.Add(new RecordLayout("Manufacturer_13", "Manufacturer_13", "Manufacturer", 13, 2616, 3, 66));
            layout.Add(new RecordLayout("ManufacturerOther_13", "ManufacturerOther_13", "Manufacturer Other", 13, 2619, 45, 67));
            layout.Add(new RecordLayout("ProductNumber_13", "ProductNumber_13", "Product Number", 13, 2664, 75, 68));
            layout.Add(new RecordLayout("LotNumber_13", "LotNumber_13", "Lot Number", 13, 2739, 75, 69));
            layout.Add(new RecordLayout("Manufacturer_14", "Manufacturer_14", "Manufacturer", 14, 2814, 3, 70));
            layout.Add(new RecordLayout("ManufacturerOther_14", "ManufacturerOther_14", "Manufacturer Other", 14, 2817, 45, 71));
            layout.Add(new RecordLayout("ProductNumber_14", "ProductNumber_14", "Product Number", 14, 2862, 75, 72));
            layout.Add(new RecordLayout("LotNumber_14", "LotNumber_14", "Lot Number", 14, 2937, 75, 73));
            // Component3_01 sits at 3012 = 1626 + 7 × 198, the same spacing as the component
            // before it.
            layout.Add(new RecordLayout("Component3_01", "Component3_01", "Component 3", 1, 3012, 1, 74));
            // Groups 15 to 21 follow, the last seven of side 1.
            layout.Add(new RecordLayout("Manufacturer_15", "Manufacturer_15", "Manufacturer", 15, 3013, 3, 75));
            layout.Add(new RecordLayout("ManufacturerOther_15", "ManufacturerOther_15", "Manufacturer Other", 15, 3016, 45, 76));
            layout.Add(new RecordLayout("ProductNumber_15", "ProductNumber_15", "Product Number", 15, 3061, 75, 77));
            layout.Add(new RecordLayout("LotNumber_15", "LotNumber_15", "Lot Number", 15, 3136, 75, 78));
            layout.Add(new RecordLayout("Manufacturer_16", "Manufacturer_16", "Manufacturer", 16, 3211, 3, 79));
            layout.Add(new RecordLayout("ManufacturerOther_16", "ManufacturerOther_16", "Manufacturer Other", 16, 3214, 45, 80));
            layout.Add(new RecordLayout("ProductNumber_16", "ProductNumber_16", "Product Number", 16, 3259, 75, 81));
            layout.Add(new RecordLayout("LotNumber_16", "LotNumber_16", "Lot Number", 16, 3334, 75, 82));
            layout.Add(new RecordLayout("Manufacturer_17", "Manufacturer_17", "Manufacturer", 17, 3409, 3, 83));
            layout.Add(new RecordLayout("ManufacturerOther_17", "ManufacturerOther_17", "Manufacturer Other", 17, 3412, 45, 84));
            layout.Add(new RecordLayout("ProductNumber_17", "ProductNumber_17", "Product Number", 17, 3457, 75, 85));
            layout.Add(new RecordLayout("LotNumber_17", "LotNumber_17", "Lot Number", 17, 3532, 75, 86));
            layout.Add(new RecordLayout("Manufacturer_18", "Manufacturer_18", "Manufacturer", 18, 3607, 3, 87));
            layout.Add(new RecordLayout("ManufacturerOther_18", "ManufacturerOther_18", "Manufacturer Other", 18, 3610, 45, 88));
            layout.Add(new RecordLayout("ProductNumber_18", "ProductNumber_18", "Product Number", 18, 3655, 75, 89));
            layout.Add(new RecordLayout("LotNumber_18", "LotNumber_18", "Lot Number", 18, 3730, 75, 90));
            layout.Add(new RecordLayout("Manufacturer_19", "Manufacturer_19", "Manufacturer", 19, 3805, 3, 91));
            layout.Add(new RecordLayout("ManufacturerOther_19", "ManufacturerOther_19", "Manufacturer Other", 19, 3808, 45, 92));
            layout.Add(new RecordLayout("ProductNumber_19", "ProductNumber_19", "Product Number", 19, 3853, 75, 93));
            layout.Add(new RecordLayout("LotNumber_19", "LotNumber_19", "Lot Number", 19, 3928, 75, 94));
            // Group 20 starts at 3013 + 5 × 198 = 4003.
            layout.Add(new RecordLayout("Manufacturer_20", "Manufacturer_20", "Manufacturer", 20, 4003, 3, 95));
            layout.Add(new RecordLayout("ManufacturerOther_20", "ManufacturerOther_20", "Manufacturer Other", 20, 4006, 45, 96));
            layout.Add(new RecordLayout("ProductNumber_20", "ProductNumber_20", "Product Number", 20, 4051, 75, 97));
            layout.Add(new RecordLayout("LotNumber_20", "LotNumber_20", "Lot Number", 20, 4126, 75, 98));
            layout.Add(new RecordLayout("Manufacturer_21", "Manufacturer_21", "Manufacturer", 21, 4201, 3, 99));
            layout.Add(new RecordLayout("ManufacturerOther_21", "ManufacturerOther_21", "Manufacturer Other", 21, 4204, 45, 100));
            layout.Add(new RecordLayout("ProductNumber_21", "ProductNumber_21", "Product Number", 21, 4249, 75, 101));
            // LotNumber_21 covers 4324 through 4398, the final position of side 1, and 39 + 4360 -
            // 1 = 4398 agrees.
            layout.Add(new RecordLayout("LotNumber_21", "LotNumber_21", "Lot Number", 21, 4324, 75, 102));
            // The second side block repeats the first exactly, with each field shifted by 4360:
            // Side_01 at 39 becomes Side_02 at 4399. Side-level fields take group 2 and the suffix
            // _02. Manufacturer groups continue from 22 to 42, so group n here sits 4360 after
            // group n - 21.
            layout.Add(new RecordLayout("Side_02", "Side_02", "Side", 2, 4399, 1, 103));
            // Cement_02 is at 40 + 4360 = 4400. CementOther_02 at 4403 and the cement lot number
            // ending at 4597 mirror side 1.
            layout.Add(new RecordLayout("Cement_02", "Cement_02", "Cement", 2, 4400, 3, 104));
            layout.Add(new RecordLayout("CementOther_02", "CementOther_02", "Cement Other", 2, 4403, 45, 105));
            layout.Add(new RecordLayout("CementProductNumber_02", "CementProductNumber_02", "Cement Product Number", 2, 4448, 75, 106));
            layout.Add(new RecordLayout("CementLotNumber_02", "CementLotNumber_02", "Cement Lot Number", 2, 4523, 75, 107));
            // Component1_02 is at 238 + 4360 = 4598.
            layout.Add(new RecordLayout("Component1_02", "Component1_02", "Component 1", 2, 4598, 1, 108));
            // Manufacturer_22 at 4599 = 239 + 4360 is the counterpart of Manufacturer_01, and
            // ManufacturerOther_22 at 4602 matches 242 + 4360.
            layout.Add(new RecordLayout("Manufacturer_22", "Manufacturer_22", "Manufacturer", 22, 4599, 3, 109));
            layout.Add(new RecordLayout("ManufacturerOther_22", "ManufacturerOther_22", "Manufacturer Other", 22, 4602, 45, 110));
            layout.Add(new RecordLayout("ProductNumber_22", "ProductNumber_22", "Product Number", 22, 4647, 75, 111));
            layout.Add(new RecordLayout("LotNumber_22", "LotNumber_22", "Lot Number", 22, 4722, 75, 112));
            layout.Add(new RecordLayout("Manufacturer_23", "Manufacturer_23", "Manufacturer", 23, 4797, 3, 113));
            layout.Add(new RecordLayout("ManufacturerOther_23", "ManufacturerOther_23", "Manufacturer Other", 23, 4800, 45, 114));
            layout.Add(new RecordLayout("ProductNumber_23", "ProductNumber_23", "Product Number", 23, 4845, 75, 115));
            layout.Add(new RecordLayout("LotNumber_23", "LotNumber_23", "Lot Number", 23, 4920, 75, 116));
            layout.Add(new RecordLayout("Manufacturer_24", "Manufacturer_24", "Manufacturer", 24, 4995, 3, 117));
            layout.Add(new RecordLayout("ManufacturerOther_24", "ManufacturerOther_24", "Manufacturer Other", 24, 4998, 45, 118));
            layout.Add(new RecordLayout("ProductNumber_24", "ProductNumber_24", "Product Number", 24, 5043, 75, 119));
            layout.Add(new RecordLayout("LotNumber_24", "LotNumber_24", "Lot Number", 24, 5118, 75, 120));
            layout.Add(new RecordLayout("Manufacturer_25", "Manufacturer_25", "Manufacturer", 25, 5193, 3, 121));
            layout.Add(new RecordLayout("ManufacturerOther_25", "ManufacturerOther_25", "Manufacturer Other", 25, 5196, 45, 122));
            layout.Add(new RecordLayout("ProductNumber_25", "ProductNumber_25", "Product Number", 25, 5241, 75, 123));
            layout.Add(new RecordLayout("LotNumber_25", "LotNumber_25", "Lot Number", 25, 5316, 75, 124));
            layout.Add(new RecordLayout("Manufacturer_26", "Manufacturer_26", "Manufacturer", 26, 5391, 3, 125));
            layout.Add(new RecordLayout("ManufacturerOther_26", "ManufacturerOther_26", "Manufacturer Other", 26, 5394, 45, 126));
            layout.Add(new RecordLayout("ProductNumber_26", "ProductNumber_26", "Product Number", 26, 5439, 75, 127));
            layout.Add(new RecordLayout("LotNumber_26", "LotNumber_26", "Lot Number", 26, 5514, 75, 128));
            layout.Add(new RecordLayout("Manufacturer_27", "Manufacturer_27", "Manufacturer", 27, 5589, 3, 129));
            layout.Add(new RecordLayout("ManufacturerOther_27", "ManufacturerOther_27", "Manufacturer Other", 27, 5592, 45, 130));
            layout.Add(new RecordLayout("ProductNumber_27", "ProductNumber_27", "Product Number", 27, 5637, 75, 131));
            layout.Add(new RecordLayout("LotNumber_27", "LotNumber_27", "Lot Number", 27, 5712, 75, 132));
            layout.Add(new RecordLayout("Manufacturer_28", "Manufacturer_28", "Manufacturer", 28, 5787, 3, 133));
            layout.Add(new RecordLayout("ManufacturerOther_28", "ManufacturerOther_28", "Manufacturer Other", 28, 5790, 45, 134));
            layout.Add(new RecordLayout("ProductNumber_28", "ProductNumber_28", "Product Number", 28, 5835, 75, 135));
            layout.Add(new RecordLayout("LotNumber_28", "LotNumber_28", "Lot Number", 28, 5910, 75, 136));
            // Component2_02 is at 1625 + 4360 = 5985, with groups 29 to 35 after it.
            layout.Add(new RecordLayout("Component2_02", "Component2_02", "Component 2", 2, 5985, 1, 137));
            // Manufacturer_29 at 5986 is Manufacturer_08 at 1626 plus 4360.
            layout.Add(new RecordLayout("Manufacturer_29", "Manufacturer_29", "Manufacturer", 29, 5986, 3, 138));
            layout.Add(new RecordLayout("ManufacturerOther_29", "ManufacturerOther_29", "Manufacturer Other", 29, 5989, 45, 139));
            layout.Add(new RecordLayout("ProductNumber_29", "ProductNumber_29", "Product Number", 29, 6034, 75, 140));
            layout.Add(new RecordLayout("LotNumber_29", "LotNumber_29", "Lot Number", 29, 6109, 75, 141));
            layout.Add(new RecordLayout("Manufacturer_30", "Manufacturer_30", "Manufacturer", 30, 6184, 3, 142));
            layout.Add(new RecordLayout("ManufacturerOther_30", "ManufacturerOther_30", "Manufacturer Other", 30, 6187, 45, 143));
            layout.Add(new RecordLayout("ProductNumber_30", "ProductNumber_30", "Product Number", 30, 6232, 75, 144));
            layout.Add(new RecordLayout("LotNumber_30", "LotNumber_30", "Lot Number", 30, 6307, 75, 145));
            layout.Add(new RecordLayout("Manufacturer_31", "Manufacturer_31", "Manufacturer", 31, 6382, 3, 146));
            layout.Add(new RecordLayout("ManufacturerOther_31", "ManufacturerOther_31", "Manufacturer Other", 31, 6385, 45, 147));
            layout.Add(new RecordLayout("ProductNumber_31", "ProductNumber_31", "Product Number", 31, 6430, 75, 148));
            layout.Add(new RecordLayout("LotNumber_31", "LotNumber_31", "Lot Number", 31, 6505, 75, 149));
            layout.Add(new RecordLayout("Manufacturer_32", "Manufacturer_32", "Manufacturer", 32, 6580, 3, 150));
            layout.Add(new RecordLayout("ManufacturerOther_32", "ManufacturerOther_32", "Manufacturer Other", 32, 6583, 45, 151));
            layout.Add(new RecordLayout("ProductNumber_32", "ProductNumber_32", "Product Number", 32, 6628, 75, 152));
            layout.Add(new RecordLayout("LotNumber_32", "LotNumber_32", "Lot Number", 32, 6703, 75, 153));
            layout.Add(new RecordLayout("Manufacturer_33", "Manufacturer_33", "Manufacturer", 33, 6778, 3, 154));
            layout.Add(new RecordLayout("ManufacturerOther_33", "ManufacturerOther_33", "Manufacturer Other", 33, 6781, 45, 155));
            layout.Add(new RecordLayout("ProductNumber_33", "ProductNumber_33", "Product Number", 33, 6826, 75, 156));
            layout.Add(new RecordLayout("LotNumber_33", "LotNumber_33", "Lot Number", 33, 6901, 75, 157));
            layout.Add(new RecordLayout("Manufacturer_34", "Manufacturer_34", "Manufacturer", 34, 6976, 3, 158));
            layout.Add(new RecordLayout("ManufacturerOther_34", "ManufacturerOther_34", "Manufacturer Other", 34, 6979, 45, 159));
            layout.Add(new RecordLayout("ProductNumber_34", "ProductNumber_34", "Product Number", 34, 7024, 75, 160));
            layout.Add(new RecordLayout("LotNumber_34", "LotNumber_34", "Lot Number", 34, 7099, 75, 161));
            layout.Add(new RecordLayout("Manufacturer_35", "Manufacturer_35", "Manufacturer", 35, 7174, 3, 162));
            layout.Add(new RecordLayout("ManufacturerOther_35", "ManufacturerOther_35", "Manufacturer Other", 35, 7177, 45, 163));
            layout.Add(new RecordLayout("ProductNumber_35", "ProductNumber_35", "Product Number", 35, 7222, 75, 164));
            layout.Add(new RecordLayout("LotNumber_35", "LotNumber_35", "Lot Number", 35, 7297, 75, 165));
            // Component3_02 is at 3012 + 4360 = 7372, followed by the last seven groups, 36 to 42.
            layout.Add(new RecordLayout("Component3_02", "Component3_02", "Component 3", 2, 7372, 1, 166));
            layout.Add(new RecordLayout("Manufacturer_36", "Manufacturer_36", "Manufacturer", 36, 7373, 3, 167));
            layout.Add(new RecordLayout("ManufacturerOther_36", "ManufacturerOther_36", "Manufacturer Other", 36, 7376, 45, 168));
            layout.Add(new RecordLayout("ProductNumber_36", "ProductNumber_36", "Product Number", 36, 7421, 75, 169));
            layout.Add(new RecordLayout("LotNumber_36", "LotNumber_36", "Lot Number", 36, 7496, 75, 170));
            layout.Add(new RecordLayout("Manufacturer_37", "Manufacturer_37", "Manufacturer", 37, 7571, 3, 171));
            layout.Add(new RecordLayout("ManufacturerOther_37", "ManufacturerOther_37", "Manufacturer Other", 37, 7574, 45, 172));
            layout.Add(new RecordLayout("ProductNumber_37", "ProductNumber_37", "Product Number", 37, 7619, 75, 173));
            layout.Add(new RecordLayout("LotNumber_37", "LotNumber_37", "Lot Number", 37, 7694, 75, 174));
            layout.Add(new RecordLayout("Manufacturer_38", "Manufacturer_38", "Manufacturer", 38, 7769, 3, 175));
            layout.Add(new RecordLayout("ManufacturerOther_38", "ManufacturerOther_38", "Manufacturer Other", 38, 7772, 45, 176));
            layout.Add(new RecordLayout("ProductNumber_38", "ProductNumber_38", "Product Number", 38, 7817, 75, 177));
            layout.Add(new RecordLayout("LotNumber_38", "LotNumber_38", "Lot Number", 38, 7892, 75, 178));
            layout.Add(new RecordLayout("Manufacturer_39", "Manufacturer_39", "Manufacturer", 39, 7967, 3, 179));
            layout.Add(new RecordLayout("ManufacturerOther_39", "ManufacturerOther_39", "Manufacturer Other", 39, 7970, 45, 180));
            layout.Add(new RecordLayout("ProductNumber_39", "ProductNumber_39", "Product Number", 39, 8015, 75, 181));
            layout.Add(new RecordLayout("LotNumber_39", "LotNumber_39", "Lot Number", 39, 8090, 75, 182));
            layout.Add(new RecordLayout("Manufacturer_40", "Manufacturer_40", "Manufacturer", 40, 8165, 3, 183));
            layout.Add(new RecordLayout("ManufacturerOther_40", "ManufacturerOther_40", "Manufacturer Other", 40, 8168, 45, 184));
            layout.Add(new RecordLayout("ProductNumber_40", "ProductNumber_40", "Product Number", 40, 8213, 75, 185));
            layout.Add(new RecordLayout("LotNumber_40", "LotNumber_40", "Lot Number", 40, 8288, 75, 186));
            // Group 41 starts at 7373 + 5 × 198 = 8363.
            layout.Add(new RecordLayout("Manufacturer_41", "Manufacturer_41", "Manufacturer", 41, 8363, 3, 187));
            layout.Add(new RecordLayout("ManufacturerOther_41", "ManufacturerOther_41", "Manufacturer Other", 41, 8366, 45, 188));
            layout.Add(new RecordLayout("ProductNumber_41", "ProductNumber_41", "Product Number", 41, 8411, 75, 189));
            layout.Add(new RecordLayout("LotNumber_41", "LotNumber_41", "Lot Number", 41, 8486, 75, 190));
            // Manufacturer_42, the final group, begins at 4201 + 4360 = 8561. Its lot number ends
            // at 8684 + 75 - 1 = 8758, closing side 2.
            layout.Add(new RecordLayout("Manufacturer_42", "Manufacturer_42", "Manufacturer", 42, 8561, 3, 191));
            layout.Add(new RecordLayout("ManufacturerOther_42", "ManufacturerOther_42", "Manufacturer Other", 42, 8564, 45, 192));
            layout.Add(new RecordLayout("ProductNumber_42", "ProductNumber_42", "Product Number", 42, 8609, 75, 193));
            layout.Add(new RecordLayout("LotNumber_42", "LotNumber_42", "Lot Number", 42, 8684, 75, 194));
            // FileCreateDate begins at 8759 = 4399 + 4360 and spans 8 positions, ending at 8766,
            // the last position covered. Like the leading fields it uses group 0, and its sequence
            // number 195 equals the total entry count. A field added after it would start at 8767
            // with sequence 196. Inserting one anywhere earlier means raising every later start by
            // its width and every later sequence by one.
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "FileCreateDate", 0, 8759, 8, 195));
        }
    }
}
