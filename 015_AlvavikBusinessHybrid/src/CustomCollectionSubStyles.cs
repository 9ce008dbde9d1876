using System;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.BusinessHybrid
{
	public class CustomCollectionSubStyles : _CustomCollectionSubStyles
    {
        
        public enum CreationModes { Undefined, DefaultModel, CustomModel, SqlScripts, StoredProcedure}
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

	}
}
