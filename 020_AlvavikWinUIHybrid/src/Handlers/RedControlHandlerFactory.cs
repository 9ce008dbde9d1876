/*
 * Picks and builds the RedControlHandler subclass that will manage one control, based on that
 * control's IControlInformation. CreateHandlerFromControlType switches on info.ControlType against
 * RedControlTypes values. CreateHandlerFromMetadata switches on the field type from
 * info.FieldMetadata, which info.OverRideType can replace. In both methods a value with no
 * matching case falls back to RedTextEditHandler rather than throwing. The private constructor
 * means the class is only used through these static methods, which share no state and return a new
 * handler on every call.
 */
namespace Alvavik.WinUIHybrid.Handlers
{
	using System;
	using Alvavik.WinUIHybrid.Handlers;
	using Alvavik.CommonHybrid;

	/// <summary>
	/// A factory class used to create handlers based on the control type string stored in the metadata 
	/// table for the control.
	/// </summary>
	public  class RedControlHandlerFactory
	{
		/// <summary>
		/// hide the default constructor
		/// </summary>
		private RedControlHandlerFactory()
		{
		}

		/// <summary>
		/// Crates a handler for the specified control using the stored control type
		/// </summary>
		/// <param name="info">Contains the control to handle and its metadata</param>
		/// <returns>The handler created</returns>
		public static RedControlHandler CreateHandlerFromControlType(IControlInformation info)
		{
			// Every branch constructs a fresh handler and passes the same info object, so the
			// handler gets both the control and its metadata from a single argument.
			switch (info.ControlType)
			{
				case RedControlTypes.NumericCalculator:
					return new RedCalcEditHandler(info);
					
				case RedControlTypes.StandardDate:
					return new RedDateHandler(info);

				case RedControlTypes.FlexDate:
					return new RedFlexibleDateHandler(info);

				case RedControlTypes.TextBox:
					return new RedTextEditHandler(info);

				case RedControlTypes.LookUpSimple:
					return new RedAuthorityTableHandler(info);

				case RedControlTypes.MemoEdit:
					return new RedMemoEditHandler(info);

				case RedControlTypes.ComboBox:
					return new RedComboBoxEditHandler(info);

				case RedControlTypes.LookUpStacked:
					return new RedStackedLookupEditHandler(info);

				case RedControlTypes.FormattedMemo:
					return new RedFormattedMemoHandler(info);

				case RedControlTypes.RepeatingFormatted:
					return new RedRepeatingFormattedMemoHandler(info);

				// LookupPatron and LookupPatronName lead to the same handler type, so both control
				// types behave alike at this level.
				case RedControlTypes.LookupPatron:
					return new RedAuthorityFileHandler(info);

				case RedControlTypes.LookupPatronName:
					return new RedAuthorityFileHandler(info);
			

				case RedControlTypes.LookupLexicon:
					return new RedProgressiveStackedFileLookup(info);

				// LookupLexiconNoOrder uses the same handler class that CreateHandlerFromMetadata
				// returns for StackedLexigramNoOrder.
				case RedControlTypes.LookupLexiconNoOrder:

					return new RedProgressiveStackedLexionNoOrder(info);
				case RedControlTypes.LookupSubLexicon:
					return new RedSubLexicon(info);

				case RedControlTypes.RedProgressiveFileLookup:
					return new RedProgressiveFileLookup(info);

				case RedControlTypes.EnumFlagsPicker:
					return new RedEnumFlagsPickerHandler(info);

				case RedControlTypes.CheckEdit:
					return new RedCheckEditHandler(info);

				case RedControlTypes.CalcNoButton:

					return new RedCalcNoButtonHandler(info);

				case RedControlTypes.ArchivesRecordLookup:

					return new RedArchivesSelectorPopupFormHandler(info);


				case RedControlTypes.ArcheologyRecordLookup:

					return new RedArcheologySelectorPopupFormHandler(info);

				// Any control type not listed above, including new enum values, silently gets a
				// plain text edit handler.
				default:
					return new RedTextEditHandler(info);
					
			}
		}

