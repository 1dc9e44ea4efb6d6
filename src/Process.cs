/*
 * Runs one database conversion for a single module named by a string. Execute builds the module's
 * file layouts and staging tables, imports every matching file from a folder, and checks that
 * institutions carry the required region and hospital links. It then removes duplicate records,
 * converts the imported rows into the target tables and finishes with the post-conversion steps.
 * LoadLayout must run first because it sets SearchPattern and ImportData, which ImportFile then
 * uses. Most of the conversion is generated SQL: for each target table listed by GetTables,
 * ConvertDataTable builds an UPDATE for existing records and an INSERT ... SELECT for missing ones
 * from the column rows returned by GetColumns.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DBConversion
{
	/// <summary>
	/// Holds the settings for one run and the layouts and importer chosen for it; progress is
	/// reported only through the ProcessStep event.
	/// </summary>
	public class Process
	{
		/// <summary>
		/// Created empty at the start of each Execute and filled by the LoadLayout methods; the
		/// importer built in LoadLayout receives this same list after the layouts are added.
		/// </summary>
		private List<IModuleLayout> ModuleLayoutList { get; set; }
		/// <summary>
		/// Scratch slot: each LoadLayout method assigns a new ModuleLayout here, lets a layout
		/// class fill it, then appends it to ModuleLayoutList, so afterwards it only points at the
		/// last layout added.
		/// </summary>
		private IModuleLayout ModuleLayout { get; set; }
		/// <summary>
		/// Compared as an exact, case-sensitive string in every switch; only "NRS", "CCRS", "MHRS",
		/// "NACRS", "DAD", "OCAN" and "CCM" select any work, and any other value leaves
		/// SearchPattern and ImportData unset.
		/// </summary>
		private string Module { get; set; }
		/// <summary>
		/// Chooses the XML layouts and importers for CCRS and MHRS and is passed to the NRS and
		/// NACRS importers; the OCAN, DAD and CCM importers are always built with true.
		/// </summary>
		private bool XML { get; set; }
		/// <summary>
		/// When this or UseRegion is true, CheckingInstitution reports institutions missing the
		/// matching link; both flags are also passed to each module's post-conversion step.
		/// </summary>
		private bool UseHospital { get; set; }
		private bool UseRegion { get; set; }
		/// <summary>
		/// Kept as "1" or "0" strings because they go straight to VerifyLookupTable and GetColumns;
		/// the constructor makes the region value follow the hospital one.
		/// </summary>
		private string UseHospitalProvider { get; set; }
		private string UseRegionProvider { get; set; }
		private string UseHospitalCoder { get; set; }
		private string UseRegionCoder { get; set; }
		/// <summary>
		/// Searched with Directory.GetFiles without a search option, so only files directly in this
		/// folder are found, not those in subfolders.
		/// </summary>
		private string Folder { get; set; }
		/// <summary>
		/// Shared by every step; all SQL in this class runs through its ExecuteCommand.
		/// </summary>
		private ConnectionInfo Conn { get; set; }
		/// <summary>
		/// Set per module in LoadLayout as a GetFiles wildcard, for example "NRS*.TXT" or
		/// "CCR*.XML".
		/// </summary>
		private string SearchPattern { get; set; }
		/// <summary>
		/// Set by LoadLayout to the importer for the module and format; ImportFile calls its
		/// Execute once per matching file.
		/// </summary>
		private IImportData ImportData { get; set; }
		public int Steps { get; set; }

		/// <summary>
		/// Only stores the settings and turns the four provider and coder flags into "1"/"0"
		/// strings; nothing touches the database until Execute.
		/// </summary>
		public Process(string module, bool xml, string folder, ConnectionInfo conn,
			bool useRegion, bool useHospital,
			bool useRegionProvider, bool useHospitalProvider,
			bool useRegionCoder, bool useHospitalCoder)
		{
			Module = module;
			XML = xml;
			Folder = folder;
			Conn = conn;
			UseHospital = useHospital;
			UseRegion = useRegion;
			if (useHospitalProvider)
				UseHospitalProvider = "1";
			else
				UseHospitalProvider = "0";
			// A hospital provider setting implies the region one: useHospitalProvider true makes
			// UseRegionProvider "1" whatever useRegionProvider says. For example hospital true and
			// region false give "1" and "1"; hospital false and region true give "0" for hospital
			// and "1" for region.
			if (useHospitalProvider)
				UseRegionProvider = UseHospitalProvider;
			else
				if (useRegionProvider)
					UseRegionProvider = "1";
				else
					UseRegionProvider = "0";

			if (useHospitalCoder)
				UseHospitalCoder = "1";
			else
				UseHospitalCoder = "0";
			// Same rule for coders: useHospitalCoder true forces UseRegionCoder to "1"; otherwise
			// UseRegionCoder follows useRegionCoder.
			if (useHospitalCoder)
				UseRegionCoder = UseHospitalCoder;
			else
				if (useRegionCoder)
					UseRegionCoder = "1";
				else
					UseRegionCoder = "0";
		}

		/// <summary>
		/// Runs the whole conversion in a fixed order and returns false only when the institution
		/// check reports a missing link. Exceptions from any step are not caught here and reach the
		/// caller.
		/// </summary>
		public bool Execute()
		{
			// A new list on each call keeps layouts from an earlier run on the same instance from
			// being handed to the importer again.
			ModuleLayoutList = new List<IModuleLayout>();

			NextStep("Initail");
			// Must come before the import: it creates the data tables and sets SearchPattern and
			// ImportData.
			LoadLayout();

			NextStep("Import Files");
			// Receives CheckingInstitution's result through ImportFile; it is true when at least
			// one missing Region Link or Hospital Link was reported.
			bool isEmpty = false;
			if (!XML)
				isEmpty = ImportFlatFile();
			else
				isEmpty = ImportXMLFile();

			// Stopping here keeps the already imported data but skips duplicate removal,
			// conversion and post-conversion; a ProcessStep listener then sees only the first two
			// step names.
			if (isEmpty == true)
				return false;

			NextStep("Remove Duplicate Records");
			// Runs before ConvertData, so conversion works on whatever RemoveDuplicate leaves
			// behind.
			RemoveDuplicateRecords();

			NextStep("Convert Data");
			ConvertData();

			NextStep("Post Conversion");
			PostConversionSpecial();

			NextStep("Finished");

            return true;
		}

		/// <summary>
		/// The flat and XML paths both delegate to ImportFile; the format difference lies only in
		/// the SearchPattern and importer that LoadLayout chose.
		/// </summary>
		private bool ImportFlatFile()
		{
			return ImportFile();
		}
		private bool ImportXMLFile()
		{
			return ImportFile();
		}
		/// <summary>
		/// Imports every matching file, then checks institution links for the module's main
		/// submission type and returns true if a problem was reported. Files are imported before
		/// the check, so a failed check still leaves their data imported.
		/// </summary>
		private bool ImportFile()
		{
			// search file
			string[] files;
			// GetFiles throws if Folder does not exist or SearchPattern is null, which is the case
			// when Module matched no case in LoadLayout. An empty folder gives an empty array, and
			// the check below still runs.
			files = System.IO.Directory.GetFiles(Folder, SearchPattern);
			// Files are imported one after another in the order GetFiles returns them; an
			// exception in one file stops the rest.
			foreach (string file in files) { this.ImportData.Execute(file); }

			// checking Institute IDs, Region link, and Hospital link
			SubmissionType submissionType;

			// Any Module value not listed below, "NRS" included, keeps NRS_Admisison.
			submissionType = SubmissionType.NRS_Admisison;
			if (Module == "CCRS") submissionType = SubmissionType.CCRS_Admisison;
			else if (Module == "MHRS") submissionType = SubmissionType.MHRS_Admisison;
			else if (Module == "NACRS") submissionType = SubmissionType.NACRS;
			else if (Module == "DAD") submissionType = SubmissionType.DAD;
			else if (Module == "OCAN") submissionType = SubmissionType.OCAN;
			else if (Module == "CCM") submissionType = SubmissionType.CCM_Registration;

			bool isEmpty = false;
			isEmpty = CheckingInstitution(Conn, submissionType);
			// DAD also checks SDS, but only when the DAD check found nothing, so at most one
			// message box appears per run.
			if (Module == "DAD" && isEmpty == false)
			{
				submissionType = SubmissionType.SDS;
				isEmpty = CheckingInstitution(Conn, submissionType);
			}
			return isEmpty;
		}
		/// <summary>
		/// Asks CheckInstitution for institution rows and, if links are required, lists every row
		/// lacking one in a single message box. Column 0 is the value printed, column 1 the region
		/// link and column 2 the hospital link. A value whose text is empty, such as a database
		/// null, counts as missing. Example: with only UseRegion set, a row with column 1 empty
		/// adds one "does not have Region Link" line, even if column 2 is also empty.
		/// </summary>
		private bool CheckingInstitution(ConnectionInfo conn, SubmissionType appType)
		{
			bool hasError = false;
			using (DataSet dsInst = CheckInstitution.Execute(Conn, appType))
			{
				// When neither link is required the query still runs, but its rows are ignored and
				// false is returned.
				if (UseHospital || UseRegion)
				{
					if (dsInst.Tables[0].Rows.Count > 0)
					{
						StringBuilder err = new StringBuilder();
						err.AppendLine(Module + "'s Institutions do not have proper Region Link or Hospital Link setting.");
						err.AppendLine("Please correct it before continue to do the conversion");
						// error found
						for (int i = 0; i < dsInst.Tables[0].Rows.Count; i++)
						{
							// Each row can add up to two lines, one per required link that is
							// empty.
							if (UseRegion && dsInst.Tables[0].Rows[i][1].ToString().Length == 0)
							{
								err.AppendLine(dsInst.Tables[0].Rows[i][0].ToString() + " does not have Region Link");
								hasError = true;
							}
							if (UseHospital && dsInst.Tables[0].Rows[i][2].ToString().Length == 0)
							{
								err.AppendLine(dsInst.Tables[0].Rows[i][0].ToString() + " does not have Hospital Link");
								hasError = true;
							}
						}
						// Rows alone are not an error: the box is shown and true returned only if
						// a required column was actually empty.
						if (hasError) MessageBox.Show(err.ToString());
					}
				}
			}
			return hasError;
		}
		/// <summary>
		/// Removes duplicates for every submission type the module imports; an unrecognised Module
		/// does nothing.
		/// </summary>
		private void RemoveDuplicateRecords()
		{
			switch (Module)
			{
				case "NRS":
					RemoveDuplicate.Execute(Conn, SubmissionType.NRS_Admisison);
					RemoveDuplicate.Execute(Conn, SubmissionType.NRS_Discharge);
					RemoveDuplicate.Execute(Conn, SubmissionType.NRS_FollowUp);
					break;

				case "CCRS":
					RemoveDuplicate.Execute(Conn, SubmissionType.CCRS_Admisison);
					RemoveDuplicate.Execute(Conn, SubmissionType.CCRS_Update);
					RemoveDuplicate.Execute(Conn, SubmissionType.CCRS_Full);
					RemoveDuplicate.Execute(Conn, SubmissionType.CCRS_Quarterly);
					RemoveDuplicate.Execute(Conn, SubmissionType.CCRS_Discharge);
					RemoveDuplicate.Execute(Conn, SubmissionType.CCRS_Medicine);
					break;

				case "MHRS":
					RemoveDuplicate.Execute(Conn, SubmissionType.MHRS_Admisison);
					RemoveDuplicate.Execute(Conn, SubmissionType.MHRS_ShortStay);
					RemoveDuplicate.Execute(Conn, SubmissionType.MHRS_ChangeStatus);
					RemoveDuplicate.Execute(Conn, SubmissionType.MHRS_Quarterly);
					RemoveDuplicate.Execute(Conn, SubmissionType.MHRS_Discharge);
					RemoveDuplicate.Execute(Conn, SubmissionType.MHRS_Medicine);
					break;

				case "NACRS":
					RemoveDuplicate.Execute(Conn, SubmissionType.NACRS);
					RemoveDuplicate.Execute(Conn, SubmissionType.NACRS_CJRR);
					break;

				case "DAD":
					RemoveDuplicate.Execute(Conn, SubmissionType.DAD);
					RemoveDuplicate.Execute(Conn, SubmissionType.SDS);
					break;

				case "OCAN":
					RemoveDuplicate.Execute(Conn, SubmissionType.OCAN);
					break;

				case "CCM":
					RemoveDuplicate.Execute(Conn, SubmissionType.CCM_Registration);
					RemoveDuplicate.Execute(Conn, SubmissionType.CCM_Patient);
					break;
			}
		}

		/// <summary>
		/// Converts each submission type of the module in the listed order. NRS and MHRS also get a
		/// key table for their Deletion type but no table conversion for it; CCM converts only
		/// CCM_Registration.
		/// </summary>
		private void ConvertData()
		{
			switch (Module)
			{
				case "NRS":
					ConvertDataByModule(SubmissionType.NRS_Admisison);
					ConvertDataByModule(SubmissionType.NRS_Discharge);
					ConvertDataByModule(SubmissionType.NRS_FollowUp);
					CreateKeyTable.Execute(Conn, SubmissionType.NRS_Deletion);
					break;
				case "CCRS":
					ConvertDataByModule(SubmissionType.CCRS_Admisison);
					ConvertDataByModule(SubmissionType.CCRS_Update);
					ConvertDataByModule(SubmissionType.CCRS_Full);
					ConvertDataByModule(SubmissionType.CCRS_Quarterly);
					ConvertDataByModule(SubmissionType.CCRS_Discharge);
					ConvertDataByModule(SubmissionType.CCRS_Medicine);
					break;
				case "MHRS":
					ConvertDataByModule(SubmissionType.MHRS_Admisison);
					ConvertDataByModule(SubmissionType.MHRS_ShortStay);
					ConvertDataByModule(SubmissionType.MHRS_ChangeStatus);
					ConvertDataByModule(SubmissionType.MHRS_Quarterly);
					ConvertDataByModule(SubmissionType.MHRS_Discharge);
					ConvertDataByModule(SubmissionType.MHRS_Medicine);
					CreateKeyTable.Execute(Conn, SubmissionType.MHRS_Deletion);
					break;
				case "NACRS":
					ConvertDataByModule(SubmissionType.NACRS);
					ConvertDataByModule(SubmissionType.NACRS_CJRR);
					break;
				case "DAD":
					ConvertDataByModule(SubmissionType.DAD);
					ConvertDataByModule(SubmissionType.SDS);
					break;
				case "OCAN":
					ConvertDataByModule(SubmissionType.OCAN);
					break;
				case "CCM":
					ConvertDataByModule(SubmissionType.CCM_Registration);
					break;
			}
		}
		/// <summary>
		/// The key table must exist first because the SQL built in ConvertDataTable and the
		/// medicine batches joins xc_Data_&lt;type number&gt;_Key. Medicine types are converted
		/// only by their fixed SQL. NACRS_CJRR runs its fixed update and then the generic per-table
		/// conversion, and every other type runs only the generic one.
		/// </summary>
		private void ConvertDataByModule(SubmissionType type)
		{
			// Create Key Table using AppID
			CreateKeyTable.Execute(Conn, type);

			// Use for Sharing Support Sites (Validate RegionID based on CodingRegion and Expand
			VerifyLookupTable.Execute(Conn, type, UseRegionProvider, UseHospitalProvider, UseRegionCoder, UseHospitalCoder);

			if (type == SubmissionType.CCRS_Medicine)
				ConvertMedicine_CCRS();
			else if (type == SubmissionType.MHRS_Medicine)
				ConvertMedicine_MHRS();
			else if (type == SubmissionType.NACRS_CJRR)
			{
				// The intervention update runs before ConvertDataSelectTables fills the CJRR
				// tables.
				ConvertCJRR_NACRS();
				// Get Table Based on AppID
				ConvertDataSelectTables(type);
			}
			else
			{
				// Get Table Based on AppID
				ConvertDataSelectTables(type);
			}
		}
		/// <summary>
		/// Here Module is the SubmissionType parameter, which hides the string property of the same
		/// name. Each row from GetTables gives the target table in column 0, the occurrence number
		/// in column 1 and the source data table in column 2. int.Parse throws if column 1 is not
		/// an integer, and a null DataSet or an empty first table means nothing to convert.
		/// </summary>
		private void ConvertDataSelectTables(SubmissionType Module)
		{
			using (DataSet ds = GetTables.Execute(Conn, Module))
			{
				if (ds == null) return;
				if (ds.Tables[0].Rows.Count == 0) return;
				// Loop for each table
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
					ConvertDataTable(Module, ds.Tables[0].Rows[i][0].ToString(), int.Parse(ds.Tables[0].Rows[i][1].ToString()), ds.Tables[0].Rows[i][2].ToString());
			}
		}
		/// <summary>
		/// Builds and runs the SQL that moves one source table into one target table for one
		/// occurrence. At most two statements result: an UPDATE of target rows that already exist
		/// for key rows with IsNew = 0, and an INSERT ... SELECT for key rows that are new or still
		/// lack a target row. The INSERT column list and the SELECT value list are built side by
		/// side and must keep the same order and count.
		/// </summary>
		private void ConvertDataTable(SubmissionType Module, string TableName, int Occurrence, string DataTable)
		{
			// Medicine types skip target tables whose name starts with VH, because their data
			// comes from the fixed medicine SQL. Substring(0, 2) needs a name of at least two
			// characters and is evaluated only for the two medicine types.
			if ((Module == SubmissionType.CCRS_Medicine || Module == SubmissionType.MHRS_Medicine) && TableName.Substring(0, 2) == "VH")
				return;
			StringBuilder convertSb = new StringBuilder();
			StringBuilder insertSb = new StringBuilder();
			StringBuilder valueSb = new StringBuilder();

			// tableJoinNew feeds the INSERT and tableJoinAdd the UPDATE; they differ only in using
			// a left or an inner join on the target table.
			StringBuilder tableJoinNew = new StringBuilder();
			StringBuilder tableJoinAdd = new StringBuilder();
			StringBuilder whereSb = new StringBuilder();
			StringBuilder updateWhereSb = new StringBuilder();
			StringBuilder ifCheckSb = new StringBuilder();

			// comma records that the SET list already has an item, so the next one needs a leading
			// comma; or does the same for the OR list of non-blank tests.
			bool comma = false;
			bool or = false;


			// Check if VH_RECORD, need first row
			if (TableName.ToUpper() == "VH_RECORD")
			{
				insertSb.AppendLine("declare @AppID int, @AppType int, @AppLink int");
				// The SubmissionType's integer value becomes the AppID written into the SQL.
				insertSb.AppendLine(string.Format("set @AppID = {0}", (int)Module));
				// T-SQL integer division rounds an AppID of 10000 or more down to a multiple of
				// 10000: 123456 / 10000 * 10000 gives 120000, while 42 stays 42.
				insertSb.AppendLine("set @AppType = (case when @AppID < 10000 then @AppID else @AppID / 10000 * 10000 end)");
				insertSb.AppendLine("set @AppLink = [dbo].[xc_fn_get_AppLink] (@AppID)");

				// VH_RECORD gets only an INSERT: no UPDATE header is written here, and the UPDATE
				// is skipped further down. LinkID is always inserted as 0.
				insertSb.Append("insert into [dbo].[VH_RECORD]([RecordID], [AppType], [AppID], [AppLink], [LinkID], [RegionID], [HospitalID], [PatientID], [ChartNumber]");
				// The values follow the INSERT's column order. PatientID is taken from cpi_record
				// by ChartNumber, accepting a HospitalID or RegionID that is 0 or null or equal to
				// the key row's. Sorting both descending prefers the specific match: with cpi rows
				// of HospitalID 0 and 5 and a key HospitalID of 5, the row with 5 wins. No match
				// gives null.
				valueSb.AppendLine("select k.AbstractID, @AppType, @AppID, @AppLink, 0, k.RegionID, k.HospitalID, ");

				// VH_RECORD, IsDelete only for NRS
				switch (Module)
				{
					// Only the three NRS types add IsDelete; its value 0 is appended after
					// ChartNumber below so columns and values stay aligned.
					case SubmissionType.NRS_Admisison:
					case SubmissionType.NRS_Discharge:
					case SubmissionType.NRS_FollowUp:
						insertSb.Append(", [IsDelete]");
						break;
				}

				// PatientID
				valueSb.AppendLine("PatientID = (select top 1 cpi.RecordID from cpi_record cpi where cpi.ChartNumber = k.ChartNumber and isnull(cpi.HospitalID, 0) in (0, isnull(k.HospitalID, 0)) and isnull(cpi.RegionID, 0) in (0, isnull(k.RegionID, 0)) order by cpi.HospitalID desc, cpi.RegionID desc), ");

				// ChartNumber
				valueSb.Append("k.ChartNumber");

				// This switch must list the same types as the IsDelete one, or the INSERT would
				// have one more column than values.
				switch (Module)
				{
					case SubmissionType.NRS_Admisison:
					case SubmissionType.NRS_Discharge:
					case SubmissionType.NRS_FollowUp:
						valueSb.AppendLine(", 0 ");
						break;
				}
			}
			else
			{
				if (TableName.ToUpper() == "VH_CJRR_PARTS")
				{
					// The UPDATE header is written but never executed for VH_CJRR_Parts; only its
					// INSERT runs.
					convertSb.AppendLine("update [dbo].[VH_CJRR_Parts] set ");

					insertSb.Append("insert into [dbo].[VH_CJRR_Parts]([RecordID], Occurrence, FileOccurrence, CJRROccurrence, ComponentOccurrence, PartOccurrence");

					// All five occurrence columns receive the same number from GetTables, so 3
					// gives 3,3,3,3,3. The generic Occurrence column below is not added for this
					// table.
					valueSb.AppendLine("select k.AbstractID," + Occurrence.ToString() + "," + Occurrence.ToString() + "," + Occurrence.ToString() + "," + Occurrence.ToString() + "," + Occurrence.ToString());
				}
				else
				{
					// Not VH_RECORD, sql statement leading codes
					convertSb.AppendLine("update [dbo].[" + TableName + "] set ");

					// For ordinary tables the INSERT starts with RecordID and the UPDATE with an
					// empty SET list that the GetColumns loop fills.
					insertSb.Append("insert into [dbo].[" + TableName + "]([RecordID]");

					valueSb.AppendLine("select k.AbstractID ");

					// VH_VISIT, VisitDate and VisitTime must be done by defualt
					if (TableName.ToUpper() == "VH_VISIT")
					{
						// VisitDate is always set from the key row, VisitTime only for DAD, SDS
						// and NACRS. Setting comma afterwards makes the first GetColumns column
						// start with a comma.
						convertSb.Append("VisitDate = k.VisitDate ");
						switch (Module)
						{
							case SubmissionType.DAD:
							case SubmissionType.SDS:
							case SubmissionType.NACRS:
								convertSb.Append(",VisitTime = k.VisitTime ");
								break;
						}
						comma = true;

						// The INSERT takes VisitDate and InstitutionNumber from the key row, plus
						// VisitTime for the same three types, adding column and value in step.
						switch (Module)
						{
							case SubmissionType.DAD:
							case SubmissionType.SDS:
							case SubmissionType.NACRS:
								insertSb.Append(",VisitDate,VisitTime,InstitutionNumber");
								valueSb.Append(",k.VisitDate,k.VisitTime,k.InstitutionNumber");
								break;
							default:
								insertSb.Append(",VisitDate,InstitutionNumber");
								valueSb.Append(",k.VisitDate,k.InstitutionNumber");
								break;
						}
					}
					// Occurrence, when Occurrence > 0 then add more
					if (Occurrence > 0)
					{
						// Only a positive Occurrence adds the column and its value; the same test
						// below adds the matching join condition.
						insertSb.Append(",Occurrence");
						valueSb.Append(string.Format(",{0}", Occurrence));
					}
				}
			}
			// z is the source table and k the key table for this submission type, matched on the
			// source RecordID; k.AbstractID is the RecordID used in the target table x.
			tableJoinNew.AppendLine("from " + DataTable + " z inner join xc_Data_" + ((int)Module).ToString() + "_Key k on z.RecordID = k.RecordID ");

			tableJoinAdd.AppendLine("from " + DataTable + " z inner join xc_Data_" + ((int)Module).ToString() + "_Key k on z.RecordID = k.RecordID ");

			// The INSERT's left join lets it find key rows with no target row yet (x.RecordID is
			// null); the UPDATE's inner join limits it to rows that exist.
			tableJoinNew.Append("left join " + TableName + " x on k.AbstractID = x.RecordID ");
			tableJoinAdd.Append("inner join " + TableName + " x on k.AbstractID = x.RecordID ");

			if (Occurrence > 0)
			{
				// With an occurrence the join must also match x.Occurrence, so occurrence 2 is
				// still inserted for an abstract that already has occurrence 1.
				tableJoinNew.Append(string.Format(" and x.Occurrence = {0} ", Occurrence));
				tableJoinAdd.Append(string.Format(" and x.Occurrence = {0} ", Occurrence));
			}
			// Where
			whereSb.Append(" where k.IsValid = 0 and (k.IsNew = 1 or (k.IsNew = 0 and x.RecordID is null)) ");

			// Where
			updateWhereSb.Append(" where k.IsValid = 0 and k.IsNew = 0 ");

			// Both WHERE clauses take only key rows with IsValid = 0; the INSERT takes new
			// abstracts and existing ones lacking this target row, and the UPDATE only existing
			// ones. Each GetColumns row gives the target column in column 2, its value expression
			// in column 11, a flag in column 10 and the source column in column 0.
			using (DataSet ds = GetColumns.Execute(Conn, Module, TableName, Occurrence, UseRegionProvider, UseHospitalProvider, UseRegionCoder, UseHospitalCoder))
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					if (comma) convertSb.Append(","); else comma = true;
					// Each column appears three times: as a SET item, as an INSERT column and as a
					// SELECT item written "column = expression", which T-SQL reads as an alias, so
					// the value still lands by position.
					convertSb.AppendLine(ds.Tables[0].Rows[i][2].ToString() + " = " + ds.Tables[0].Rows[i][11].ToString());

					insertSb.Append("," + ds.Tables[0].Rows[i][2].ToString());
					valueSb.AppendLine("," + ds.Tables[0].Rows[i][2].ToString() + " = " + ds.Tables[0].Rows[i][11].ToString());

					// Columns flagged "1" build an OR of non-blank tests on their source columns;
					// flagged A and B give "len(ltrim(z.A)) > 0 or len(ltrim(z.B)) > 0".
					if (ds.Tables[0].Rows[i][10].ToString() == "1")
					{
						if (or)
							ifCheckSb.Append(" or ");
						else
							or = true;
						ifCheckSb.Append("len(ltrim(z." + ds.Tables[0].Rows[i][0].ToString() + ")) > 0");
					}
				}
			}
			// Check if always Missing not to update and insert
			if (or)
			{
				// If any column is flagged, a source row whose flagged columns are all blank is
				// neither inserted nor updated; with no flagged column there is no such filter.
				whereSb.Append(" and (" + ifCheckSb.ToString() + ")");
				updateWhereSb.Append(" and (" + ifCheckSb.ToString() + ")");
			}
			// Add to string builder
			if (TableName.ToUpper() != "VH_RECORD" && TableName.ToUpper() != "VH_CJRR_PARTS" && TableName.ToUpper() != "VH_CJRR")
			{
				// The UPDATE runs only for tables other than VH_RECORD, VH_CJRR_PARTS and VH_CJRR,
				// and it runs before the INSERT, so rows inserted below are not updated again in
				// this call. Its shape is: update [dbo].[T] set C1 = E1 ,C2 = E2 from D z inner
				// join xc_Data_N_Key k ... inner join T x ... where ....
				convertSb.AppendLine(tableJoinAdd.ToString());
				convertSb.AppendLine(updateWhereSb.ToString());
				// Both generated statements get a timeout of 3600, against the 30 given to the
				// fixed medicine and CJRR SQL.
				Conn.ExecuteCommand(convertSb.ToString(), 3600);
			}
			// Closes the column list opened in insertSb before the SELECT, FROM and WHERE parts
			// are appended.
			insertSb.AppendLine(")");
			insertSb.AppendLine(valueSb.ToString());
			insertSb.AppendLine(tableJoinNew.ToString());
			insertSb.AppendLine(whereSb.ToString());

			Conn.ExecuteCommand(insertSb.ToString(), 3600);
		}

		/// <summary>
		/// In one batch, deletes the medication rows of key rows with IsValid = 0, numbers the
		/// remaining source rows, then inserts them. Rows whose Y3 is 'D' are excluded from
		/// numbering and insert, and only AbstractID above 0 is inserted. SELECT ... INTO creates
		/// xc_Data_299998_Key_Seq, so that table must not exist beforehand. Occurrence is NewSeq
		/// minus the abstract's lowest NewSeq plus 1, so sequence numbers 4, 5, 6 become 1, 2, 3.
		/// Key rows are matched to the sequence on SortOrder alone.
		/// </summary>
		private void ConvertMedicine_CCRS()
		{
			string sql = "Delete from m\r\n" +
				"from xc_Data_299998_Key k\r\n" +
				"    inner join CCRS_SecU_Medication m on k.AbstractID = m.RecordID\r\n" +
				"where k.IsValid = 0\r\n" +
				"\r\n" +
				"\r\n" +
				"select k.AbstractID, k.SortOrder, NewSeq = identity(int, 1, 1) into xc_Data_299998_Key_Seq\r\n" +
				"from xc_Data_299998_Key k\r\n" +
				"    inner join xc_Data_299998 d on k.RecordID = d.RecordID\r\n" +
				"where k.IsValid = 0 and d.Y3 <> 'D'\r\n" +
				"order by k.AbstractID, k.SortOrder\r\n" +
				"\r\n" +
				"Update k\r\n" +
				"set Occurrence = s.NewSeq - m.minID + 1\r\n" +
				"from xc_Data_299998_Key k\r\n" +
				"    inner join xc_Data_299998_Key_Seq s on k.SortOrder = s.SortOrder\r\n" +
				"    inner join (select AbstractID, min(NewSeq) minID  from xc_Data_299998_Key_Seq group by AbstractID) m on k.AbstractID = m.AbstractID\r\n" +
				"\r\n" +
				"Insert into [dbo].[CCRS_SecU_Medication]([RecordID], [Occurrence], [U1], [U2], [U3], [U4], [U5], [U6], [Y1], [Y3], [IsFile])\r\n" +
				"select k.AbstractID, k.Occurrence, U1 = k.U1,\r\n" +
				"    [U2] = (select top 1 LU_U2.RecordID from LU_LookUps LU_U2 where LU_U2.ValidateCode = d.U2 and k.VisitDate between LU_U2.ValidFrom and LU_U2.ValidTo and LU_U2.LookUpID = 202404), \r\n" +
				"    [U3] = (select top 1 LU_U3.RecordID from LU_LookUps LU_U3 where LU_U3.ValidateCode = d.U3 and k.VisitDate between LU_U3.ValidFrom and LU_U3.ValidTo and LU_U3.LookUpID = 202405), \r\n" +
				"    [U4] = dbo.ConvertToNumber(d.U4), \r\n" +
				"    [U5] = d.U5, \r\n" +
				"    [U6] = dbo.ConvertToNumber(d.U6),\r\n" +
				"    [Y1] = k.Y1, \r\n" +
				"    [Y3] = (select top 1 LU_Y3.RecordID from LU_LookUps LU_Y3 where LU_Y3.ValidateCode = d.Y3 and k.VisitDate between LU_Y3.ValidFrom and LU_Y3.ValidTo and LU_Y3.LookUpID = 200153), \r\n" +
				"    [IsFile] = 1\r\n" +
				"from xc_Data_299998 d\r\n" +
				"    inner join xc_Data_299998_Key k on d.RecordID = k.RecordID\r\n" +
				"where k.IsValid = 0 and d.Y3 <> 'D' and k.AbstractID > 0\r\n";

			// Coded columns take the first LU_LookUps row with a matching ValidateCode, the given
			// LookUpID and a ValidFrom to ValidTo range containing the key row's VisitDate, or
			// null if none matches.
			Conn.ExecuteCommand(sql, 30);
		}
		/// <summary>
		/// Uses the same three phases as ConvertMedicine_CCRS on xc_Data_399998 and
		/// MHRS_Medication, with X2 = 'D' excluding a row. X1, X70 and R2b are copied unchanged,
		/// X70Text comes from the key row, and X2 and R2c to R2f are looked up by VisitDate.
		/// </summary>
		private void ConvertMedicine_MHRS()
		{
			string sql = "Delete from m\r\n" +
				"from xc_Data_399998_Key k\r\n" +
				"    inner join MHRS_Medication m on k.AbstractID = m.RecordID\r\n" +
				"where k.IsValid = 0\r\n" +
				"\r\n" +
				"\r\n" +
				"select k.AbstractID, k.SortOrder, NewSeq = identity(int, 1, 1) into xc_Data_399998_Key_Seq\r\n" +
				"from xc_Data_399998_Key k\r\n" +
				"    inner join xc_Data_399998 d on k.RecordID = d.RecordID\r\n" +
				"where k.IsValid = 0 and d.X2 <> 'D'\r\n" +
				"order by k.AbstractID, k.SortOrder\r\n" +
				"\r\n" +
				"Update k\r\n" +
				"set Occurrence = s.NewSeq - m.minID + 1\r\n" +
				"from xc_Data_399998_Key k\r\n" +
				"    inner join xc_Data_399998_Key_Seq s on k.SortOrder = s.SortOrder\r\n" +
				"    inner join (select AbstractID, min(NewSeq) minID  from xc_Data_399998_Key_Seq group by AbstractID) m on k.AbstractID = m.AbstractID\r\n" +
				"\r\n" +
				"insert into [dbo].[MHRS_Medication]([RecordID], [Occurrence], [X1], [X2], [X70], [R2b], [R2c], [R2d], [R2e], [R2f], [IsFile], [X70Text])\r\n" +
				"select\r\n" +
				"    [RecordID] = k.AbstractID, k.[Occurrence], d.[X1], \r\n" +
				"    [X2] = (select top 1 LU_X2.RecordID from LU_LookUps LU_X2 where LU_X2.ValidateCode = d.X2 and k.VisitDate between LU_X2.ValidFrom and LU_X2.ValidTo and LU_X2.LookUpID = 300113), \r\n" +
				"    d.[X70], \r\n" +
				"    d.[R2b], \r\n" +
				"    [R2c] = (select top 1 LU_R2c.RecordID from LU_LookUps LU_R2c where LU_R2c.ValidateCode = d.R2c and k.VisitDate between LU_R2c.ValidFrom and LU_R2c.ValidTo and LU_R2c.LookUpID = 302355), \r\n" +
				"    [R2d] = (select top 1 LU_R2d.RecordID from LU_LookUps LU_R2d where LU_R2d.ValidateCode = d.R2d and k.VisitDate between LU_R2d.ValidFrom and LU_R2d.ValidTo and LU_R2d.LookUpID = 302356), \r\n" +
				"    [R2e] = (select top 1 LU_R2e.RecordID from LU_LookUps LU_R2e where LU_R2e.ValidateCode = d.R2e and k.VisitDate between LU_R2e.ValidFrom and LU_R2e.ValidTo and LU_R2e.LookUpID = 302357), \r\n" +
				"    [R2f] = (select top 1 LU_R2f.RecordID from LU_LookUps LU_R2f where LU_R2f.ValidateCode = d.R2f and k.VisitDate between LU_R2f.ValidFrom and LU_R2f.ValidTo and LU_R2f.LookUpID = 302358), \r\n" +
				"    [IsFile] = 1, \r\n" +
				"    k.[X70Text]\r\n" +
				"from xc_Data_399998_Key k\r\n" +
				"    inner join xc_Data_399998 d on k.RecordID = d.RecordID\r\n" +
				"where k.IsValid = 0 and d.X2 <> 'D' and k.AbstractID > 0\r\n";

			Conn.ExecuteCommand(sql, 30);
		}
		/// <summary>
		/// Sets IntervRevisionReason on existing NACRS_Intervention rows from the source row's
		/// RevisionReason looked up in LU_Lookups. A row changes only if its code, location
		/// attribute and status attribute match the source row's and its current value differs. An
		/// unmatched reason becomes 0, and nulls on both sides compare as 0.
		/// </summary>
		private void ConvertCJRR_NACRS()
		{
			string sql = "\r\n" +
				"Update i\r\n" +
				"set IntervRevisionReason = isnull(rr.RecordID, 0)\r\n" +
				"from xc_Data_38888_Key k\r\n" +
				"    inner join NACRS_Intervention i on k.AbstractID = i.RecordID\r\n" +
				"    inner join xc_Data_38888 d on k.RecordID = d.RecordID\r\n" +
				"    inner join ICD_Interventions10 c on d.InterventionCode = c.ValidateCode \r\n" +
				"    left join ICD_IntervAttStatusList sl on c.RecordID = sl.InterventionID \r\n" +
				"    left join ICD_IntervAttStatus s on sl.AttributeID = s.RecordID and s.ValidateCode = d.AttributeStatus\r\n" +
				"    left join ICD_IntervAttLocationList ll on c.RecordID = ll.InterventionID \r\n" +
				"    left join ICD_IntervAttLocation l on ll.AttributeID = l.RecordID and l.ValidateCode = d.AttributeLocation\r\n" +
				"    left join LU_Lookups rr on d.RevisionReason = rr.ValidateCode and rr.LookUpID = 30828\r\n" +
				"where c.RecordID = i.code and isnull(i.LocationAttribute, 0) = isnull(l.RecordID, 0) and isnull(i.StatusAttribute, 0) = isnull(s.RecordID, 0)\r\n" +
				"    and isnull(i.IntervRevisionReason, 0) <> isnull(rr.RecordID, 0)\r\n";

			Conn.ExecuteCommand(sql, 30);
		}

		/// <summary>
		/// Runs the shared post-conversion first and ExecuteFinal last, with the module's own steps
		/// between. Most modules check missing data for each type before their module step, CCM
		/// runs its module step first, and DAD finishes DAD before starting SDS.
		/// </summary>
		private void PostConversionSpecial()
		{
			PostConversion.Execute(Conn);
			switch (Module)
			{
				case "NRS":
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.NRS_Admisison);
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.NRS_Discharge);
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.NRS_FollowUp);
					PostConversion_NRS.Execute(Conn, UseRegion, UseHospital);
					break;
				case "CCRS":
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.CCRS_Admisison);
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.CCRS_Update);
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.CCRS_Full);
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.CCRS_Quarterly);
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.CCRS_Discharge);
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.CCRS_Medicine);
					PostConversion_CCRS.Execute(Conn, UseRegion, UseHospital);
					break;
				case "MHRS":
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.MHRS_Admisison);
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.MHRS_ChangeStatus);
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.MHRS_Quarterly);
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.MHRS_Discharge);
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.MHRS_ShortStay);
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.MHRS_Medicine);
					PostConversion_MHRS.Execute(Conn, UseRegion, UseHospital);
					break;
				case "NACRS":
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.NACRS);
					PostConversion_NACRS.Execute(Conn, UseRegion, UseHospital);
					break;
				case "DAD":
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.DAD);
					PostConversion_DAD.Execute(Conn, UseRegion, UseHospital);
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.SDS);
					PostConversion_SDS.Execute(Conn, UseRegion, UseHospital);
					break;
				case "OCAN":
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.OCAN);
					PostConversion_OCAN.Execute(Conn, UseRegion, UseHospital);
					break;
				case "CCM":
					PostConversion_CCM.Execute(Conn, UseRegion, UseHospital);
					PostConversion_CheckMissing.Execute(Conn, SubmissionType.CCM_Registration);
					break;
			}
			PostConversion.ExecuteFinal(Conn);
		}

		/// <summary>
		/// Creates the shared mapping, recode and missing-data tables and the functions. Then, per
		/// module, it fills ModuleLayoutList, sets the file pattern and importer, and creates one
		/// data table per submission type. Each importer is constructed after its module's layouts
		/// are in the list.
		/// </summary>
		private void LoadLayout()
		{
			// Create Mapping Table
			CreateMappingTable.Execute(Conn, Module);
			// Create Recode Table
			CreateRecodeTable.Execute(Conn);
			// Create Missing Table
			CreateMissingDataTable.Execute(Conn);
			// Create Functions
			CreateFunctions.Execute(Conn);

			switch (Module)
			{
				case "NRS":
					LoadLayoutNRS();
					// NRS always searches for text files, whatever XML says.
					SearchPattern = "NRS*.TXT";

					// Create Imported Data Table based on ModuleLayout
					CreateDataTable.Execute(Conn, SubmissionType.NRS_Admisison);
					CreateDataTable.Execute(Conn, SubmissionType.NRS_Discharge);
					CreateDataTable.Execute(Conn, SubmissionType.NRS_FollowUp);
					CreateDataTable.Execute(Conn, SubmissionType.NRS_Deletion);

					this.ImportData = new cImportData_NRS(Conn, ModuleLayoutList, XML);
					break;
				case "CCRS":
					LoadLayoutCCRS();
					if (XML)
					{
						SearchPattern = "CCR*.XML";
						this.ImportData = new cImportData_CCRS_XML(Conn, ModuleLayoutList, XML);
					}
					else
					{
						SearchPattern = "CCR*.TXT";
						this.ImportData = new cImportData_CCRS(Conn, ModuleLayoutList, XML);
					}

					// Create Imported Data Table based on ModuleLayout
					CreateDataTable.Execute(Conn, SubmissionType.CCRS_Admisison);
					CreateDataTable.Execute(Conn, SubmissionType.CCRS_Full);
					CreateDataTable.Execute(Conn, SubmissionType.CCRS_Quarterly);
					CreateDataTable.Execute(Conn, SubmissionType.CCRS_Discharge);
					CreateDataTable.Execute(Conn, SubmissionType.CCRS_Update);
					CreateDataTable.Execute(Conn, SubmissionType.CCRS_Medicine);
					break;
				case "MHRS":
					LoadLayoutMHRS();
					if (XML)
					{
						SearchPattern = "MHR*.XML";
						this.ImportData = new cImportData_MHRS_XML(Conn, ModuleLayoutList, XML);
					}
					else
					{
						SearchPattern = "MHR*.TXT";
						this.ImportData = new cImportData_MHRS(Conn, ModuleLayoutList, XML);
					}

					// Create Imported Data Table based on ModuleLayout
					CreateDataTable.Execute(Conn, SubmissionType.MHRS_Admisison);
					CreateDataTable.Execute(Conn, SubmissionType.MHRS_ChangeStatus);
					CreateDataTable.Execute(Conn, SubmissionType.MHRS_Quarterly);
					CreateDataTable.Execute(Conn, SubmissionType.MHRS_Discharge);
					CreateDataTable.Execute(Conn, SubmissionType.MHRS_ShortStay);
					CreateDataTable.Execute(Conn, SubmissionType.MHRS_Medicine);
					CreateDataTable.Execute(Conn, SubmissionType.MHRS_Deletion);
					break;
				case "NACRS":
					LoadLayoutNACRS();
					SearchPattern = "NAC*.TXT";
					this.ImportData = new cImportData_NACRS(Conn, ModuleLayoutList, XML);

					// Create Imported Data Table based on ModuleLayout
					CreateDataTable.Execute(Conn, SubmissionType.NACRS);
					CreateDataTable.Execute(Conn, SubmissionType.NACRS_CJRR);
					break;
				case "OCAN":
					LoadLayoutOCAN();
					// OCAN, DAD and CCM each use one fixed pattern and pass true to their importer
					// regardless of XML; OCAN and DAD create their table through ExecuteOCAN and
					// ExecuteDAD.
					SearchPattern = "OCAN*.xml";
					this.ImportData = new cImportData_OCAN_XML(Conn, ModuleLayoutList, true);

					// Create Imported Data Table based on ModuleLayout
					CreateDataTable.ExecuteOCAN(Conn, SubmissionType.OCAN);
					break;
				case "DAD":
					LoadLayoutDAD();
					SearchPattern = "DAD*.txt";
					this.ImportData = new cImportData_DAD(Conn, ModuleLayoutList, true);

					// Create Imported Data Table based on ModuleLayout
					CreateDataTable.ExecuteDAD(Conn, SubmissionType.DAD);
					break;
				case "CCM":
					LoadLayoutCCM();
					// "*.csv" matches every CSV file in the folder, not only files with a module
					// prefix.
					SearchPattern = "*.csv";
					this.ImportData = new cImportData_CCM(Conn, ModuleLayoutList, true);

					// Create Imported Data Table based on ModuleLayout
					CreateDataTable.Execute(Conn, SubmissionType.CCM_Patient);
					CreateDataTable.Execute(Conn, SubmissionType.CCM_Registration);
					break;
			}
		}

		/// <summary>
		/// Each layout is created with its submission type, two numbers and a flag, filled by its
		/// layout class and appended in call order; NRS uses 2008, 2099 and false for all four
		/// types.
		/// </summary>
		private void LoadLayoutNRS()
		{
			// NRS Module Layout => Admission
			ModuleLayout = new ModuleLayout(SubmissionType.NRS_Admisison, 2008, 2099, false);
			NRS_Layout_Admission.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			// NRS Module Layout => Dscharge
			ModuleLayout = new ModuleLayout(SubmissionType.NRS_Discharge, 2008, 2099, false);
			NRS_Layout_Discharge.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			// NRS Module Layout => FollowUp
			ModuleLayout = new ModuleLayout(SubmissionType.NRS_FollowUp, 2008, 2099, false);
			NRS_Layout_FollowUp.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			// NRS Module Layout => Deletion
			ModuleLayout = new ModuleLayout(SubmissionType.NRS_Deletion, 2008, 2099, false);
			NRS_Layout_Deletion.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);
		}
		/// <summary>
		/// The XML branch adds one layout per submission type, all with 2008, 2099 and true. The
		/// text branch adds several per type with consecutive, non-overlapping number pairs, for
		/// example Admission 2005–2007, 2008, 2009 up to 2017–2018 and 2019–2099, all with false;
		/// Medicine and Deletion get one each, 2005–2099.
		/// </summary>
		private void LoadLayoutMHRS()
		{
			if (XML)
			{
				// MHRS Module Layout => Admission
				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Admisison, 2008, 2099, true);
				MHRS_Layout_XML_Admission.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// MHRS Module Layout => Short Stay
				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ShortStay, 2008, 2099, true);
				MHRS_Layout_XML_ShortStay.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// MHRS Module Layout => Change Status
				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ChangeStatus, 2008, 2099, true);
				MHRS_Layout_XML_ChangeStatus.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// MHRS Module Layout => Quarterly
				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Quarterly, 2008, 2099, true);
				MHRS_Layout_XML_Quarterly.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// MHRS Module Layout => Discharge
				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Discharge, 2008, 2099, true);
				MHRS_Layout_XML_Discharge.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// MHRS Module Layout => Medicine
				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Medicine, 2008, 2099, true);
				MHRS_Layout_XML_Medicine.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// MHRS Module Layout => Deletion
				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Deletion, 2008, 2099, true);
				MHRS_Layout_XML_Deletion.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);
			}
			else
			{
				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Admisison, 2005, 2007, false);
				MHRS_Layout_Admission_2005_2007.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Admisison, 2008, 2008, false);
				MHRS_Layout_Admission_2008.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Admisison, 2009, 2009, false);
				MHRS_Layout_Admission_2009.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Admisison, 2010, 2010, false);
				MHRS_Layout_Admission_2010.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Admisison, 2011, 2011, false);
				MHRS_Layout_Admission_2011.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Admisison, 2012, 2012, false);
				MHRS_Layout_Admission_2012.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Admisison, 2013, 2014, false);
				MHRS_Layout_Admission_2013_2014.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Admisison, 2015, 2015, false);
				MHRS_Layout_Admission_2015.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Admisison, 2016, 2016, false);
				MHRS_Layout_Admission_2016.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Admisison, 2017, 2018, false);
				MHRS_Layout_Admission_2017_2018.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Admisison, 2019, 2099, false);
				MHRS_Layout_Admission_2019.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Quarterly, 2005, 2007, false);
				MHRS_Layout_Quarterly_2005_2007.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Quarterly, 2008, 2008, false);
				MHRS_Layout_Quarterly_2008.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Quarterly, 2009, 2009, false);
				MHRS_Layout_Quarterly_2009.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Quarterly, 2010, 2010, false);
				MHRS_Layout_Quarterly_2010.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Quarterly, 2011, 2011, false);
				MHRS_Layout_Quarterly_2011.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);
				
				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Quarterly, 2012, 2012, false);
				MHRS_Layout_Quarterly_2012.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Quarterly, 2013, 2014, false);
				MHRS_Layout_Quarterly_2013_2014.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Quarterly, 2015, 2015, false);
				MHRS_Layout_Quarterly_2015.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Quarterly, 2016, 2018, false);
				MHRS_Layout_Quarterly_2016_2018.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Quarterly, 2019, 2099, false);
				MHRS_Layout_Quarterly_2019.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Discharge, 2005, 2007, false);
				MHRS_Layout_Discharge_2005_2007.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Discharge, 2008, 2008, false);
				MHRS_Layout_Discharge_2008.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Discharge, 2009, 2009, false);
				MHRS_Layout_Discharge_2009.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Discharge, 2010, 2010, false);
				MHRS_Layout_Discharge_2010.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Discharge, 2011, 2011, false);
				MHRS_Layout_Discharge_2011.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Discharge, 2012, 2012, false);
				MHRS_Layout_Discharge_2012.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Discharge, 2013, 2014, false);
				MHRS_Layout_Discharge_2013_2014.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Discharge, 2015, 2015, false);
				MHRS_Layout_Discharge_2015.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Discharge, 2016, 2018, false);
				MHRS_Layout_Discharge_2016_2018.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Discharge, 2019, 2019, false);
				MHRS_Layout_Discharge_2019.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Discharge, 2020, 2021, false);
				MHRS_Layout_Discharge_2020_2021.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Discharge, 2022, 2099, false);
				MHRS_Layout_Discharge_2022.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ChangeStatus, 2005, 2007, false);
				MHRS_Layout_ChangeStatus_2005_2007.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ChangeStatus, 2008, 2008, false);
				MHRS_Layout_ChangeStatus_2008.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ChangeStatus, 2009, 2009, false);
				MHRS_Layout_ChangeStatus_2009.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ChangeStatus, 2010, 2010, false);
				MHRS_Layout_ChangeStatus_2010.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ChangeStatus, 2011, 2011, false);
				MHRS_Layout_ChangeStatus_2011.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ChangeStatus, 2012, 2012, false);
				MHRS_Layout_ChangeStatus_2012.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ChangeStatus, 2013, 2014, false);
				MHRS_Layout_ChangeStatus_2013_2014.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ChangeStatus, 2015, 2015, false);
				MHRS_Layout_ChangeStatus_2015.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ChangeStatus, 2016, 2018, false);
				MHRS_Layout_ChangeStatus_2016_2018.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ChangeStatus, 2019, 2099, false);
				MHRS_Layout_ChangeStatus_2019.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);


				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ShortStay, 2005, 2007, false);
				MHRS_Layout_ShortStay_2005_2007.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ShortStay, 2008, 2008, false);
				MHRS_Layout_ShortStay_2008.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ShortStay, 2009, 2009, false);
				MHRS_Layout_ShortStay_2009.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ShortStay, 2010, 2010, false);
				MHRS_Layout_ShortStay_2010.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ShortStay, 2011, 2011, false);
				MHRS_Layout_ShortStay_2011.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ShortStay, 2012, 2012, false);
				MHRS_Layout_ShortStay_2012.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ShortStay, 2013, 2014, false);
				MHRS_Layout_ShortStay_2013_2014.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ShortStay, 2015, 2015, false);
				MHRS_Layout_ShortStay_2015.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ShortStay, 2016, 2016, false);
				MHRS_Layout_ShortStay_2016.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ShortStay, 2017, 2018, false);
				MHRS_Layout_ShortStay_2017_2018.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ShortStay, 2019, 2019, false);
				MHRS_Layout_ShortStay_2019.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ShortStay, 2020, 2021, false);
				MHRS_Layout_ShortStay_2020_2022.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_ShortStay, 2022, 2099, false);
				MHRS_Layout_ShortStay_2022.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Medicine, 2005, 2099, false);
				MHRS_Layout_Medicine.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				ModuleLayout = new ModuleLayout(SubmissionType.MHRS_Deletion, 2005, 2099, false);
				MHRS_Layout_Deletion.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);
			}
		}

		/// <summary>
		/// CCRS adds one layout per submission type in either format, all with 2012 and 2099; XML
		/// decides both the layout classes and the last argument.
		/// </summary>
		private void LoadLayoutCCRS()
		{
			if (XML)
			{
				// CCRS Module Layout => Admission
				ModuleLayout = new ModuleLayout(SubmissionType.CCRS_Admisison, 2012, 2099, true);
				CCRS_Layout_XML_Admission.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// CCRS Module Layout => Update
				ModuleLayout = new ModuleLayout(SubmissionType.CCRS_Update, 2012, 2099, true);
				CCRS_Layout_XML_Update.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// CCRS Module Layout => Full Assessment
				ModuleLayout = new ModuleLayout(SubmissionType.CCRS_Full, 2012, 2099, true);
				CCRS_Layout_XML_Full.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// CCRS Module Layout => Quarterly
				ModuleLayout = new ModuleLayout(SubmissionType.CCRS_Quarterly, 2012, 2099, true);
				CCRS_Layout_XML_Quarterly.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// CCRS Module Layout => Discharge
				ModuleLayout = new ModuleLayout(SubmissionType.CCRS_Discharge, 2012, 2099, true);
				CCRS_Layout_XML_Discharge.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// CCRS Module Layout => Medicine
				ModuleLayout = new ModuleLayout(SubmissionType.CCRS_Medicine, 2012, 2099, true);
				CCRS_Layout_XML_Medicine.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);
			}
			else
			{
				// CCRS Module Layout => Admission
				ModuleLayout = new ModuleLayout(SubmissionType.CCRS_Admisison, 2012, 2099, false);
				CCRS_Layout_Admission.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// CCRS Module Layout => Update
				ModuleLayout = new ModuleLayout(SubmissionType.CCRS_Update, 2012, 2099, false);
				CCRS_Layout_Update.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// CCRS Module Layout => Full Assessment
				ModuleLayout = new ModuleLayout(SubmissionType.CCRS_Full, 2012, 2099, false);
				CCRS_Layout_Full.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// CCRS Module Layout => Quarterly
				ModuleLayout = new ModuleLayout(SubmissionType.CCRS_Quarterly, 2012, 2099, false);
				CCRS_Layout_Quarterly.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// CCRS Module Layout => Discharge
				ModuleLayout = new ModuleLayout(SubmissionType.CCRS_Discharge, 2012, 2099, false);
				CCRS_Layout_Discharge.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);

				// CCRS Module Layout => Medicine
				ModuleLayout = new ModuleLayout(SubmissionType.CCRS_Medicine, 2012, 2099, false);
				CCRS_Layout_Medicine.Execute(ModuleLayout);
				ModuleLayoutList.Add(ModuleLayout);
			}
		}

		/// <summary>
		/// The first five entries cover 2001 to 2099 without gaps. The sixth is also registered as
		/// SubmissionType.NACRS, with 2022–2099 and true, so its range overlaps the fifth and it
		/// differs in the flag and the filling class.
		/// </summary>
		private void LoadLayoutNACRS()
		{
			ModuleLayout = new ModuleLayout(SubmissionType.NACRS, 2001, 2006, false);
			NACRS_Layout_2001_2006.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			ModuleLayout = new ModuleLayout(SubmissionType.NACRS, 2007, 2010, false);
			NACRS_Layout_2007_2010.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			ModuleLayout = new ModuleLayout(SubmissionType.NACRS, 2011, 2011, false);
			NACRS_Layout_2011_2011.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			ModuleLayout = new ModuleLayout(SubmissionType.NACRS, 2012, 2013, false);
			NACRS_Layout_2012_2013.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			ModuleLayout = new ModuleLayout(SubmissionType.NACRS, 2014, 2099, false);
			NACRS_Layout_2014_2099.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			ModuleLayout = new ModuleLayout(SubmissionType.NACRS, 2022, 2099, true);
			NACRS_CJRR_Layout_2022_2099.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);
		}
		/// <summary>
		/// DAD adds eight consecutive entries from 2001 to 2099, all with false; no SDS layout is
		/// added here.
		/// </summary>
		private void LoadLayoutDAD()
		{
			ModuleLayout = new ModuleLayout(SubmissionType.DAD, 2001, 2006, false);
			DAD_Layout_2001_2006.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			ModuleLayout = new ModuleLayout(SubmissionType.DAD, 2007, 2008, false);
			DAD_Layout_2007_2008.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			ModuleLayout = new ModuleLayout(SubmissionType.DAD, 2009, 2010, false);
			DAD_Layout_2009_2010.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			ModuleLayout = new ModuleLayout(SubmissionType.DAD, 2011, 2011, false);
			DAD_Layout_2011_2011.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			ModuleLayout = new ModuleLayout(SubmissionType.DAD, 2012, 2013, false);
			DAD_Layout_2012_2013.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			ModuleLayout = new ModuleLayout(SubmissionType.DAD, 2014, 2017, false);
			DAD_Layout_2014_2017.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			ModuleLayout = new ModuleLayout(SubmissionType.DAD, 2018, 2021, false);
			DAD_Layout_2018_2021.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			ModuleLayout = new ModuleLayout(SubmissionType.DAD, 2022, 2099, false);
			DAD_Layout_2022_2099.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);
		}

		/// <summary>
		/// OCAN uses a single layout for 2001 to 2099, created with false even though its importer
		/// is built with true.
		/// </summary>
		private void LoadLayoutOCAN()
		{
			ModuleLayout = new ModuleLayout(SubmissionType.OCAN, 2001, 2099, false);
			OCAN_Layout_XML.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);
		}

		/// <summary>
		/// CCM adds Registration and then Patient, both for 2001 to 2099.
		/// </summary>
		private void LoadLayoutCCM()
		{
			ModuleLayout = new ModuleLayout(SubmissionType.CCM_Registration, 2001, 2099, false);
			CCM_Layout.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);

			ModuleLayout = new ModuleLayout(SubmissionType.CCM_Patient, 2001, 2099, false);
			CCM_Patient_Layout.Execute(ModuleLayout);
			ModuleLayoutList.Add(ModuleLayout);
		}

		/// <summary>
		/// Raises ProcessStep only when a handler is attached, so running with no listener is
		/// allowed.
		/// </summary>
		private void NextStep(string step)
		{
			if (ProcessStep != null) ProcessStep(step);
		}

		/// <summary>
		/// Receives Execute's step names in order: "Initail", "Import Files", "Remove Duplicate
		/// Records", "Convert Data", "Post Conversion", "Finished"; a failed institution check
		/// stops after the second.
		/// </summary>
		public event DBConversion.ProcessEventHandler ProcessStep;
	}
}
