using System;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.BusinessHybrid
{
	public class CustomCollectionSubStyles : _CustomCollectionSubStyles
    {
        
        public enum CreationModes { Undefined, DefaultModel, CustomModel, SqlScripts, StoredProcedure,
        // Values its callers (020, 018, 021, 004 ...) name.
        CreatedFromBuilderUsingWitsModel,
        NonProficio,
        NotCreatedByUser,
        UseModuleFile}
        public const string UndefinedText = "Undefined";

        public CreationModes CreationModeEnum
        {
            get
            {
                try
                {
                    return (CreationModes)Enum.Parse(typeof(CreationModes), s_CreationMode, true);
                }
                catch (Exception)
                {
                    
                }
                return CreationModes.Undefined;
            }
        }

        public void LoadByCollectionStyle(ECollectionStyle collectionStyle)
        {
            EntityTools.UpdateWhereClauseForCustomization(this, null);
            Where.CollectionStyles.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            Where.CollectionStyles.Value = "%" + CollectionStyleItem.GetTwoLetterCode(collectionStyle) + "%";
            Query.AddOrderBy("Caption", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            Query.Load();
        }

        public void LoadByCollectionStyleAndSubStyle(ECollectionStyle collectionStyle, string customCollectionSubStyle)
        {
            EntityTools.UpdateWhereClauseForCustomization(this, null);
            Where.CollectionStyles.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            Where.CollectionStyles.Value = "%" + CollectionStyleItem.GetTwoLetterCode(collectionStyle) + "%";

            Where.Name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            Where.Name.Value = customCollectionSubStyle;

            Query.AddOrderBy("Caption", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            Query.Load();
        }

        public void LoadByCollectionStylesAndSubStyle(string collectionStyles, string customCollectionSubStyle)
        {
            Alvavik.BusinessHybrid.Entities.EntityTools.UpdateWhereClauseForCustomization(this, null);
            Where.CollectionStyles.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Where.CollectionStyles.Value = collectionStyles;

            Where.Name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            Where.Name.Value = customCollectionSubStyle;

            Query.AddOrderBy("Caption", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            Query.Load();
        }
        public const string QUABEVIK_ArCenterFRLAText = "QUABEVIK_ArCenterFRLA";
        public const string QUABEVIK_CrCenterPRIVALIOText = "QUABEVIK_CrCenterPRIVALIO";
        public const string QUABEVIK_CrCenterOBDERIOText = "QUABEVIK_CrCenterOBDERIO";
        public const string QUABEVIK_CrCenterGARNETIAText = "QUABEVIK_CrCenterGARNETIA";
        public const string QUABEVIK_CrCenterWELVIREXText = "QUABEVIK_CrCenterWELVIREX";
        public const string QUABEVIK_NhCenterWELVIREXText = "QUABEVIK_NhCenterWELVIREX";
        public const string Cymerio_HistoryText = "Cymerio_History";
        public const string NARAText = "NARA";
        public const string MELNEDORText = "MELNEDOR";
        public const string POPLAR_FORESTText = "POPLAR_FOREST";
        // The same sub-style names as the restore (020) compares and assigns them.
        public const string Undefined = UndefinedText;
        public const string QUABEVIK_ArCenterFRLA = QUABEVIK_ArCenterFRLAText;
        public const string QUABEVIK_CrCenterPRIVALIO = QUABEVIK_CrCenterPRIVALIOText;
        public const string QUABEVIK_CrCenterOBDERIO = QUABEVIK_CrCenterOBDERIOText;
        public const string QUABEVIK_CrCenterGARNETIA = QUABEVIK_CrCenterGARNETIAText;
        public const string QUABEVIK_CrCenterWELVIREX = QUABEVIK_CrCenterWELVIREXText;
        public const string QUABEVIK_NhCenterWELVIREX = QUABEVIK_NhCenterWELVIREXText;

	}
}
