/*
 * Builds the tree of upgrade step status rows for an upgrade run and fills in each row's concrete
 * names and paths. Template steps are expanded into saved status rows, one per matching directory,
 * table or collection style. Each new row then becomes the parent for a nested
 * PopulateUpgradeStepStatuses call. A shared upgradeStateInfo holds the current collection style,
 * directory and table context: SetStateInfo rebuilds it from a row and its ancestors, and
 * WithinConstraints tests each candidate against it and against the step's ActionParameter1 text.
 * The order matters: the context is reset to the parent before each candidate is tested, and set
 * to the new row before recursing.
 */
using System;

using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	public partial class ClientUpgrade
	{
		#region Methods ------------------------------------------------------

		/// <summary>
		/// Rewrites a status row in place: first version placeholders in its name, then, by action
		/// type, its action parameters are turned into full source and destination paths.
		/// </summary>
		private void SetCustomStatusInfo(UpgradeStepStatuses stepStatuses, UpgradeSteps steps, object upgradeStepStatusesParentId)
		{
			// Version placeholders are replaced only when both versions are known; <ToVersion> is
			// handled on its own below.
			if (currentVersion != null && updateVersion != null)
			{
				stepStatuses.s_Name = stepStatuses.s_Name.Replace("<CurrentVersion>", UpgradeHelperTools.GetVersionText(currentVersion));
				stepStatuses.s_Name = stepStatuses.s_Name.Replace("<UpdateVersion>", UpgradeHelperTools.GetVersionText(updateVersion));
			}

			if (toVersion != null)
			{
				stepStatuses.s_Name = stepStatuses.s_Name.Replace("<ToVersion>", UpgradeHelperTools.GetVersionText(toVersion));
			}

			// Actions not listed here keep the name and parameters copied from the step template.
			switch (GetPendingAction(steps.s_ExecutionAction))
			{
				case Actions.CopyFolder:
				{
					//find the actual directory name
					if (FindVisualDirectory(upgradeStateInfo.DirectoryName))
					{
						string directoryName = upgradeStateInfo.DirectoryName;
						// Drops everything up to and including the first backslash of the visual
						// directory name, so "Root\Herbarium" becomes "Herbarium"; with no
						// backslash, IndexOf gives -1, the start index becomes 0 and the whole
						// name is kept.
						string directoryPath = SystemOptions.Instance.GetVisualDirName(directoryName).Substring((SystemOptions.Instance.GetVisualDirName(directoryName).IndexOf("\\")+1));

						// ActionParameter1 replaces the derived path only when it holds a plain
						// path, not constraint text.
						if (!RedString.Empty(steps.s_ActionParameter1) && !ConstraintExists(steps.s_ActionParameter1))
						{
							directoryPath = steps.s_ActionParameter1;
						}
						
						stepStatuses.s_ActionParameter1 = System.IO.Path.Combine(VisualRootPath, directoryPath);
						// The temp root is swapped for TempPlaceholder, so the stored destination
						// holds the placeholder rather than the literal temp root path.
						stepStatuses.s_ActionParameter2 = System.IO.Path.Combine(TempVisualRootPath, (directoryPath)).Replace(TempVisualRootPath, TempPlaceholder);
					}
					else
					{
						// Reached when the directory from the current context has no row in the
						// visual directory metadata; the exception stops status population.
						throw (new Exception("Could not find visual directory path."));
					}
				}
					break;

				case Actions.DeleteFolder:
				{
					//find the actual directory name
					string directoryName = upgradeStateInfo.DirectoryName;
					// ActionParameter2, when set, names the directory to delete in place of the
					// one from the current context.
					if (!RedString.Empty(steps.s_ActionParameter2))
					{
						directoryName = steps.s_ActionParameter2;
					}
					if (FindVisualDirectory(directoryName))
					{
						string directoryPath = SystemOptions.Instance.GetVisualDirName(directoryName).Substring((SystemOptions.Instance.GetVisualDirName(directoryName).IndexOf("\\")+1));

						if (!RedString.Empty(steps.s_ActionParameter1) && !ConstraintExists(steps.s_ActionParameter1))
						{
							directoryPath = steps.s_ActionParameter1;
						}
						
						// Only the temp copy path is stored, again with the temp root replaced by
						// the placeholder.
						stepStatuses.s_ActionParameter1 = System.IO.Path.Combine(TempVisualRootPath, (directoryPath)).Replace(TempVisualRootPath, TempPlaceholder);
					}
					else
					{
						throw (new Exception("Could not find visual directory path."));
					}
				}
					break;
				
				case Actions.CreateDatabase:
					// The name is rebuilt from the step template, not from stepStatuses.s_Name, so
					// the version substitutions made above are replaced here and only
					// <DirectoryName> is filled.
					stepStatuses.Name = (steps.s_Name.Replace("<DirectoryName>", upgradeStateInfo.DirectoryName));
					break;

				// Update actions
				case Actions.BackupCurrentVersionDirectory:
				{
					// ActionParameter2 holds the bare folder name copied from the template; it
					// must be read before being overwritten. Backup copies from the server root
					// into Updater\Version<current>\<folder>.
					string versionDirectoryName = stepStatuses.s_ActionParameter2;
					stepStatuses.s_ActionParameter1 = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, versionDirectoryName);
					stepStatuses.s_ActionParameter2 = GetUpdaterSubdirectoryPath(currentVersion, versionDirectoryName);
				}
					break;

				case Actions.InstallUpdateVersionDirectory:
				{
					string versionDirectoryName = stepStatuses.s_ActionParameter2;
					// The reverse of the backup: source is the update version's Updater subfolder,
					// destination is the folder under the server root.
					stepStatuses.s_ActionParameter1 = GetUpdaterSubdirectoryPath(updateVersion, versionDirectoryName);
					stepStatuses.s_ActionParameter2 = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, versionDirectoryName);
				}
					break;

				case Actions.BackupWorkstationDirectory:
				{
					string workstationDirectoryName = stepStatuses.s_ActionParameter2;
					// Uses the static workstation root rather than the server root; the backup
					// still lands under the server's Updater folder for the current version.
					stepStatuses.s_ActionParameter1 = System.IO.Path.Combine(SystemOptions.WorkstationRootPath, workstationDirectoryName);
					stepStatuses.s_ActionParameter2 = GetUpdaterSubdirectoryPath(currentVersion, workstationDirectoryName);
				}
					break;

				case Actions.SynchronizeWorkstationDirectory:
				{
					string workstationDirectoryName = stepStatuses.s_ActionParameter2;
					// Copies the server-side folder over the workstation folder of the same name.
					stepStatuses.s_ActionParameter1 = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, workstationDirectoryName);
					stepStatuses.s_ActionParameter2 = System.IO.Path.Combine(SystemOptions.WorkstationRootPath, workstationDirectoryName);
				}
					break;
			}
		}

		/// <summary>
		/// With ServerRootPath "C:\Srv", version 3.2.1 and folder "Bin", the result is
		/// "C:\Srv\Updater\Version3.2\Bin".
		/// </summary>
		private string GetUpdaterSubdirectoryPath(Version version, string folderName)
		{
			return System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, "Updater"), GetVersionFolder(version)), folderName);
		}

		public static string GetVersionFolder(Version version)
		{
			// ToString(2) keeps only major and minor, so 3.2.1 and 3.2.7 share the folder
			// "Version3.2".
			return ("Version" + version.ToString(2));
		}

		private bool FindVisualDirectory(string directoryName)
		{
			// The metadata is loaded on first use and kept in the field for later calls.
			if (visualDirectories == null)
			{
				visualDirectories = LoadVisualDirectoryMetadata();
			}

			// The do-while tests the current row before MoveNext, so after Rewind the first row is
			// also checked. The match is case-insensitive, and on success the cursor is left on
			// the matching row.
			visualDirectories.Rewind();
			do 
			{
				if (visualDirectories.Name.ToLower() == directoryName.ToLower())
				{
					return true;
				}
			}
			while (visualDirectories.MoveNext());

			return false;
		}

		/// <summary>
		/// Copies the template step into a new status row as Pending; callers then overwrite Order,
		/// Name and, where needed, ActionParameter1.
		/// </summary>
		private void PopulateDefaultStepStatuses(UpgradeStepStatuses stepStatuses, UpgradeSteps steps, object upgradeStepStatusesParentId)
		{
			// A null parent id (top-level rows) leaves the parent column unset.
			if (upgradeStepStatusesParentId is int)
			{
				stepStatuses.ParentUpgradeStepStatusId = (int) upgradeStepStatusesParentId;
			}
			
			stepStatuses.UpgradeStepId = steps.Id;
			stepStatuses.UpgradeRunId = upgradeRun.Id;
			stepStatuses.Order = steps.Order;
			
			stepStatuses.Status = ActionStatuses.Pending.ToString();
			
			stepStatuses.Name = steps.s_Name;
			stepStatuses.Description = steps.s_Description;
			stepStatuses.ExecutionAction = steps.s_ExecutionAction;
			stepStatuses.ActionOnFailure = steps.s_ActionOnFailure;
			stepStatuses.ActionParameter1 = steps.s_ActionParameter1;
			stepStatuses.ActionParameter2 = steps.s_ActionParameter2;
		}

		private void SetStateInfo(UpgradeStepStatuses stepStatuses)
		{
			SetStateInfo(stepStatuses, false);
		}
		/// <summary>
		/// Rebuilds upgradeStateInfo from a status row; isRecursive is true only for the calls made
		/// while climbing to ancestors, so the clearing below happens once per top-level call.
		/// </summary>
		private void SetStateInfo(UpgradeStepStatuses stepStatuses, bool isRecursive)
		{
			Actions executionAction = Actions.Undefined;
			
			// Every time a first level of the tree is touched, we need to clear the state info.
			if (!isRecursive && upgradeStepStatuses != null)
			{
				ClearStateInfo();
			}

			// Only the shared upgradeStepStatuses collection is climbed; rows built as new objects
			// by the populate methods apply just their own action on top of the current context.
			if (stepStatuses == upgradeStepStatuses && !upgradeStepStatuses.IsColumnNull("ParentUpgradeStepStatusId"))
			{
				// Here we save the current index into upgradeStepStatuses, so we can 
				// restore it later. We don't want to lose our place in the recursive status statement
				// iteration.
				int savedRowIndex = currentIndex;

				// This recursive call keeps climbing up the list so that parent containers give
				// actions their proper context. Afterwards the current row of upgradeStepStatuses is restored.
				if (SetStepStatusRow(stepStatuses.ParentUpgradeStepStatusId))
				{
					SetStateInfo(upgradeStepStatuses, true);

					// Restore the current index into our upgradeStepStatuses collection (the one we are populating)
					TemporarySetRowIndex(savedRowIndex);
				}
			}
			
			// Because stepStatuses is the same object as upgradeStepStatuses when climbing,
			// restoring the index above makes this read the original row again. Ancestors' context
			// is thus applied first and this row's own context last.
			try
			{
				// Unknown action text leaves executionAction Undefined, so the switch changes
				// nothing.
				executionAction = GetPendingAction(stepStatuses.s_ExecutionAction);
			}
			catch {}
			
			switch (executionAction)
			{
				// The context is a hierarchy: a collection style clears the directory and table, a
				// directory clears the table, a table sets only the table, and table sharing
				// leaves all three as they are.
				case Actions.CollectionStyleActions:
					upgradeStateInfo.CollectionStyle = GetCollectionStyle(stepStatuses.s_ActionParameter1);
					upgradeStateInfo.DirectoryName = string.Empty;
					upgradeStateInfo.TableName = string.Empty;
					break;

				case Actions.DirectoryActions:
					upgradeStateInfo.DirectoryName = stepStatuses.s_ActionParameter1;
					upgradeStateInfo.TableName = string.Empty;
					break;

				case Actions.TableActions:
					upgradeStateInfo.TableName = stepStatuses.s_ActionParameter1;
					break;

				case Actions.SetupTableSharing:
					break;
			}
		}

		/// <summary>
		/// With the style Undefined and the names empty, the three context checks in
		/// WithinConstraints never reject.
		/// </summary>
		private void ClearStateInfo()
		{
			upgradeStateInfo.CollectionStyle = ECollectionStyle.Undefined;
			upgradeStateInfo.DirectoryName = string.Empty;
			upgradeStateInfo.TableName = string.Empty;
		}

		/// <summary>
		/// Adds one status row per directory that passes the constraints and recurses into each. A
		/// failed nested population returns false at once, without adding more directories.
		/// </summary>
		private bool PopulateDirectoryActions(UpgradeSteps steps, UpgradeStepStatuses upgradeStepStatusesParent)
		{
			object upgradeStepStatusesParentId = null;
			if (upgradeStepStatusesParent != null)
			{
				upgradeStepStatusesParentId = upgradeStepStatusesParent.Id;
			}

			if (IsVisualConversion)
			{
				// Visual directories come from the server's metadata rows rather than
				// SystemMetadata; the do-while makes sure the first row is examined.
				visualDirectories.Rewind();

				int order = steps.Order;
				do
				{
					//  We need to set the state info for COM. 
					//  We must use visual directories because the server may not be 
					//  converted to our internal style, and the configuration file would
					//  not reflect the constraints that we are converting to.
					SetStateInfo(upgradeStepStatusesParent);
					
					// The context is reset to the parent before each candidate, because the
					// previous iteration's SetStateInfo on its own child row changed it.
					if (WithinConstraints(GetCollectionStyle(visualDirectories.CollectionStyle), visualDirectories.Name, string.Empty, steps))
					{
						UpgradeStepStatuses upgradeStepStatuses = new UpgradeStepStatuses();
						upgradeStepStatuses.ConnectionString = UpgradeConnectionString;
						upgradeStepStatuses.AddNew();							
						PopulateDefaultStepStatuses(upgradeStepStatuses, steps, upgradeStepStatusesParentId);
						// Order grows only for rows actually created, so skipped directories leave
						// no gaps.
						upgradeStepStatuses.Order = order++;
						upgradeStepStatuses.Name = steps.s_Name.Replace("<CollectionStyle>", visualDirectories.CollectionStyle).Replace("<DirectoryName>", visualDirectories.Name);
						upgradeStepStatuses.ActionParameter1 = visualDirectories.Name;
						upgradeStepStatuses.Save();
						
						// The new directory becomes the context before recursing, so nested steps
						// are filtered against it.
						SetStateInfo(upgradeStepStatuses);

						if (!PopulateUpgradeStepStatuses(steps.Id, upgradeStepStatuses, true))
						{
							return false;
						}
					}
				}
				while (visualDirectories.MoveNext());
			}
			else
			{
				int order = steps.Order;
				foreach (DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
				{
					// A directory conversion keeps only the destination directory, matched by
					// case-sensitive name; otherwise only directories marked as conversion targets
					// are used.
					if (isDirectoryConversion)
					{
						if (directoryInfo.Name != DestinationDirectory.Name)
						{
							continue;
						}
					}
					else if (directoryInfo.DatabaseStatus != DatabaseStatus.IsConversionTarget)
					{
						continue;
					}

					SetStateInfo(upgradeStepStatusesParent);
					
					if (WithinConstraints(directoryInfo.CollectionStyle, directoryInfo.Name, string.Empty, steps))
					{
						UpgradeStepStatuses upgradeStepStatuses = new UpgradeStepStatuses();
						upgradeStepStatuses.ConnectionString = UpgradeConnectionString;
						upgradeStepStatuses.AddNew();							
						PopulateDefaultStepStatuses(upgradeStepStatuses, steps, upgradeStepStatusesParentId);
						upgradeStepStatuses.Order = order++;
						upgradeStepStatuses.Name = steps.s_Name.Replace("<CollectionStyle>", directoryInfo.CollectionStyle.ToString()).Replace("<DirectoryName>", directoryInfo.Name);
						upgradeStepStatuses.ActionParameter1 = directoryInfo.Name;
						upgradeStepStatuses.Save();
						
						SetStateInfo(upgradeStepStatuses);

						if (!PopulateUpgradeStepStatuses(steps.Id, upgradeStepStatuses, true))
						{
							return false;
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Expands a table-level step over the possible master tables of a pretend directory for
		/// the current collection style. It returns false only when that directory lookup finds
		/// nothing.
		/// </summary>
		private bool PopulateTableActions(UpgradeSteps steps, UpgradeStepStatuses upgradeStepStatusesParent)
		{
			object upgradeStepStatusesParentId = null;
			if (upgradeStepStatusesParent != null)
			{
				upgradeStepStatusesParentId = upgradeStepStatusesParent.Id;
			}
		
			int order = steps.Order;
			DataDirectoryInfo directoryMetadata = SystemMetadata.Instance[GetPretendDirectory(upgradeStateInfo.CollectionStyle)];
			if (directoryMetadata == null)
			{
				return false;
			}

			foreach (EntityTableNames possibleMasterTable in directoryMetadata.PossibleMasterTablesIgnoringCustomStyles)
			{
				// The overload returns false both for a rejected table and for a failed nested
				// population; either way only the order stays unchanged and the loop goes on.
				if (PopulateTableActions(steps, upgradeStepStatusesParent, upgradeStepStatusesParentId, order, possibleMasterTable))
				{
					order++;
				}
			}

			return true;
		}

		private bool PopulateTableActions(UpgradeSteps steps, UpgradeStepStatuses upgradeStepStatusesParent, object upgradeStepStatusesParentId, int order, EntityTableNames tableName)
		{
			// Each table starts from the parent's context, since a previous table's SetStateInfo
			// moved it.
			SetStateInfo(upgradeStepStatusesParent);
			
			if (!WithinConstraints(upgradeStateInfo.CollectionStyle, upgradeStateInfo.DirectoryName, tableName.ToString(), steps))
			{
				return false;
			}

			UpgradeStepStatuses upgradeStepStatuses = new UpgradeStepStatuses();
			upgradeStepStatuses.ConnectionString = UpgradeConnectionString;
			upgradeStepStatuses.AddNew();

			PopulateDefaultStepStatuses(upgradeStepStatuses, steps, upgradeStepStatusesParentId);
			
			//  Always stop if we cannot do schema modifications.
			if (tableName == EntityTableNames.Description 
				|| (tableName == EntityTableNames.InformationAction && upgradeStateInfo.CollectionStyle == ECollectionStyle.Accessions) 
				|| tableName == EntityTableNames.InformationalCriteria 
				|| tableName == EntityTableNames.InformationalCriteriaGrouping
				|| tableName == EntityTableNames.InformationalCriterion
				|| tableName == EntityTableNames.InformationalCriterionItem
				|| tableName == EntityTableNames.InformationalModule
				|| tableName == EntityTableNames.InformationalModuleGrouping
				|| tableName == EntityTableNames.InformationalModuleItem
				|| tableName == EntityTableNames.InformationalModuleItemGrouping)
			{
				// For these schema tables the template's failure action is replaced by Stop;
				// InformationAction counts only under the Accessions style.
				upgradeStepStatuses.ActionOnFailure = ActionsOnFailure.Stop.ToString();
			}
			
			// Order comes from the caller, which advances it only when this method returns true.
			upgradeStepStatuses.Order = order;
			upgradeStepStatuses.Name = steps.s_Name.Replace("<TableName>", tableName.ToString());
			upgradeStepStatuses.ActionParameter1 = tableName.ToString();
			upgradeStepStatuses.Save();						
			
			SetStateInfo(upgradeStepStatuses);

			if (!PopulateUpgradeStepStatuses(steps.Id, upgradeStepStatuses, true))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// On the first call builds one DataDirectoryInfo per listed style, keyed by the style name
		/// written twice, e.g. Sites gives "SitesSites"; the objects are not kept here. The key is
		/// returned for any style, including Taxa and Undefined, which are not in this list.
		/// </summary>
		private static string GetPretendDirectory(ECollectionStyle eCollectionStyle)
		{
			if (!pretendDirectoriesCreated)
			{
				ECollectionStyle[] definedStyles = new ECollectionStyle[] 
					{ECollectionStyle.Sites,
					 ECollectionStyle.Cost,
					 ECollectionStyle.Multimedia,
					 ECollectionStyle.Documents,
					 ECollectionStyle.Sequences,
					 ECollectionStyle.Loans,
					 ECollectionStyle.Molecules,
					 ECollectionStyle.Plants,
					 ECollectionStyle.Specimens,
					 ECollectionStyle.Accessions,
					 ECollectionStyle.Chemical};

				foreach (ECollectionStyle collectionStyle in definedStyles)
				{
					new DataDirectoryInfo("", "Pretend " + collectionStyle.ToString(), "", "", collectionStyle.ToString() + collectionStyle.ToString(), collectionStyle, "Undefined");
				}
				pretendDirectoriesCreated = true;
			}
			return eCollectionStyle.ToString() + eCollectionStyle.ToString();
		}


		/// <summary>
		/// Expands a collection-style step over twelve styles, including Taxa. Each style is tested
		/// with the context cleared rather than under the parent's context, and the context is
		/// cleared again before returning.
		/// </summary>
		private bool PopulateCollectionStyleActions(UpgradeSteps steps, UpgradeStepStatuses upgradeStepStatusesParent)
		{
			object upgradeStepStatusesParentId = null;
			if (upgradeStepStatusesParent != null)
			{
				upgradeStepStatusesParentId = upgradeStepStatusesParent.Id;
			}

			ECollectionStyle[] collectionStyles = new ECollectionStyle[] 
				{ECollectionStyle.Sites,
				 ECollectionStyle.Chemical,
				 ECollectionStyle.Cost,
				 ECollectionStyle.Multimedia,
				 ECollectionStyle.Documents,
				 ECollectionStyle.Sequences,
				 ECollectionStyle.Loans,
				 ECollectionStyle.Molecules,
				 ECollectionStyle.Plants,
				 ECollectionStyle.Specimens,
				 ECollectionStyle.Accessions,
				 ECollectionStyle.Taxa};

			int order= steps.Order;

			foreach (ECollectionStyle collectionStyle in collectionStyles)
			{
				// With the context cleared, WithinConstraints skips its context checks and goes to
				// its Undefined-style branch.
				ClearStateInfo();

				// Here we should pass the pretend directory as a collection style because
				// we don't know what the real directory will be, but we are capturing the
				// one and only style.
				if (WithinConstraints(collectionStyle, string.Empty, string.Empty, steps))
				{
					UpgradeStepStatuses upgradeStepStatuses = new UpgradeStepStatuses();
					upgradeStepStatuses.ConnectionString = UpgradeConnectionString;
					upgradeStepStatuses.AddNew();
					PopulateDefaultStepStatuses(upgradeStepStatuses, steps, upgradeStepStatusesParentId);
					upgradeStepStatuses.Order = order++;
					upgradeStepStatuses.Name = steps.s_Name.Replace("<CollectionStyle>", collectionStyle.ToString());
					upgradeStepStatuses.ActionParameter1 = collectionStyle.ToString();
					upgradeStepStatuses.Save();						
					
					SetStateInfo(upgradeStepStatuses);
					
					if (!PopulateUpgradeStepStatuses(steps.Id, upgradeStepStatuses, true))
					{
						return false;
					}
				}
			}
			ClearStateInfo();

			return true;
		}

		/// <summary>
		/// Parsing ignores case; text that is not a member name, or null, gives Undefined instead
		/// of an exception.
		/// </summary>
		private ECollectionStyle GetCollectionStyle(string collectionStyleString)
		{
			ECollectionStyle collectionStyle = ECollectionStyle.Undefined;
			try
			{
				collectionStyle = (ECollectionStyle) Enum.Parse(typeof(ECollectionStyle), collectionStyleString, true);
			}
			catch {}
			return collectionStyle;
		}

		/// <summary>
		/// Returns the input unchanged.
		/// </summary>
		private string GetCustomStyle(string customStyleString)
		{
			string customStyle = customStyleString;
			return customStyle;
		}

		/// <summary>
		/// First rejects a candidate whose style, directory or table differs from a non-empty
		/// context value (names compared without case). The step's ActionParameter1 then decides,
		/// as a version window, a style list, a directory or table name, or a Table list, depending
		/// on how deep the context is.
		/// </summary>
		private bool WithinConstraints(ECollectionStyle collectionStyle, string directoryName, string tableName, UpgradeSteps steps)
		{
			// If this upgradeStepStatus is constrained to execute in the context of a parent Collection style, don't include it if the collection style does not match the constraint
			// Here we don't want to add any steps that are constrained to be for a different collection style.
			if (upgradeStateInfo.CollectionStyle != ECollectionStyle.Undefined && collectionStyle != ECollectionStyle.Undefined && collectionStyle != upgradeStateInfo.CollectionStyle)
			{
				return false;
			}

			// If this upgradeStepStatus is constrained to execute in the context of a parent directory, don't include it if the directory name does not match the constraint
			if (!RedString.Empty(upgradeStateInfo.DirectoryName) && !RedString.Empty(directoryName) && directoryName.ToLower() != upgradeStateInfo.DirectoryName.ToLower())
			{
				return false;
			}

			// If this upgradeStepStatus is constrained to execute in the context of a parent TableName, don't include it if the TableName does not match the constraint
			if (!RedString.Empty(upgradeStateInfo.TableName) && !RedString.Empty(tableName) && tableName.ToLower() != upgradeStateInfo.TableName.ToLower())
			{
				return false;
			}

			// At this point we know the upgradeStepStatus within the context defined by the hierarchy in place, so
			// only the value inside the ActionParameter1 column relates to any constraints to be applied. 
			// If no constraint exists, we'll assume we're doing something productive here, and include it.
			if (RedString.Empty(steps.s_ActionParameter1))
			{
				return true;
			}
							
			// Example: current 3.1 and update 3.3 in update mode accept constraint versions 3.2
			// and 3.3 but not 3.1; current 3.3 and update 3.1 in uninstall mode accept 3.2 and
			// 3.1. Equal current and update versions accept none.
			if (ConstraintExists(steps.s_ActionParameter1) && KeyWordExists(steps.s_ActionParameter1, ConstraintVersionText) && KeyWordExists(steps.s_ActionParameter1, UpgradeModeText))
			{
				// Only process the step when the constraint version lies between the current
				// version and the update version in the direction of the given upgrade mode.
				Version constraintVersion = new Version(RedXmlTool.GetPropertyValue(ConstraintVersionText, steps.s_ActionParameter1));
				string upgradeMode = RedXmlTool.GetPropertyValue(UpgradeModeText, steps.s_ActionParameter1);

				return (
					(updateVersion > currentVersion && upgradeMode.ToUpper() == UpgradeModeUpdateText.ToUpper() && (constraintVersion > currentVersion && constraintVersion <= updateVersion)) 
					|| (updateVersion < currentVersion && upgradeMode.ToUpper() == UpgradeModeUninstallText.ToUpper() && (constraintVersion < currentVersion && constraintVersion >= updateVersion)));
			}
			
			// A style may be named either by its two-letter code or by its full enum name.
			CollectionStyleItem csi = new CollectionStyleItem(collectionStyle);
			// With no style in the context, constraint text must carry a CollectionStyle list
			// naming this style; plain text must equal the style name or code, ignoring case.
			if (upgradeStateInfo.CollectionStyle == ECollectionStyle.Undefined)
			{
				if (ConstraintExists(steps.s_ActionParameter1))
				{
					return (KeyWordExists(steps.s_ActionParameter1 , "CollectionStyle")
						&& (ConstraintItemInList(steps.s_ActionParameter1, "CollectionStyle", csi.TwoLetterCode)
						|| ConstraintItemInList(steps.s_ActionParameter1, "CollectionStyle", collectionStyle.ToString())));
				}
				else
					return (collectionStyle.ToString().ToLower() == steps.s_ActionParameter1.ToLower() || csi.TwoLetterCode.ToLower() == steps.s_ActionParameter1.ToLower());
				
			}
			else 
			{
				// Inside a style, a CollectionStyle list takes precedence; otherwise the test
				// depends on how deep the context already is.
				if (ConstraintExists(steps.s_ActionParameter1) && KeyWordExists(steps.s_ActionParameter1, "CollectionStyle"))
				{
					return (ConstraintItemInList(steps.s_ActionParameter1, "CollectionStyle", csi.TwoLetterCode) || ConstraintItemInList(steps.s_ActionParameter1, "CollectionStyle", collectionStyle.ToString()));
				}
				else
				{
					if (RedString.Empty(upgradeStateInfo.DirectoryName))
					{
						// With no directory in the context, plain text is taken as a directory
						// name, so "Herbarium" admits only that directory, ignoring case.
						return directoryName.ToLower() == steps.s_ActionParameter1.ToLower();
					}
					else if (RedString.Empty(upgradeStateInfo.TableName))
					{
						if (ConstraintExists(steps.s_ActionParameter1))
						{
							return (KeyWordExists(steps.s_ActionParameter1 , "Table")
								&& ConstraintItemInList(steps.s_ActionParameter1, "Table", tableName));
						}
						else
						{
							return tableName.ToLower() == steps.s_ActionParameter1.ToLower();
						}
					}
					else
					{
						// Once a table is in the context, the step passes unless its constraint
						// text has a Table list that leaves this table out.
						return (!ConstraintExists(steps.s_ActionParameter1) 
							|| !KeyWordExists(steps.s_ActionParameter1 , "Table")
							|| ConstraintItemInList(steps.s_ActionParameter1, "Table", tableName));
					}
				}
			}
		}

		/// <summary>
		/// Returns whether some text in a configuration value refers to constraint metadata
		/// </summary>
		/// <param name="constraintString"></param>
		/// <returns></returns>
		private bool ConstraintExists(string constraintString)
		{
			// Matches the word anywhere and in any case, so any value containing it is treated as
			// constraint text.
			return !(constraintString.ToLower().IndexOf("constraints") == -1);
		}
		#endregion Methods //--------------------------------------------------
	}
}