		/// <summary>
		/// Crates a handler for the specified control using the stored metadata type
		/// </summary>
		/// <param name="info">Contains the control to handle and its metadata</param>
		/// <returns>The handler created</returns>
		public static RedControlHandler CreateHandlerFromMetadata(IControlInformation info)
		{
			// The newly constructed value is overwritten on the next line, so the metadata's
			// RedFieldType is the effective starting value.
			ERedFieldType type = new ERedFieldType();
			type = info.FieldMetadata.RedFieldType;

			// The override takes precedence whenever it is anything other than InvalidRedField.
			// For example, metadata of Memo with an override of CheckBox yields
			// RedCheckEditHandler.
			if (info.OverRideType != ERedFieldType.InvalidRedField)
			{
				type = info.OverRideType;
			}
			// Only the patron_lookup branch uses temp, so that it can set a property on the
			// handler before returning it.
			RedControlHandler temp;
			switch (type)
			{

				case ERedFieldType.CalcNumeric:
					return new RedCalcEditHandler(info);

					
				// RedField and RedMetadataReference share the plain text edit handler, which is
				// also what the default case returns.
				case ERedFieldType.RedField:
				case ERedFieldType.RedMetadataReference:
					return new RedTextEditHandler(info);

				// The mapping follows the enum value rather than name similarity: FlexDateField
				// gets RedDateHandler, while DatePicker below gets RedFlexibleDateHandler.
				case ERedFieldType.FlexDateField:
					return new RedDateHandler(info);

				case ERedFieldType.SimpleLookup:
				case ERedFieldType.LookupNoPopup:
					return new RedAuthorityTableHandler(info);

				case ERedFieldType.LookupNoPopupDescriptionOnly:
					return new RedAuthorityTableDisplayTblDescOnlyHandler(info);

	
				case ERedFieldType.ComboStacked:
					return new RedStackedLookupEditHandler(info);

				// StackedTable and PickListStacked both use the stacked authority table handler,
				// whereas ComboStacked above uses the stacked lookup edit handler.
				case ERedFieldType.StackedTable:
				case ERedFieldType.PickListStacked:
					return new RedAuthorityTableHandlerStacked(info);

					
				case ERedFieldType.RepeatingMemo:
					return new RedRepeatingFormattedMemoHandler(info);

				case ERedFieldType.Memo:
					return new RedMemoEditHandler(info);

				case ERedFieldType.MemoFormatted:
					return new RedFormattedMemoHandler(info);

				case ERedFieldType.DatePicker:
					return new RedFlexibleDateHandler(info);

				case ERedFieldType.StackedLexigram:
					return new RedProgressiveStackedLexiconLookup(info);

				case ERedFieldType.StackedLexigramNoOrder:

					return new RedProgressiveStackedLexionNoOrder(info);


				case ERedFieldType.LexigramNoOrder:

					return new RedProgressiveLexiconLookup(info);

				case ERedFieldType.LexigramNoOrderHCO:

					return new RedLexiconHCOLookup(info);

				case ERedFieldType.Lexigram:
					return new RedSubLexicon(info);

				case ERedFieldType.ConstantValue:
					return new RedAuthorityFileHandlerStackedLocked(info);

				// This whole group of pick list and description area types shares one decision,
				// made from the field's metadata instead of from the type.
				case ERedFieldType.PickListLookup:
				case ERedFieldType.ContentsArea:
				case ERedFieldType.RecordDescriptionArea:
				case ERedFieldType.KeyFieldArea:
				case ERedFieldType.KeyFieldAreaNoDashes:
				case ERedFieldType.KeyFieldAreaReverseLookup:
				case ERedFieldType.KeyFieldAreaNoLabel:
				case ERedFieldType.KeyFieldAreaNoLabelNoDashes:
				case ERedFieldType.KeyFieldAreaNoLabelReverseLookup:
				case ERedFieldType.RecordsDescriptionAreaNoLabel:
				case ERedFieldType.TableDescriptionArea:
				case ERedFieldType.ContentsTypeDescriptionArea:
				case ERedFieldType.TitleDescriptionArea:
				case ERedFieldType.PlaceDescriptionArea:
				case ERedFieldType.ScopeAndContentDescriptionArea:
				case ERedFieldType.ShortTableDescriptionArea:
				case ERedFieldType.ContentsAreaXFiles:
				case ERedFieldType.TableDescriptionAreaXFiles:
				case ERedFieldType.AccessionAreaXFiles:
				case ERedFieldType.LocationControlAreaWithColumnValidation:

					// The FieldType "M" test runs first, so an "M" field named patron_lookup still
					// gets the stacked handler and not the patron setting below.
					if (info.FieldMetadata.FieldType == "M")
					{
						return new RedAuthorityFileHandlerStacked(info);
					}
					else if (info.FieldMetadata.FieldName.ToLower() == "patron_lookup")
					{
						// The cast is needed because temp is declared as the base type. The flag
						// is set after construction and before the caller receives the handler.
						temp = new RedAuthorityFileHandler(info);
						((RedAuthorityFileHandler)temp).AlwaysStandardTextEditStyle = true;
						return temp;
					}
					else
					{
						return new RedAuthorityFileHandler(info);
					}


				case ERedFieldType.PickListOptional:
					return new RedAuthorityFileHandlerOptional(info);

				case ERedFieldType.LookupCombo:
					return new RedComboBoxEntityTableHandler(info);

				case ERedFieldType.ComboSelectFieldType:
					return new RedComboBoxRedFieldTypeHandler(info);

				case ERedFieldType.ComboSelectMaskType:
					return new RedComboBoxMaskTypeHandler(info);

				case ERedFieldType.YesNo:
					return new RedComboBoxYesNoHandler(info);

				case ERedFieldType.YesNoBlank:
					return new RedComboBoxYesNoBlankHandler(info);

				// TrueFalse fields get a combo box with true and false as items and its text
				// editor hidden, so the user can only pick one of the two.
				case ERedFieldType.TrueFalse:
					return new RedComboBoxTrueFalseHandler(info);

				case ERedFieldType.RedProgressiveFileLookup:
					return new RedProgressiveFileLookup(info);

				case ERedFieldType.StackedRedProgressiveFileLookup:
					return new RedProgressiveStackedFileLookup(info);

				// UseAuthorFileLookup and SelectFileAlternateTable both resolve to
				// RedStackedFileLookup.
				case ERedFieldType.UseAuthorFileLookup:
				case ERedFieldType.SelectFileAlternateTable:
					return new RedStackedFileLookup(info);
					
				case ERedFieldType.SelectMultipleControlTypes:
					return new RedEnumFlagsPickerHandler(info);

				case ERedFieldType.CheckBox:
					return new RedCheckEditHandler(info);

				case ERedFieldType.CalcNoLookup:
					return new RedCalcNoButtonHandler(info);

				case ERedFieldType.ArchivesRecordLookup:

					return new RedArchivesSelectorPopupFormHandler(info);

				case ERedFieldType.ArcheologyRecordLookup:

					return new RedArcheologySelectorPopupFormHandler(info);


				
				// Unlisted field types, and InvalidRedField when it is not overridden, fall back
				// to the plain text edit handler.
				default:
					return new RedTextEditHandler(info);

			}

		}



	}
}
