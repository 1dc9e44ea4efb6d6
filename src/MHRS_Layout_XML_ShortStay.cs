/*
 * Fills a layout object supplied by the caller with fixed settings and a long, ordered list of
 * field entries for the short-stay submission. It works only through property assignments and Add
 * calls on that one object, and it reads nothing back and returns nothing. The first block of
 * entries chains end to end: each entry's fifth argument equals the previous entry's fifth plus
 * sixth, so together they cover 0 to 960 with no gap. The last argument counts calls from 0
 * upward. After that block come a redundant validation entry, expired entries kept at their older
 * positions, entries still retained, and new entries. The positions of these later entries are
 * written as literals, apart from the chain, but the counter carries on without a break up to 427.
 */
using System.Windows.Forms;

namespace DBConversion
{
    /// <summary>
    /// Static holder for the single layout routine. It declares no fields, so every effect of a
    /// call lands on the layout object passed in, and separate calls share no state through this
    /// class.
    /// </summary>
    public static class MHRS_Layout_XML_ShortStay
    {
        /// <summary>
        /// Needs a non-null layout, because the first statement assigns through it. With null, that
        /// assignment throws a NullReferenceException before any entry is added. The four
        /// properties are set first, and then every entry is handed to Add in the order written
        /// below, so reordering these calls changes the order in which Add receives the entries.
        /// </summary>
        public static void Execute(IModuleLayout layout)
        {
            // Sets the submission identity to the MHRS_ShortStay member of SubmissionType. Every
            // entry added below is built for this identity, so this line and the entry list must
            // change together if either changes.
            layout.AppID = SubmissionType.MHRS_ShortStay;
            // The year range is given as two literals rather than computed, so the only way to
            // move it is to edit this pair. Keep StartYear below EndYear as it is here.
            layout.StartYear = 2006;
            layout.EndYear = 2099;
            // Sets the XML flag on the layout. Each entry below still passes both codes and the
            // two positional numbers, so entries carry the same kinds of arguments whatever this
            // flag says.
            layout.IsXML = true;

            // First link of the contiguous block. A fifth argument of 0 and a sixth of 2 make the
            // next entry start at 2, and the last argument 0 starts the running count that reaches
            // 427 on the final call. Every entry in the method passes 0 as its fourth argument.
            layout.Add(new RecordLayout("RecordType", "Z1", "Z1", 0, 0, 2, 0));
            // Worked chain: RecordType covers 0 plus 2, so RecordID starts at 2. Its width of 10
            // puts SubmissionType at 12, and 12 plus 1 gives 13 for CountryOfResidence. Changing a
            // width here without moving every later start in the block would break the end-to-end
            // run.
            layout.Add(new RecordLayout("RecordID", "X1", "X1", 0, 2, 10, 1));
            // Across this block the second and third arguments repeat the same code. The only
            // exceptions are the seven entries from ProjectDataA through FacilityNumber at the end
            // of the block.
            layout.Add(new RecordLayout("SubmissionType", "X2", "X2", 0, 12, 1, 2));
            layout.Add(new RecordLayout("CountryOfResidence", "X10", "X10", 0, 13, 3, 3));
            // CountryOfResidence and this entry are each three wide, at 13 and 16, so HCNStatus
            // falls on 19. Its single width then leaves 20 for HealthCardNumber.
            layout.Add(new RecordLayout("ProvinceTerritoryIssuingHealthCardNumber", "X20", "X20", 0, 16, 3, 4));
            layout.Add(new RecordLayout("HCNStatus", "X4", "X4", 0, 19, 1, 5));
            // HealthCardNumber starts at 20 and is 12 wide, which carries ChartNumber to 32 and
            // CaseRecordNumber to 44. Both of those are also 12 wide, so UnitIdentifier lands on
            // 56, and its width of 2 leaves Sex at 58.
            layout.Add(new RecordLayout("HealthCardNumber", "AA2", "AA2", 0, 20, 12, 6));
            layout.Add(new RecordLayout("ChartNumber", "X30", "X30", 0, 32, 12, 7));
            layout.Add(new RecordLayout("CaseRecordNumber", "AA3", "AA3", 0, 44, 12, 8));
            layout.Add(new RecordLayout("UnitIdentifier", "AA5", "AA5", 0, 56, 2, 9));
            layout.Add(new RecordLayout("Sex", "BB1", "BB1", 0, 58, 1, 10));
            // BirthDate spans 8 from 59, so EstimatedBirthDate starts at 67 even though it is only
            // one wide. DateStayBeganAdmissionDate, AssessmentReferenceDate,
            // DateArrivedOnInpatientUnitFromED, DischargeDate and DateOfSubmission below also use
            // a width of 8.
            layout.Add(new RecordLayout("BirthDate", "BB2", "BB2", 0, 59, 8, 11));
            layout.Add(new RecordLayout("EstimatedBirthDate", "X40", "X40", 0, 67, 1, 12));
            layout.Add(new RecordLayout("MaritalStatus", "BB3", "BB3", 0, 68, 1, 13));
            // Language is three wide at 69, so Education lands on 72 and the income entries begin
            // at 73.
            layout.Add(new RecordLayout("Language", "BB4", "BB4", 0, 69, 3, 14));
            layout.Add(new RecordLayout("Education", "BB5", "BB5", 0, 72, 1, 15));
            // The seven income entries, BB6a to BB6g, are single width at consecutive starts 73
            // through 79. The group ends at 80, where the payment-responsibility entries begin.
            layout.Add(new RecordLayout("IncomeEmployment", "BB6a", "BB6a", 0, 73, 1, 16));
            layout.Add(new RecordLayout("IncomeEmploymentInsurance", "BB6b", "BB6b", 0, 74, 1, 17));
            layout.Add(new RecordLayout("IncomePension", "BB6c", "BB6c", 0, 75, 1, 18));
            layout.Add(new RecordLayout("IncomeSocialAssistance", "BB6d", "BB6d", 0, 76, 1, 19));
            layout.Add(new RecordLayout("IncomeDisabilityInsurance", "BB6e", "BB6e", 0, 77, 1, 20));
            layout.Add(new RecordLayout("IncomeOther", "BB6f", "BB6f", 0, 78, 1, 21));
            layout.Add(new RecordLayout("IncomeNoIncome", "BB6g", "BB6g", 0, 79, 1, 22));
            // Nine payment-responsibility entries, X50a to X50i, take starts 80 through 88, one
            // each. The BB7 entries therefore begin at 89.
            layout.Add(new RecordLayout("ResponsibilityForPaymentProvinceTerritorialResponsibility", "X50a", "X50a", 0, 80, 1, 23));
            layout.Add(new RecordLayout("ResponsibilityForPaymentWorkersCompensationBoardWCBWSIB", "X50b", "X50b", 0, 81, 1, 24));
            layout.Add(new RecordLayout("ResponsibilityForPaymentOtherProvinceTerritoryResidentOfCanada", "X50c", "X50c", 0, 82, 1, 25));
            layout.Add(new RecordLayout("ResponsibilityForPaymentDeptOfVeteranAffairsDVA", "X50d", "X50d", 0, 83, 1, 26));
            layout.Add(new RecordLayout("ResponsibilityForPaymentFirstNationalAndInuitHealthBranchFNIHB", "X50e", "X50e", 0, 84, 1, 27));
            layout.Add(new RecordLayout("ResponsibilityForPaymentOtherRCMPCanadianArmedForcesFederalPenitentiaryInmateRefugee", "X50f", "X50f", 0, 85, 1, 28));
            layout.Add(new RecordLayout("ResponsibilityForPaymentCdnResidentSelfPay", "X50g", "X50g", 0, 86, 1, 29));
            layout.Add(new RecordLayout("ResponsibilityForPaymentOtherCountrySelfPay", "X50h", "X50h", 0, 87, 1, 30));
            layout.Add(new RecordLayout("ResponsibilityForPaymentUnknown", "X50i", "X50i", 0, 88, 1, 31));
            // BB7a, BB7b and BB7c take 89, 90 and 91. The AboriginalOrigin entry added after the
            // main block also passes 90 and a width of 1, the same pair as the BB7b entry here.
            layout.Add(new RecordLayout("AboriginalOriginFirstNations", "BB7a", "BB7a", 0, 89, 1, 32));
            layout.Add(new RecordLayout("AboriginalOriginMetis", "BB7b", "BB7b", 0, 90, 1, 33));
            layout.Add(new RecordLayout("AboriginalOriginInuit", "BB7c", "BB7c", 0, 91, 1, 34));
            // Starts at 92, right after the three single-width BB7 entries. Its width of 8 moves
            // the next start to 100, where the eight CC2 entries, CC2a to CC2h, occupy 100 through
            // 107.
            layout.Add(new RecordLayout("DateStayBeganAdmissionDate", "CC1", "CC1", 0, 92, 8, 35));
            layout.Add(new RecordLayout("ReasonForAdmissionThreatOrDangerToSelf", "CC2a", "CC2a", 0, 100, 1, 36));
            layout.Add(new RecordLayout("ReasonForAdmissionThreatOrDangerToOthers", "CC2b", "CC2b", 0, 101, 1, 37));
            layout.Add(new RecordLayout("ReasonForAdmissionInabilityToCareForSelfDueToMentalIllness", "CC2c", "CC2c", 0, 102, 1, 38));
            layout.Add(new RecordLayout("ReasonForAdmissionProblemWithAddictionDependency", "CC2d", "CC2d", 0, 103, 1, 39));
            layout.Add(new RecordLayout("ReasonForAdmissionSpecificPsychSymptoms", "CC2e", "CC2e", 0, 104, 1, 40));
            layout.Add(new RecordLayout("ReasonForAdmissionJusticeSystem", "CC2f", "CC2f", 0, 105, 1, 41));
            layout.Add(new RecordLayout("ReasonForAdmissionOther", "CC2g", "CC2g", 0, 106, 1, 42));
            layout.Add(new RecordLayout("ReasonForAdmissionForensicAssessment", "CC2h", "CC2h", 0, 107, 1, 43));
            // Width 6 from 108 moves the next start to 114, where the single-width CC3 sits.
            layout.Add(new RecordLayout("PostalCodeOfPatientsResidence", "X60", "X60", 0, 108, 6, 44));
            layout.Add(new RecordLayout("WhoLivedWithAtAdmission", "CC3", "CC3", 0, 114, 1, 45));
            // AdmittedFrom and UsualResidentialStatus are two wide each, at 115 and 117.
            // ReferredFromFacilityNumber is then five wide from 119, so ResidentialStability lands
            // on 124.
            layout.Add(new RecordLayout("AdmittedFrom", "CC4a", "CC4a", 0, 115, 2, 46));
            layout.Add(new RecordLayout("UsualResidentialStatus", "CC4b", "CC4b", 0, 117, 2, 47));
            layout.Add(new RecordLayout("ReferredFromFacilityNumber", "X65", "X65", 0, 119, 5, 48));
            layout.Add(new RecordLayout("ResidentialStability", "CC5", "CC5", 0, 124, 1, 49));
            // The six DD entries take 125 through 130, one each. That leaves 131 for
            // AssessmentReferenceDate, whose width of 8 pushes the next start to 139.
            layout.Add(new RecordLayout("NumberOfPsychAdmitsRecent", "DD1", "DD1", 0, 125, 1, 50));
            layout.Add(new RecordLayout("NumberOfPsychAdmitsLifetime", "DD2", "DD2", 0, 126, 1, 51));
            layout.Add(new RecordLayout("TimeSinceLastDischarge", "DD3", "DD3", 0, 127, 1, 52));
            layout.Add(new RecordLayout("AmountOfTimeHospitalized", "DD4", "DD4", 0, 128, 1, 53));
            layout.Add(new RecordLayout("ContactWithCommunityMentalHealth", "DD5", "DD5", 0, 129, 1, 54));
            layout.Add(new RecordLayout("AgeAtFirstHospitalization", "DD6", "DD6", 0, 130, 1, 55));
            layout.Add(new RecordLayout("AssessmentReferenceDate", "A1", "A1", 0, 131, 8, 56));
            // From here to the A5 pair every entry is single width: A3a and A3b at 139 and 140,
            // X9a and X9b at 141 and 142, the four A4 entries at 143 to 146, and the two A5
            // entries at 147 and 148.
            layout.Add(new RecordLayout("InpatientStatusAtTimeOfAdmission", "A3a", "A3a", 0, 139, 1, 57));
            layout.Add(new RecordLayout("InpatientStatusAtTimeOfAssessment", "A3b", "A3b", 0, 140, 1, 58));
            layout.Add(new RecordLayout("ForensicStatusAtAdmission", "X9a", "X9a", 0, 141, 1, 59));
            layout.Add(new RecordLayout("ForensicStatusAtAssessment", "X9b", "X9b", 0, 142, 1, 60));
            layout.Add(new RecordLayout("CapacityCompetencyConsentToTreatment", "A4a", "A4a", 0, 143, 1, 61));
            layout.Add(new RecordLayout("CapacityCompetencyManage", "A4b", "A4b", 0, 144, 1, 62));
            layout.Add(new RecordLayout("CapacityCompetencyClinicalRecord", "A4c", "A4c", 0, 145, 1, 63));
            layout.Add(new RecordLayout("CapacityCompetencyLegalGuardianSubstituteDecisionMaker", "A4d", "A4d", 0, 146, 1, 64));
            layout.Add(new RecordLayout("PoliceInterventionForViolentBehaviour", "A5a", "A5a", 0, 147, 1, 65));
            layout.Add(new RecordLayout("PoliceInterventionForNonviolentBehaviour", "A5b", "A5b", 0, 148, 1, 66));
            // B1a through B1gg are 33 single-width entries: 26 lettered a to z and seven doubled
            // aa to gg. They span 149 to 181, so B2 falls on 182.
            layout.Add(new RecordLayout("FacialExpression", "B1a", "B1a", 0, 149, 1, 67));
            layout.Add(new RecordLayout("Tearfulness", "B1b", "B1b", 0, 150, 1, 68));
            layout.Add(new RecordLayout("DecreasedEnergy", "B1c", "B1c", 0, 151, 1, 69));
            layout.Add(new RecordLayout("MadeNegativeStatements", "B1d", "B1d", 0, 152, 1, 70));
            layout.Add(new RecordLayout("SelfDeprecation", "B1e", "B1e", 0, 153, 1, 71));
            layout.Add(new RecordLayout("GuiltShame", "B1f", "B1f", 0, 154, 1, 72));
            layout.Add(new RecordLayout("Hopelessness", "B1g", "B1g", 0, 155, 1, 73));
            layout.Add(new RecordLayout("InflatedSelfWorth", "B1h", "B1h", 0, 156, 1, 74));
            layout.Add(new RecordLayout("HyperArousal", "B1i", "B1i", 0, 157, 1, 75));
            layout.Add(new RecordLayout("Irritability", "B1j", "B1j", 0, 158, 1, 76));
            layout.Add(new RecordLayout("IncreasedSociabilityOrHypersexuality", "B1k", "B1k", 0, 159, 1, 77));
            layout.Add(new RecordLayout("PressuredSpeechRacingThoughts", "B1l", "B1l", 0, 160, 1, 78));
            layout.Add(new RecordLayout("LabileAffect", "B1m", "B1m", 0, 161, 1, 79));
            layout.Add(new RecordLayout("FlatOrBluntedAffect", "B1n", "B1n", 0, 162, 1, 80));
            layout.Add(new RecordLayout("AnxiousComplaints", "B1o", "B1o", 0, 163, 1, 81));
            layout.Add(new RecordLayout("FearsPhobias", "B1p", "B1p", 0, 164, 1, 82));
            layout.Add(new RecordLayout("ObsessiveThoughts", "B1q", "B1q", 0, 165, 1, 83));
            layout.Add(new RecordLayout("CompulsiveBehaviour", "B1r", "B1r", 0, 166, 1, 84));
            layout.Add(new RecordLayout("IntrusiveThoughtsFlashbacks", "B1s", "B1s", 0, 167, 1, 85));
            layout.Add(new RecordLayout("EpisodesOfPanic", "B1t", "B1t", 0, 168, 1, 86));
            layout.Add(new RecordLayout("Hallucinations", "B1u", "B1u", 0, 169, 1, 87));
            layout.Add(new RecordLayout("CommandHallucinations", "B1v", "B1v", 0, 170, 1, 88));
            layout.Add(new RecordLayout("Delusions", "B1w", "B1w", 0, 171, 1, 89));
            layout.Add(new RecordLayout("AbnormalThoughtProcessForm", "B1x", "B1x", 0, 172, 1, 90));
            layout.Add(new RecordLayout("Anhedonia", "B1y", "B1y", 0, 173, 1, 91));
            layout.Add(new RecordLayout("LossOfInterest", "B1z", "B1z", 0, 174, 1, 92));
            // The doubled suffixes continue the same one-step chain: B1aa at 175 follows B1z at
            // 174. Adding a letter anywhere in this run shifts every later start by one.
            layout.Add(new RecordLayout("LackOfMotivation", "B1aa", "B1aa", 0, 175, 1, 93));
            layout.Add(new RecordLayout("ReducedInteraction", "B1bb", "B1bb", 0, 176, 1, 94));
            layout.Add(new RecordLayout("HealthComplaints", "B1cc", "B1cc", 0, 177, 1, 95));
            layout.Add(new RecordLayout("Anger", "B1dd", "B1dd", 0, 178, 1, 96));
            layout.Add(new RecordLayout("UnusualOrAbnormalPhysicalMovements", "B1ee", "B1ee", 0, 179, 1, 97));
            layout.Add(new RecordLayout("Hygiene", "B1ff", "B1ff", 0, 180, 1, 98));
            layout.Add(new RecordLayout("SleepProblems", "B1gg", "B1gg", 0, 181, 1, 99));
            layout.Add(new RecordLayout("InsightIntoMentalHealth", "B2", "B2", 0, 182, 1, 100));
            // C1 through C6 fill 183 to 196. C2 is split into six lettered parts and C4 into four,
            // so the number of parts, not the code digits, decides each start. For example, C3
            // sits at 190 because C2f ends at 189.
            layout.Add(new RecordLayout("Alcohol", "C1", "C1", 0, 183, 1, 101));
            layout.Add(new RecordLayout("SubstanceUseInhalants", "C2a", "C2a", 0, 184, 1, 102));
            layout.Add(new RecordLayout("SubstanceUseHallucinogens", "C2b", "C2b", 0, 185, 1, 103));
            layout.Add(new RecordLayout("SubstanceUseCocaineAndCrack", "C2c", "C2c", 0, 186, 1, 104));
            layout.Add(new RecordLayout("SubstanceUseStimulants", "C2d", "C2d", 0, 187, 1, 105));
            layout.Add(new RecordLayout("SubstanceUseOpiates", "C2e", "C2e", 0, 188, 1, 106));
            layout.Add(new RecordLayout("SubstanceUseCannabis", "C2f", "C2f", 0, 189, 1, 107));
            layout.Add(new RecordLayout("WithdrawalSymptoms", "C3", "C3", 0, 190, 1, 108));
            layout.Add(new RecordLayout("PatternsOfDrinkingOrOtherSubstanceUseConcerns", "C4a", "C4a", 0, 191, 1, 109));
            layout.Add(new RecordLayout("PatternsOfDrinkingOrOtherSubstanceUseCriticismFromOthers", "C4b", "C4b", 0, 192, 1, 110));
            layout.Add(new RecordLayout("PatternsOfDrinkingOrOtherSubstanceUseFeelingsOfGuilt", "C4c", "C4c", 0, 193, 1, 111));
            layout.Add(new RecordLayout("PatternsOfDrinkingOrOtherSubstanceUseNerves", "C4d", "C4d", 0, 194, 1, 112));
            layout.Add(new RecordLayout("Smoking", "C5", "C5", 0, 195, 1, 113));
            layout.Add(new RecordLayout("Gambling", "C6", "C6", 0, 196, 1, 114));
            // The D entries run single width from 197 to 205, split as D1a to D1c, D1da, D1db, D2a
            // to D2c, and D3. E1a therefore begins at 206.
            layout.Add(new RecordLayout("MostRecentSelfInjuriousAttempt", "D1a", "D1a", 0, 197, 1, 115));
            layout.Add(new RecordLayout("IntentOfAnySelfInjuriousAttemptWasToKillHimherself", "D1b", "D1b", 0, 198, 1, 116));
            layout.Add(new RecordLayout("ConsideredPerformingASelfInjuriousAct", "D1c", "D1c", 0, 199, 1, 117));
            layout.Add(new RecordLayout("FamilyCaregiverFriendOrStaffExpressesConcernThatPersonIsAtRiskForSelfInjury", "D1da", "D1da", 0, 200, 1, 118));
            layout.Add(new RecordLayout("SuicidePlanInLast30DaysFormulatedASchemeToEndOwnLife", "D1db", "D1db", 0, 201, 1, 119));
            layout.Add(new RecordLayout("ViolenceToOthers", "D2a", "D2a", 0, 202, 1, 120));
            layout.Add(new RecordLayout("IntimidationOfOthersOrThreatenedViolence", "D2b", "D2b", 0, 203, 1, 121));
            layout.Add(new RecordLayout("ViolentIdeation", "D2c", "D2c", 0, 204, 1, 122));
            layout.Add(new RecordLayout("HistoryOfSexualViolenceOrAssaultAsPerpetrator", "D3", "D3", 0, 205, 1, 123));
            // E1a to E1g take 206 to 212 and E2 takes 213, leaving 214 for the first F entry.
            layout.Add(new RecordLayout("BehaviourSymptomsWandering", "E1a", "E1a", 0, 206, 1, 124));
            layout.Add(new RecordLayout("BehaviourSymptomsVerbalAbuse", "E1b", "E1b", 0, 207, 1, 125));
            layout.Add(new RecordLayout("BehaviourSymptomsPhysicalAbuse", "E1c", "E1c", 0, 208, 1, 126));
            layout.Add(new RecordLayout("BehaviourSymptomsSociallyInappropriateDisruptive", "E1d", "E1d", 0, 209, 1, 127));
            layout.Add(new RecordLayout("BehaviourSymptomsInappropriatePublicSexualBehaviour", "E1e", "E1e", 0, 210, 1, 128));
            layout.Add(new RecordLayout("BehaviourSymptomsResistsCare", "E1f", "E1f", 0, 211, 1, 129));
            layout.Add(new RecordLayout("BehaviourSymptomsElopementAttemptsThreats", "E1g", "E1g", 0, 212, 1, 130));
            layout.Add(new RecordLayout("ExtremeBehaviourDisturbance", "E2", "E2", 0, 213, 1, 131));
            // The F entries fill 214 to 223 one step at a time: two F1 parts, F2, six F3 parts and
            // F4. G1a therefore starts at 224.
            layout.Add(new RecordLayout("MemoryRecallShortTerm", "F1a", "F1a", 0, 214, 1, 132));
            layout.Add(new RecordLayout("MemoryRecallProcedural", "F1b", "F1b", 0, 215, 1, 133));
            layout.Add(new RecordLayout("CognitiveSkillsForDailyDecisionMaking", "F2", "F2", 0, 216, 1, 134));
            layout.Add(new RecordLayout("IndicatorsEasilyDistracted", "F3a", "F3a", 0, 217, 1, 135));
            layout.Add(new RecordLayout("IndicatorsAlteredPerception", "F3b", "F3b", 0, 218, 1, 136));
            layout.Add(new RecordLayout("IndicatorsDisorganizedSpeech", "F3c", "F3c", 0, 219, 1, 137));
            layout.Add(new RecordLayout("IndicatorsRestlessness", "F3d", "F3d", 0, 220, 1, 138));
            layout.Add(new RecordLayout("IndicatorsLethargy", "F3e", "F3e", 0, 221, 1, 139));
            layout.Add(new RecordLayout("IndicatorsMentalFunctionVariesOverTheDay", "F3f", "F3f", 0, 222, 1, 140));
            layout.Add(new RecordLayout("CognitiveDecline", "F4", "F4", 0, 223, 1, 141));
            // The G entries span 224 to 235: five G1 parts, five G2 parts, G3 and G4. They are
            // followed by the three H entries at 236 to 238.
            layout.Add(new RecordLayout("ADLHygiene", "G1a", "G1a", 0, 224, 1, 142));
            layout.Add(new RecordLayout("ADLWalking", "G1b", "G1b", 0, 225, 1, 143));
            layout.Add(new RecordLayout("ADLWheeling", "G1c", "G1c", 0, 226, 1, 144));
            layout.Add(new RecordLayout("ADLToiletUse", "G1d", "G1d", 0, 227, 1, 145));
            layout.Add(new RecordLayout("ADLEating", "G1e", "G1e", 0, 228, 1, 146));
            layout.Add(new RecordLayout("IADLMealPrep", "G2a", "G2a", 0, 229, 1, 147));
            layout.Add(new RecordLayout("IADLManagingMeds", "G2b", "G2b", 0, 230, 1, 148));
            layout.Add(new RecordLayout("IADLTransportation", "G2c", "G2c", 0, 231, 1, 149));
            layout.Add(new RecordLayout("IADLManagingFinances", "G2d", "G2d", 0, 232, 1, 150));
            layout.Add(new RecordLayout("IADLPhoneUse", "G2e", "G2e", 0, 233, 1, 151));
            layout.Add(new RecordLayout("Stamina", "G3", "G3", 0, 234, 1, 152));
            layout.Add(new RecordLayout("ADLDecline", "G4", "G4", 0, 235, 1, 153));
            layout.Add(new RecordLayout("Hearing", "H1", "H1", 0, 236, 1, 154));
            layout.Add(new RecordLayout("Vision", "H2", "H2", 0, 237, 1, 155));
            layout.Add(new RecordLayout("MakingSelfUnderstood", "H3", "H3", 0, 238, 1, 156));
            // I1a to I1q are 17 single-width entries from 239 to 255. This places I2a at 256, and
            // the seven I2 entries end at 262.
            layout.Add(new RecordLayout("Headache", "I1a", "I1a", 0, 239, 1, 157));
            layout.Add(new RecordLayout("DizzinessVertigo", "I1b", "I1b", 0, 240, 1, 158));
            layout.Add(new RecordLayout("ShortnessOfBreath", "I1c", "I1c", 0, 241, 1, 159));
            layout.Add(new RecordLayout("ChestPainPressure", "I1d", "I1d", 0, 242, 1, 160));
            layout.Add(new RecordLayout("BlurredVision", "I1e", "I1e", 0, 243, 1, 161));
            layout.Add(new RecordLayout("DryMouth", "I1f", "I1f", 0, 244, 1, 162));
            layout.Add(new RecordLayout("IncreaseOrDecreaseInNormalAppetite", "I1g", "I1g", 0, 245, 1, 163));
            layout.Add(new RecordLayout("DifficultyUrinating", "I1h", "I1h", 0, 246, 1, 164));
            layout.Add(new RecordLayout("Nausea", "I1i", "I1i", 0, 247, 1, 165));
            layout.Add(new RecordLayout("Vomiting", "I1j", "I1j", 0, 248, 1, 166));
            layout.Add(new RecordLayout("Constipation", "I1k", "I1k", 0, 249, 1, 167));
            layout.Add(new RecordLayout("Diarrhea", "I1l", "I1l", 0, 250, 1, 168));
            layout.Add(new RecordLayout("DaytimeDrowsinessSedation", "I1m", "I1m", 0, 251, 1, 169));
            layout.Add(new RecordLayout("FatigueWeakness", "I1n", "I1n", 0, 252, 1, 170));
            layout.Add(new RecordLayout("ImpairedBalanceAtaxia", "I1o", "I1o", 0, 253, 1, 171));
            layout.Add(new RecordLayout("EmergentConditions", "I1p", "I1p", 0, 254, 1, 172));
            layout.Add(new RecordLayout("Edema", "I1q", "I1q", 0, 255, 1, 173));
            layout.Add(new RecordLayout("Akathisia", "I2a", "I2a", 0, 256, 1, 174));
            layout.Add(new RecordLayout("Dyskinesia", "I2b", "I2b", 0, 257, 1, 175));
            layout.Add(new RecordLayout("Tremor", "I2c", "I2c", 0, 258, 1, 176));
            layout.Add(new RecordLayout("Rigidity", "I2d", "I2d", 0, 259, 1, 177));
            layout.Add(new RecordLayout("SlowShufflingGait", "I2e", "I2e", 0, 260, 1, 178));
            layout.Add(new RecordLayout("Bradykinesia", "I2f", "I2f", 0, 261, 1, 179));
            layout.Add(new RecordLayout("Dystonia", "I2g", "I2g", 0, 262, 1, 180));
            layout.Add(new RecordLayout("SexualFunctioning", "I3", "I3", 0, 263, 1, 181));
            layout.Add(new RecordLayout("SelfReportedHealth", "I4", "I4", 0, 264, 1, 182));
            layout.Add(new RecordLayout("ChewingSwallowing", "I5", "I5", 0, 265, 1, 183));
            // I6aa, I6ab and I6b are three separate single-width entries at 266 to 268. The
            // combined I6 entry near the end of the method passes 0 as its start instead.
            layout.Add(new RecordLayout("MajorSkinProblems", "I6aa", "I6aa", 0, 266, 1, 184));
            layout.Add(new RecordLayout("OtherSkinConditions", "I6ab", "I6ab", 0, 267, 1, 185));
            layout.Add(new RecordLayout("FootProblems", "I6b", "I6b", 0, 268, 1, 186));
            // I7a takes 269 with width 1. The Falls2008 entry with code I7 further down passes 268
            // and a width of 10.
            layout.Add(new RecordLayout("Falls", "I7a", "I7a", 0, 269, 1, 187));
            layout.Add(new RecordLayout("PainFrequency", "I8a", "I8a", 0, 270, 1, 188));
            layout.Add(new RecordLayout("PainIntensity", "I8b", "I8b", 0, 271, 1, 189));
            layout.Add(new RecordLayout("BladderContinence", "I9", "I9", 0, 272, 1, 190));
            layout.Add(new RecordLayout("BowelContinence", "I10", "I10", 0, 273, 1, 191));
            // I11a to I11g are single width at 274 to 280, leaving 281 for the first six-wide code
            // entry.
            layout.Add(new RecordLayout("DiabetesType1", "I11a", "I11a", 0, 274, 1, 192));
            layout.Add(new RecordLayout("DiabetesType2", "I11b", "I11b", 0, 275, 1, 193));
            layout.Add(new RecordLayout("ChronicObstructivePulmonaryDisease", "I11c", "I11c", 0, 276, 1, 194));
            layout.Add(new RecordLayout("CongestiveHeartFailure", "I11d", "I11d", 0, 277, 1, 195));
            layout.Add(new RecordLayout("ChronicRenalFailureWithDialysis", "I11e", "I11e", 0, 278, 1, 196));
            layout.Add(new RecordLayout("HIV", "I11f", "I11f", 0, 279, 1, 197));
            layout.Add(new RecordLayout("HepatitisC", "I11g", "I11g", 0, 280, 1, 198));
            // The six ICD10CACode entries are each 6 wide, at 281, 287, 293, 299, 305 and 311. The
            // J1 entries therefore start at 317, which is 311 plus 6.
            layout.Add(new RecordLayout("ICD10CACode1", "I11h", "I11h", 0, 281, 6, 199));
            layout.Add(new RecordLayout("ICD10CACode2", "I11i", "I11i", 0, 287, 6, 200));
            layout.Add(new RecordLayout("ICD10CACode3", "I11j", "I11j", 0, 293, 6, 201));
            layout.Add(new RecordLayout("ICD10CACode4", "I11k", "I11k", 0, 299, 6, 202));
            layout.Add(new RecordLayout("ICD10CACode5", "I11l", "I11l", 0, 305, 6, 203));
            layout.Add(new RecordLayout("ICD10CACode6", "I11m", "I11m", 0, 311, 6, 204));
            // J1a through J1p are 16 single-width entries from 317 to 332. The J1h_old to J1p_old
            // entries later in the method use different starts and a width of 10.
            layout.Add(new RecordLayout("SeriousAccidentOrPhysicalImpairment", "J1a", "J1a", 0, 317, 1, 205));
            layout.Add(new RecordLayout("DistressedAboutHealthOfAnotherPerson", "J1b", "J1b", 0, 318, 1, 206));
            layout.Add(new RecordLayout("DeathOfCloseFamilyMemberOrFriend", "J1c", "J1c", 0, 319, 1, 207));
            layout.Add(new RecordLayout("ChildCustodyIssuesBirthOfAdoptionOfChild", "J1d", "J1d", 0, 320, 1, 208));
            layout.Add(new RecordLayout("ConflictLadenOrSeveredRelationshipIncludingDivorce", "J1e", "J1e", 0, 321, 1, 209));
            layout.Add(new RecordLayout("FailedOrDroppedOutOfEducationProgram", "J1f", "J1f", 0, 322, 1, 210));
            layout.Add(new RecordLayout("MajorLossOfIncomeOrSeriousEconomicHardshipDueToPoverty", "J1g", "J1g", 0, 323, 1, 211));
            layout.Add(new RecordLayout("ReviewHearing", "J1h", "J1h", 0, 324, 1, 212));
            layout.Add(new RecordLayout("ImmigrationIncludingRefugeeStatus", "J1i", "J1i", 0, 325, 1, 213));
            layout.Add(new RecordLayout("LivedInWarZoneOrAreaOfViolentConflictCombatantOrCivilian", "J1j", "J1j", 0, 326, 1, 214));
            layout.Add(new RecordLayout("WitnessedSevereAccidentDisasterTerrorismViolenceOrAbuse", "J1k", "J1k", 0, 327, 1, 215));
            layout.Add(new RecordLayout("VictimOfCrime", "J1l", "J1l", 0, 328, 1, 216));
            layout.Add(new RecordLayout("VictimOfSexualAssaultOrAbuse", "J1m", "J1m", 0, 329, 1, 217));
            layout.Add(new RecordLayout("VictimOfPhysicalAssaultOrAbuse", "J1n", "J1n", 0, 330, 1, 218));
            layout.Add(new RecordLayout("VictimOfEmotionalAbuse", "J1o", "J1o", 0, 331, 1, 219));
            layout.Add(new RecordLayout("ParentalAbuseOfAlcoholOrDrugs", "J1p", "J1p", 0, 332, 1, 220));
            // J2 at 333 and the two J3 entries at 334 and 335 close out the J group, so K1 starts
            // at 336 and the six K entries end at 341.
            layout.Add(new RecordLayout("LifeEventCausesSenseOfHorrorOrIntenseFear", "J2", "J2", 0, 333, 1, 221));
            layout.Add(new RecordLayout("OtherIndicatorsHistoryOfAbuse", "J3a", "J3a", 0, 334, 1, 222));
            layout.Add(new RecordLayout("OtherIndicatorsFearfulOfOthers", "J3b", "J3b", 0, 335, 1, 223));
            layout.Add(new RecordLayout("HistoryOfMedicationAdherence", "K1", "K1", 0, 336, 1, 224));
            layout.Add(new RecordLayout("MedicalRefusal", "K2", "K2", 0, 337, 1, 225));
            layout.Add(new RecordLayout("PastMedicationSideEffects", "K3", "K3", 0, 338, 1, 226));
            layout.Add(new RecordLayout("IntentionalMisuseOfMedication", "K4", "K4", 0, 339, 1, 227));
            layout.Add(new RecordLayout("AcuteControlMedications", "K5", "K5", 0, 340, 1, 228));
            layout.Add(new RecordLayout("AllergyToDrugs", "K6", "K6", 0, 341, 1, 229));
            // The L entries run single width from 342: eight L1 parts to 349, four L2 parts to
            // 353, four L3 parts to 357, and twelve L4 parts from 358 to 369.
            layout.Add(new RecordLayout("FormalCarePsychiatrist", "L1a", "L1a", 0, 342, 1, 230));
            layout.Add(new RecordLayout("FormalCareNursePractitionerOrMD", "L1b", "L1b", 0, 343, 1, 231));
            layout.Add(new RecordLayout("FormalCareSocialWorker", "L1c", "L1c", 0, 344, 1, 232));
            layout.Add(new RecordLayout("FormalCarePsychologistOrPsychometrist", "L1d", "L1d", 0, 345, 1, 233));
            layout.Add(new RecordLayout("FormalCareOT", "L1e", "L1e", 0, 346, 1, 234));
            layout.Add(new RecordLayout("FormalCareRecreationTherapist", "L1f", "L1f", 0, 347, 1, 235));
            layout.Add(new RecordLayout("FormalCareAddictionCounsellor", "L1g", "L1g", 0, 348, 1, 236));
            layout.Add(new RecordLayout("FormalCareDietician", "L1h", "L1h", 0, 349, 1, 237));
            layout.Add(new RecordLayout("NursingMedicalInterventions", "L2a", "L2a", 0, 350, 1, 238));
            layout.Add(new RecordLayout("NursingOneToOneCounselling", "L2b", "L2b", 0, 351, 1, 239));
            layout.Add(new RecordLayout("NursingCrisisIntervention", "L2c", "L2c", 0, 352, 1, 240));
            layout.Add(new RecordLayout("NursingFamilySupport", "L2d", "L2d", 0, 353, 1, 241));
            layout.Add(new RecordLayout("TreatmentIndividualTherapy", "L3a", "L3a", 0, 354, 1, 242));
            layout.Add(new RecordLayout("TreatmentGroupTherapy", "L3b", "L3b", 0, 355, 1, 243));
            layout.Add(new RecordLayout("TreatmentFamilyCoupleTherapy", "L3c", "L3c", 0, 356, 1, 244));
            layout.Add(new RecordLayout("TreatmentSelfHelpGroup", "L3d", "L3d", 0, 357, 1, 245));
            layout.Add(new RecordLayout("FocusOfInterventionCommunityReIntegration", "L4a", "L4a", 0, 358, 1, 246));
            layout.Add(new RecordLayout("FocusOfInterventionSocialFamilyFunctioning", "L4b", "L4b", 0, 359, 1, 247));
            layout.Add(new RecordLayout("FocusOfInterventionPsychosocialRehab", "L4c", "L4c", 0, 360, 1, 248));
            layout.Add(new RecordLayout("FocusOfInterventionDetoxification", "L4d", "L4d", 0, 361, 1, 249));
            layout.Add(new RecordLayout("FocusOfInterventionAlcoholDrugTreatment", "L4e", "L4e", 0, 362, 1, 250));
            layout.Add(new RecordLayout("FocusOfInterventionVocationalCounselling", "L4f", "L4f", 0, 363, 1, 251));
            layout.Add(new RecordLayout("FocusOfInterventionAngerMgmt", "L4g", "L4g", 0, 364, 1, 252));
            layout.Add(new RecordLayout("FocusOfInterventionEatingDisorder", "L4h", "L4h", 0, 365, 1, 253));
            layout.Add(new RecordLayout("FocusOfInterventionBehaviouralMgmt", "L4i", "L4i", 0, 366, 1, 254));
            layout.Add(new RecordLayout("FocusOfInterventionPostTraumaticStress", "L4j", "L4j", 0, 367, 1, 255));
            layout.Add(new RecordLayout("FocusOfInterventionPainMgmt", "L4k", "L4k", 0, 368, 1, 256));
            layout.Add(new RecordLayout("FocusOfInterventionAlternativeNonTraditionalTherapy", "L4l", "L4l", 0, 369, 1, 257));
            layout.Add(new RecordLayout("AdherenceWithTreatmentsTherapiesPrograms", "L5", "L5", 0, 370, 1, 258));
            // L6 takes 371 with width 1. X6, right after it, takes two positions, 372 and 373, so
            // M1a starts at 374.
            layout.Add(new RecordLayout("ECT", "L6", "L6", 0, 371, 1, 259));
            layout.Add(new RecordLayout("NumberOfECTsSinceLastAssessment", "X6", "X6", 0, 372, 2, 260));
            // M1a to M1f, M2a to M2d, M3, M4a and M4b are all single width. They span 374 to 386,
            // leaving 387 for Height.
            layout.Add(new RecordLayout("MechanicalRestraint", "M1a", "M1a", 0, 374, 1, 261));
            layout.Add(new RecordLayout("ChairPreventsRising", "M1b", "M1b", 0, 375, 1, 262));
            layout.Add(new RecordLayout("PhysicalManualRestraints", "M1c", "M1c", 0, 376, 1, 263));
            layout.Add(new RecordLayout("ConfinementToUnit", "M1d", "M1d", 0, 377, 1, 264));
            layout.Add(new RecordLayout("ConfinementToRoom", "M1e", "M1e", 0, 378, 1, 265));
            layout.Add(new RecordLayout("SeclusionRoom", "M1f", "M1f", 0, 379, 1, 266));
            layout.Add(new RecordLayout("Observation15MinIntervals", "M2a", "M2a", 0, 380, 1, 267));
            layout.Add(new RecordLayout("Observation5MinIntervals", "M2b", "M2b", 0, 381, 1, 268));
            layout.Add(new RecordLayout("ObservationConstantForLessThan1Hr", "M2c", "M2c", 0, 382, 1, 269));
            layout.Add(new RecordLayout("ObservationConstantForMoreThan1Hr", "M2d", "M2d", 0, 383, 1, 270));
            layout.Add(new RecordLayout("PsychICU", "M3", "M3", 0, 384, 1, 271));
            layout.Add(new RecordLayout("AuthorizedActivitiesOutsideFacilityAccompaniedByStaff", "M4a", "M4a", 0, 385, 1, 272));
            layout.Add(new RecordLayout("AuthorizedActivitiesOutsideFacilityNotAccompaniedByStaff", "M4b", "M4b", 0, 386, 1, 273));
            // Height and Weight are three wide each, at 387 and 390, which gives 393 for
            // WeightLoss. The N2, N3 and N4 entries then run single width through 400.
            layout.Add(new RecordLayout("Height", "N1a", "N1a", 0, 387, 3, 274));
            layout.Add(new RecordLayout("Weight", "N1b", "N1b", 0, 390, 3, 275));
            layout.Add(new RecordLayout("WeightLoss", "N2a", "N2a", 0, 393, 1, 276));
            layout.Add(new RecordLayout("WeightGain", "N2b", "N2b", 0, 394, 1, 277));
            layout.Add(new RecordLayout("InsufficientFluid", "N2c", "N2c", 0, 395, 1, 278));
            layout.Add(new RecordLayout("DecreaseInFood", "N2d", "N2d", 0, 396, 1, 279));
            layout.Add(new RecordLayout("BingeEating", "N3a", "N3a", 0, 397, 1, 280));
            layout.Add(new RecordLayout("UnrealisticFearOfWeightGain", "N3b", "N3b", 0, 398, 1, 281));
            layout.Add(new RecordLayout("Fasting", "N3c", "N3c", 0, 399, 1, 282));
            layout.Add(new RecordLayout("Polydipsia", "N4", "N4", 0, 400, 1, 283));
            // The O entries run from 401 to 417 with width 1 each: O1, seven O2 parts, O3, four O4
            // parts, O5 and three O6 parts.
            layout.Add(new RecordLayout("FamilyRoles", "O1", "O1", 0, 401, 1, 284));
            layout.Add(new RecordLayout("NoConfidant", "O2a", "O2a", 0, 402, 1, 285));
            layout.Add(new RecordLayout("FamilyOverwhelmedByPtIllness", "O2b", "O2b", 0, 403, 1, 286));
            layout.Add(new RecordLayout("PtHostileTowardFamily", "O2c", "O2c", 0, 404, 1, 287));
            layout.Add(new RecordLayout("PtHostileTowardPtOrStaff", "O2d", "O2d", 0, 405, 1, 288));
            layout.Add(new RecordLayout("FamilyHostileTowardPt", "O2e", "O2e", 0, 406, 1, 289));
            layout.Add(new RecordLayout("StaffFrustrationWithPt", "O2f", "O2f", 0, 407, 1, 290));
            layout.Add(new RecordLayout("FamilyRequireUnusualAmtOfStaffTime", "O2g", "O2g", 0, 408, 1, 291));
            layout.Add(new RecordLayout("EmploymentStatus", "O3", "O3", 0, 409, 1, 292));
            layout.Add(new RecordLayout("IncreaseInLatenessAbsenteeism", "O4a", "O4a", 0, 410, 1, 293));
            layout.Add(new RecordLayout("PoorProductivityDisruptivenessAtSchoolWork", "O4b", "O4b", 0, 411, 1, 294));
            layout.Add(new RecordLayout("IntentToQuitWorkSchool", "O4c", "O4c", 0, 412, 1, 295));
            layout.Add(new RecordLayout("PersistentUnemployment", "O4d", "O4d", 0, 413, 1, 296));
            layout.Add(new RecordLayout("TradeOffs", "O5", "O5", 0, 414, 1, 297));
            layout.Add(new RecordLayout("ParticipationInSocialActivities", "O6a", "O6a", 0, 415, 1, 298));
            layout.Add(new RecordLayout("VisitBySocialRelationFamily", "O6b", "O6b", 0, 416, 1, 299));
            layout.Add(new RecordLayout("ContactWithSocialRelationFamily", "O6c", "O6c", 0, 417, 1, 300));
            // P1a to P1d take 418 to 421, P2a and P2b take 422 and 423, and P3 and P4 take 424 and
            // 425. That leaves 426 for the two-wide DischargedTo.
            layout.Add(new RecordLayout("HelpWithChildCare", "P1a", "P1a", 0, 418, 1, 301));
            layout.Add(new RecordLayout("SupervisionForPersonalSafety", "P1b", "P1b", 0, 419, 1, 302));
            layout.Add(new RecordLayout("CrisisSupport", "P1c", "P1c", 0, 420, 1, 303));
            layout.Add(new RecordLayout("SupportWithADLIADLs", "P1d", "P1d", 0, 421, 1, 304));
            layout.Add(new RecordLayout("PtExpressesPreferenceToReturnToCommunity", "P2a", "P2a", 0, 422, 1, 305));
            layout.Add(new RecordLayout("PtHasSupportForDischarge", "P2b", "P2b", 0, 423, 1, 306));
            layout.Add(new RecordLayout("ProjectedTimeToPlannedDischarge", "P3", "P3", 0, 424, 1, 307));
            layout.Add(new RecordLayout("OverallChangeInCareNeeds", "P4", "P4", 0, 425, 1, 308));
            // DischargedTo is two wide at 426 and DischargedToFacilityNumber is five wide at 428,
            // which brings the Q1 entries to 433.
            layout.Add(new RecordLayout("DischargedTo", "P5", "P5", 0, 426, 2, 309));
            layout.Add(new RecordLayout("DischargedToFacilityNumber", "X140", "X140", 0, 428, 5, 310));
            // Q1a to Q1v are 22 single-width entries from 433 to 454. The Q1a_old to Q1q_old
            // entries later in the method keep separate codes because of their suffix.
            layout.Add(new RecordLayout("DSMNeurodevelopmentalDisorders", "Q1a", "Q1a", 0, 433, 1, 311));
            layout.Add(new RecordLayout("DSMSchizophreniaSpectrumAndOtherPsychoticDisorders", "Q1b", "Q1b", 0, 434, 1, 312));
            layout.Add(new RecordLayout("DSMBipolarAndRelatedDisorders", "Q1c", "Q1c", 0, 435, 1, 313));
            layout.Add(new RecordLayout("DSMDepressiveDisorders", "Q1d", "Q1d", 0, 436, 1, 314));
            layout.Add(new RecordLayout("DSMAnxietyDisorders", "Q1e", "Q1e", 0, 437, 1, 315));
            layout.Add(new RecordLayout("DSMObsessiveCompulsiveAndRelatedDisorders", "Q1f", "Q1f", 0, 438, 1, 316));
            layout.Add(new RecordLayout("DSMTraumaAndStressorRelatedDisorders", "Q1g", "Q1g", 0, 439, 1, 317));
            layout.Add(new RecordLayout("DSMDissociativeDisorders", "Q1h", "Q1h", 0, 440, 1, 318));
            layout.Add(new RecordLayout("DSMSomaticSymptomAndRelatedDisorders", "Q1i", "Q1i", 0, 441, 1, 319));
            layout.Add(new RecordLayout("DSMFeedingAndEatingDisorders", "Q1j", "Q1j", 0, 442, 1, 320));
            layout.Add(new RecordLayout("DSMEliminationDisorders", "Q1k", "Q1k", 0, 443, 1, 321));
            layout.Add(new RecordLayout("DSMSleepWakeDisorders", "Q1l", "Q1l", 0, 444, 1, 322));
            layout.Add(new RecordLayout("DSMSexualDysfunctions", "Q1m", "Q1m", 0, 445, 1, 323));
            layout.Add(new RecordLayout("DSMGenderDysphoria", "Q1n", "Q1n", 0, 446, 1, 324));
            layout.Add(new RecordLayout("DSMDisruptiveImpulseControlAndConductDisorders", "Q1o", "Q1o", 0, 447, 1, 325));
            layout.Add(new RecordLayout("DSMSubstanceRelatedAndAddictiveDisorders", "Q1p", "Q1p", 0, 448, 1, 326));
            layout.Add(new RecordLayout("DSMNeurocognitiveDisorders", "Q1q", "Q1q", 0, 449, 1, 327));
            layout.Add(new RecordLayout("DSMPersonalityDisorders", "Q1r", "Q1r", 0, 450, 1, 328));
            layout.Add(new RecordLayout("DSMParaphilicDisorders", "Q1s", "Q1s", 0, 451, 1, 329));
            layout.Add(new RecordLayout("DSMOtherMentalDisorders", "Q1t", "Q1t", 0, 452, 1, 330));
            layout.Add(new RecordLayout("DSMMedicationInducedMovementDisordersAndOtherAdverseEffects", "Q1u", "Q1u", 0, 453, 1, 331));
            layout.Add(new RecordLayout("DSMNotApplicable", "Q1v", "Q1v", 0, 454, 1, 332));
            // The six DSMCode entries are 7 wide each, at 455, 462, 469, 476, 483 and 490.
            // IntellectualDisability then sits at 497, which is 490 plus 7.
            layout.Add(new RecordLayout("DSMCodeA", "Q2a", "Q2a", 0, 455, 7, 333));
            layout.Add(new RecordLayout("DSMCodeB", "Q2b", "Q2b", 0, 462, 7, 334));
            layout.Add(new RecordLayout("DSMCodeC", "Q2c", "Q2c", 0, 469, 7, 335));
            layout.Add(new RecordLayout("DSMCodeD", "Q2d", "Q2d", 0, 476, 7, 336));
            layout.Add(new RecordLayout("DSMCodeE", "Q2e", "Q2e", 0, 483, 7, 337));
            layout.Add(new RecordLayout("DSMCodeF", "Q2f", "Q2f", 0, 490, 7, 338));
            layout.Add(new RecordLayout("IntellectualDisability", "Q3", "Q3", 0, 497, 1, 339));
            // GAFScore spans 3 from 498, so PatientType is at 501 and PrescribedMedications at
            // 502.
            layout.Add(new RecordLayout("GAFScore", "Q4", "Q4", 0, 498, 3, 340));
            layout.Add(new RecordLayout("PatientType", "Q5", "Q5", 0, 501, 1, 341));
            layout.Add(new RecordLayout("PrescribedMedications", "R1", "R1", 0, 502, 1, 342));
            // X8a and X8b take 503 and 504. X8c starts at 505 and spans 8, so X75 begins at 513.
            layout.Add(new RecordLayout("AdmittedViaED", "X8a", "X8a", 0, 503, 1, 343));
            layout.Add(new RecordLayout("ArrivedOnInpatientUnitFromED", "X8b", "X8b", 0, 504, 1, 344));
            layout.Add(new RecordLayout("DateArrivedOnInpatientUnitFromED", "X8c", "X8c", 0, 505, 8, 345));
            // X75 is three wide from 513, which places DischargeDate at 516. DischargeDate's width
            // of 8 then puts DischargeReason at 524.
            layout.Add(new RecordLayout("DaysInAlternativeLevelOfCareSinceLastAssessment", "X75", "X75", 0, 513, 3, 346));
            layout.Add(new RecordLayout("DischargeDate", "X80", "X80", 0, 516, 8, 347));
            layout.Add(new RecordLayout("DischargeReason", "X90", "X90", 0, 524, 1, 348));
            // X130 and X131 are two wide each, at 525 and 527, so X141 sits at 529 and
            // ProjectCodeA begins at 530.
            layout.Add(new RecordLayout("TotalDaysAwayFromBed", "X130", "X130", 0, 525, 2, 349));
            layout.Add(new RecordLayout("DaysAwayPreviousFiscalYear", "X131", "X131", 0, 527, 2, 350));
            layout.Add(new RecordLayout("DischargedWithSupportReferralForHomeCareServices", "X141", "X141", 0, 529, 1, 351));
            // ProjectCodeA is six wide at 530 and ProjectDataA spans 200 from 536. ProjectCodeB
            // and ProjectDataB repeat the 6 plus 200 pair from 736, so that pair ends at 942.
            layout.Add(new RecordLayout("ProjectCodeA", "X200a", "X200a", 0, 530, 6, 352));
            // ProjectDataA, ProjectCodeB and ProjectDataB pass an empty second argument and a
            // non-empty third. Every earlier entry in the block passes matching codes in those two
            // places.
            layout.Add(new RecordLayout("ProjectDataA", "", "X210a", 0, 536, 200, 353));
            layout.Add(new RecordLayout("ProjectCodeB", "", "X200b", 0, 736, 6, 354));
            layout.Add(new RecordLayout("ProjectDataB", "", "X210b", 0, 742, 200, 355));
            // These last four entries pass a second argument that differs from the third, and the
            // third repeats the first. Their starts are 942, 946, 954 and 955 with widths 4, 8, 1
            // and 5, so the chained block ends at 960.
            layout.Add(new RecordLayout("FiscalYearOfSubmission", "BatchYear", "FiscalYearOfSubmission", 0, 942, 4, 356));
            layout.Add(new RecordLayout("DateOfSubmission", "FileCreateDate", "DateOfSubmission", 0, 946, 8, 357));
            layout.Add(new RecordLayout("FiscalQuarterForThisSubmission", "BatchPeriod", "FiscalQuarterForThisSubmission", 0, 954, 1, 358));
            layout.Add(new RecordLayout("FacilityNumber", "AA4", "FacilityNumber", 0, 955, 5, 359));

            //'     Redundant field used for validation
            layout.Add(new RecordLayout("AboriginalOrigin", "BB7", "Aboriginal Origin", 0, 90, 1, 360));

            //'     Expired values that will remain for Legacy report updates
            layout.Add(new RecordLayout("TotalServiceInterruptions", "X150", "Total Service Interruptions - Legacy expired 2015", 0, 484, 2, 361));
            // From here to the end of the method the starts are literal values and do not follow
            // the main block's running totals. Editing or widening main-block entries therefore
            // leaves these numbers unchanged. In this expired group the third argument holds a
            // descriptive label rather than a repeat of the code.
            layout.Add(new RecordLayout("TotalQ4ServiceInterruptions", "X151", "Total Service Interruptions in Q4 - Legacy expired 2015", 0, 488, 2, 362));
            // X121a to X121h are eight single-width entries at consecutive starts 478 to 485.
            layout.Add(new RecordLayout("ServiceInterruptionReasonTransferredToAcuteCare", "X121a", "Service Interruption Reason - Transferred to acute care - Legacy expired 2013", 0, 478, 1, 363));
            layout.Add(new RecordLayout("ServiceInterruptionReasonTransferredToRehabilitationCare", "X121b", "Service Interruption Reason - Transferred to rehabilitation care - Legacy expired 2013", 0, 479, 1, 364));
            layout.Add(new RecordLayout("ServiceInterruptionReasonTransferredToLTC", "X121c", "Service Interruption Reason - Transferred to LTC - Legacy expired 2013", 0, 480, 1, 365));
            layout.Add(new RecordLayout("ServiceInterruptionReasonTransferredToAnotherMentalHealthFacility", "X121d", "Service Interruption Reason - Transferred to another mental health facility/unit - Legacy expired 2013", 0, 481, 1, 366));
            layout.Add(new RecordLayout("ServiceInterruptionReasonTransferredToCorrectionalFacility", "X121e", "Service Interruption Reason - Transferred to correctional facility - Legacy expired 2013", 0, 482, 1, 367));
            layout.Add(new RecordLayout("ServiceInterruptionReasonAWOLLessEqualThan30days", "X121f", "Service Interruption Reason - AWOL <= 30 days - Legacy expired 2013", 0, 483, 1, 368));
            layout.Add(new RecordLayout("ServiceInterruptionReasonLOAToCommunityForLessEqualThan90days", "X121g", "Service Interruption Reason - LOA to community for <= 90 days - Legacy expired 2013", 0, 484, 1, 369));
            layout.Add(new RecordLayout("ServiceInterruptionReasonOther", "X121h", "Service Interruption Reason - Other - Legacy expired 2013", 0, 485, 1, 370));
            // The three start, end and reason triples A, B and C use widths 8, 8 and 1, so they
            // chain among themselves. A takes 486, 494 and 502, B takes 503, 511 and 519, and C
            // takes 520, 528 and 536.
            layout.Add(new RecordLayout("ServiceInterruptionStartDateA", "X100a", "Service Interruption Start Date A - Legacy expired 2012", 0, 486, 8, 371));
            layout.Add(new RecordLayout("ServiceInterruptionEndDateA", "X110a", "Service Interruption End Date A - Legacy expired 2012", 0, 494, 8, 372));
            layout.Add(new RecordLayout("ServiceInterruptionReasonA", "X120a", "Service Interruption Reason A - Legacy expired 2012", 0, 502, 1, 373));
            layout.Add(new RecordLayout("ServiceInterruptionStartDateB", "X100b", "Service Interruption Start Date B - Legacy expired 2012", 0, 503, 8, 374));
            layout.Add(new RecordLayout("ServiceInterruptionEndDateB", "X110b", "Service Interruption End Date B - Legacy expired 2012", 0, 511, 8, 375));
            layout.Add(new RecordLayout("ServiceInterruptionReasonB", "X120b", "Service Interruption Reason B - Legacy expired 2012", 0, 519, 1, 376));
            layout.Add(new RecordLayout("ServiceInterruptionStartDateC", "X100c", "Service Interruption Start Date C - Legacy expired 2012", 0, 520, 8, 377));
            layout.Add(new RecordLayout("ServiceInterruptionEndDateC", "X110c", "Service Interruption End Date C - Legacy expired 2012", 0, 528, 8, 378));
            layout.Add(new RecordLayout("ServiceInterruptionReasonC", "X120c", "Service Interruption Reason C - Legacy expired 2012", 0, 536, 1, 379));
            // X8 passes 91 as its start and 8 as its width.
            layout.Add(new RecordLayout("DateAdmittedToMentalHealthBed", "X8", "Date Admitted to Mental Health Bed - Legacy expired 2012", 0, 91, 8, 380));
            // WaitTime, DateWaitBegan and SkinOrFootProblem pass 0 as their fifth argument, the
            // same start RecordType uses, with widths 1, 8 and 1.
            layout.Add(new RecordLayout("WaitTime", "X5a", "Wait Time", 0, 0, 1, 381));
            layout.Add(new RecordLayout("DateWaitBegan", "X5b", "Date Wait Began", 0, 0, 8, 382));
            layout.Add(new RecordLayout("SkinOrFootProblem", "I6", "Skin or Foot Problem", 0, 0, 1, 383));
            // Q1a_old to Q1q_old are 17 single-width entries chained from 432 to 448. The _old
            // suffix keeps their second argument distinct from the Q1 codes in the main block.
            layout.Add(new RecordLayout("DSMDisorderOfChildhood", "Q1a_old", "DSM - Disorder of Childhood - Legacy expired 2016", 0, 432, 1, 384));
            layout.Add(new RecordLayout("DSMDeliriumDementiaAmnesticOtherCogDisorder", "Q1b_old", "DSM - Delirium, Dementia, Amnestic, Other Cog Disorder - Legacy expired 2016", 0, 433, 1, 385));
            layout.Add(new RecordLayout("DSMMentalDisorderDueToMedicalCond", "Q1c_old", "DSM - Mental Disorder due to Medical Cond - Legacy expired 2016", 0, 434, 1, 386));
            layout.Add(new RecordLayout("DSMSubstanceRelatedDisorder", "Q1d_old", "DSM - Substance-Related Disorder - Legacy expired 2016", 0, 435, 1, 387));
            layout.Add(new RecordLayout("DSMSchizophreniaOtherPsychoticDisorder", "Q1e_old", "DSM - Schizophrenia, Other Psychotic Disorder - Legacy expired 2016", 0, 436, 1, 388));
            layout.Add(new RecordLayout("DSMMoodDisorder", "Q1f_old", "DSM - Mood Disorder - Legacy expired 2016", 0, 437, 1, 389));
            layout.Add(new RecordLayout("DSMAnxietyDisorder", "Q1g_old", "DSM - Anxiety Disorder - Legacy expired 2016", 0, 438, 1, 390));
            layout.Add(new RecordLayout("DSMSomatoformDisorder", "Q1h_old", "DSM - Somatoform Disorder - Legacy expired 2016", 0, 439, 1, 391));
            layout.Add(new RecordLayout("DSMFactitiousDisorder", "Q1i_old", "DSM - Factitious Disorder - Legacy expired 2016", 0, 440, 1, 392));
            layout.Add(new RecordLayout("DSMDissociativeDisorder", "Q1j_old", "DSM - Dissociative Disorder - Legacy expired 2016", 0, 441, 1, 393));
            layout.Add(new RecordLayout("DSMSexualGenderIdentityDisorder", "Q1k_old", "DSM - Sexual, Gender Identity Disorder - Legacy expired 2016", 0, 442, 1, 394));
            layout.Add(new RecordLayout("DSMEatingDisorder", "Q1l_old", "DSM - Eating Disorder - Legacy expired 2016", 0, 443, 1, 395));
            layout.Add(new RecordLayout("DSMSleepDisorder", "Q1m_old", "DSM - Sleep Disorder - Legacy expired 2016", 0, 444, 1, 396));
            layout.Add(new RecordLayout("DSMImpulseControlDisorder", "Q1n_old", "DSM - Impulse-Control Disorder - Legacy expired 2016", 0, 445, 1, 397));
            layout.Add(new RecordLayout("DSMAdjustmentDisorder", "Q1o_old", "DSM - Adjustment Disorder - Legacy expired 2016", 0, 446, 1, 398));
            layout.Add(new RecordLayout("DSMPersonalityDisorder", "Q1p_old", "DSM -  Personality Disorder - Legacy expired 2016", 0, 447, 1, 399));
            layout.Add(new RecordLayout("DSMNotApplicableOld", "Q1q_old", "DSM -  Not applicable, admitted to mental health bed for reasons not related to mental health - Legacy expired 2016", 0, 448, 1, 400));
            // The six Q2 _old entries are 5 wide each and chain through 449, 454, 459, 464, 469
            // and 474. X7 then starts at 479, where the last of them ends.
            layout.Add(new RecordLayout("AxisIDSMIVCodeA", "Q2a_old", "Axis I - DSM-IV code A - Legacy expired 2016", 0, 449, 5, 401));
            layout.Add(new RecordLayout("AxisIDSMIVCodeB", "Q2b_old", "Axis I - DSM-IV code B - Legacy expired 2016", 0, 454, 5, 402));
            layout.Add(new RecordLayout("AxisIDSMIVCodeC", "Q2c_old", "Axis I - DSM-IV code C - Legacy expired 2016", 0, 459, 5, 403));
            layout.Add(new RecordLayout("AxisIIDSMIVCodeD", "Q2d_old", "Axis II - DSM-IV code D - Legacy expired 2016", 0, 464, 5, 404));
            layout.Add(new RecordLayout("AxisIIDSMIVCodeE", "Q2e_old", "Axis II - DSM-IV code E - Legacy expired 2016", 0, 469, 5, 405));
            layout.Add(new RecordLayout("AxisIIDSMIVCodeF", "Q2f_old", "Axis II - DSM-IV code F - Legacy expired 2016", 0, 474, 5, 406));
            layout.Add(new RecordLayout("PrimaryDiagnosis", "X7", "Primary Diagnosis - Legacy expired 2016", 0, 479, 1, 407));

            //'     Expired values that will remain from 2015Q1 onwards
            layout.Add(new RecordLayout("CurrentInpatientStatus", "A3", "Current Inpatient Status", 0, 145, 10, 408));
            // Like CurrentInpatientStatus above, every entry from here through
            // PresenceOfMedicalDiagnosis passes 10 as its sixth argument. In these entries the
            // third argument is a plain name rather than a code.
            layout.Add(new RecordLayout("PriorResidentialStatus", "CC4", "PriorResidentialStatus", 0, 122, 10, 409));
            layout.Add(new RecordLayout("SelfInjuryOthersConcerned", "D1d", "SelfInjuryOthersConcerned", 0, 202, 10, 410));
            layout.Add(new RecordLayout("Falls2008", "I7", "Falls", 0, 268, 10, 411));
            // J1h_old to J1o_old take starts 318 through 325, one apart. The suffix keeps their
            // codes separate from the current J1h to J1o entries in the main block.
            layout.Add(new RecordLayout("LifeEventMajorOrganizationalChangeAtWorkplace", "J1h_old", "LifeEventMajorOrganizationalChangeAtWorkplace", 0, 318, 10, 412));
            layout.Add(new RecordLayout("LifeEventReviewHearings", "J1i_old", "LifeEventReviewHearings", 0, 319, 10, 413));
            layout.Add(new RecordLayout("LifeEventImmigration", "J1j_old", "LifeEventImmigration", 0, 320, 10, 414));
            layout.Add(new RecordLayout("LifeEventLivedInWarZone", "J1k_old", "LifeEventLivedInWarZone", 0, 321, 10, 415));
            layout.Add(new RecordLayout("LifeEventWitnessToSevereIncident", "J1l_old", "LifeEventWitnessToSevereIncident", 0, 322, 10, 416));
            layout.Add(new RecordLayout("LifeEventVictimOfCrime", "J1m_old", "LifeEventVictimOfCrime", 0, 323, 10, 417));
            layout.Add(new RecordLayout("LifeEventSexualAssaultAbuse", "J1n_old", "LifeEventSexualAssaultAbuse", 0, 324, 10, 418));
            layout.Add(new RecordLayout("LifeEventPhysicalAssaultAbuse", "J1o_old", "LifeEventPhysicalAssaultAbuse", 0, 325, 10, 419));
            layout.Add(new RecordLayout("LifeEventEmotionalAbuse", "J1p_old", "LifeEventEmotionalAbuse", 0, 145, 10, 420));
            layout.Add(new RecordLayout("PresenceOfMedicalDiagnosis", "X11", "PresenceOfMedicalDiagnosis", 0, 273, 10, 421));

            //'     New values
            layout.Add(new RecordLayout("RecentFalls", "I7b", "I7b", 0, 426, 2, 422));
            // X160 to X164 take single-width starts 423 to 427, and RecentFalls above passes 426
            // with width 2. The counter in the last argument continues from 422.
            layout.Add(new RecordLayout("SchizophreniaPrimaryDiagnosis", "X160", "X160", 0, 423, 1, 423));
            layout.Add(new RecordLayout("LongActingInjectableMedication", "X161", "X161", 0, 424, 1, 424));
            layout.Add(new RecordLayout("TreatmentResistant", "X162", "X162", 0, 425, 1, 425));
            layout.Add(new RecordLayout("TreatmentWithClozapine", "X163", "X163", 0, 426, 1, 426));
            // CarePlanSent is the final call, so its last argument, 427, is the highest in the
            // method. A new entry appended after it would take 428 to keep the count unbroken from
            // 0.
            layout.Add(new RecordLayout("CarePlanSent", "X164", "X164", 0, 427, 1, 427));
        }
    }
}
