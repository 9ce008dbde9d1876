/*
 * Wraps the inherited _ObjectProperties data object with lookups by artifact field name or object
 * field name. It also has two static checks that classify a condition string by its first letter.
 */
using System;
using WhereParameter = MyGeneration.dOOdads.WhereParameter;
using Alvavik.CommonHybrid;

namespace Alvavik.BusinessHybrid
{
    /// ----------------------------------------------------------------------------------------------
    /// <summary>
    /// Maintenance information for a readable object field.
    /// </summary>
    /// =============================================================================================
    public class ObjectPropertiesData : _ObjectProperties
    {
        public static bool ConditionIsConstantFalse(string condition)
        {
            // True only when the first character is "F" or "f", as in "False" or "F". Null or
            // empty input gives false.
            return (condition != null && condition.Length > 0 && condition.Substring(0, 1).ToUpper() == "F");
        }

        /// ------------------------------------------------------------------------------------------
        /// <param name="condition"></param>
        /// <returns></returns>
        /// ==========================================================================================
        public static bool ConditionIsConstantTrue(string condition)
        {
            // True only when the first character is "T" or "t". Null or empty input gives false.
            return (condition != null && condition.Length > 0 && condition.Substring(0, 1).ToUpper() == "T");
        }

        public string FieldTable
        {
            get
            {
                // Returns the text before the first dot, so "objects.title" gives "objects". A
                // name with no dot gives "".
                int index = Artifact_fieldname.IndexOf(".");
                if (index == -1)
                    return "";
                else
                    return Artifact_fieldname.Substring(0, index);

            }
        }


        public ObjectPropertiesData()
        {
        }

        /// <summary>
        /// Runs an Equal match on Artifact_fieldname and returns whether Query.Load succeeded.
        /// </summary>
        public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            Where.Artifact_fieldname.Value = readablePrimaryKey;
            Where.Artifact_fieldname.Operator = WhereParameter.Operand.Equal;
            return Query.Load();
        }

        public void GetObjectPropertiesByArtifactFieldName(string fieldName)
        {
            // Resetting first clears any earlier conditions, so repeated calls on one instance do
            // not add to each other.
            Where.WhereClauseReset();
            Where.Artifact_fieldname.Value = fieldName;
            Where.Artifact_fieldname.Operator = WhereParameter.Operand.Equal;
            Query.Load();
        }

        public void GetObjectPropertiesByObjectFieldName(string fieldName)
        {
            Where.WhereClauseReset();
            Where.Object_fieldname.Value = fieldName;
            Where.Object_fieldname.Operator = WhereParameter.Operand.Equal;
            Query.Load();
        }



    }



}
