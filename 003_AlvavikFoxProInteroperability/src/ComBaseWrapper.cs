/*
 * Wraps a late-bound FoxPro COM object so callers reach its methods and properties by name through
 * reflection. Subclasses assign comObject and override ComObjectType, and Invoke, Get and Set all
 * bind against that type with case-insensitive public instance lookup. When the DebugRedFoxCalls
 * setting is on, Invoke first writes a FoxPro script that rebuilds the object from its current
 * property values and repeats the call, then runs the BeforeInvokeMember hook.
 */
using System.Configuration;
using System.Reflection;
using System.Security.Principal;
using Alvavik.BusinessHybrid.Security;
using System.Text;
using System;

namespace Alvavik.FoxProInteroperability
{
    public class ComBaseWrapper
    {
        protected Object comObject;

        /// <summary>
        /// Subclasses return the COM class type here; every reflection call binds against it, so it
        /// must be non-null before Invoke, Get or Set.
        /// </summary>
        public virtual Type ComObjectType
        {
            get 
            { 
                return null;
            }
        }

        public ComBaseWrapper()
        {
        }

        /// <summary>
        /// The script is generated before the call so it records the properties as they stood
        /// beforehand; exceptions from InvokeMember reach the caller unwrapped, unlike in Get and
        /// Set.
        /// </summary>
        public object Invoke(string methodName, object[] parameters)
        {
            GenerateFoxProCode(methodName, parameters);
            BeforeInvokeMember();
            object result = ComObjectType.InvokeMember(methodName,
                BindingFlags.InvokeMethod | BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public,
                null, comObject, parameters);
            return result;
        }

        protected virtual void BeforeInvokeMember()
        {
        }

        public object Get(string propertyName)
        {
            try
            {
                return ComObjectType.InvokeMember(propertyName,
                                    BindingFlags.GetProperty | BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public,
                                    null, 
                                    comObject, 
                                    null);
            }
            catch (Exception ex)
            {
                throw new FoxProInteropException("Unable to get '" + propertyName + "' for " + ComObjectType.FullName, ex);
            }
        }

        public void Set(string propertyName, object value)
        {
            try
            {
                ComObjectType.InvokeMember(propertyName,
                    BindingFlags.SetProperty | BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public,
                    null,
                    comObject,
                    new object[] { value });
            }
            catch (Exception ex)
            {
                throw new FoxProInteropException("Unable to set '" + propertyName + "' for " + ComObjectType.FullName, ex);
            }
        }

        /// <summary>
        /// Call this only after comObject is assigned, since it sets CUSERNAME on that object; the
        /// current identity must be a GenericIdentity or the cast throws.
        /// </summary>
        protected virtual void InitializeComObject()
        {
            RedFoxManager.Instance.UserName = ((GenericIdentity)RedSecurity.CurrentIdentity).Name;
            Set("CUSERNAME", RedFoxManager.Instance.UserName);
        }

        protected void GenerateFoxProCode(string methodName, object[] parameters)
        {
            // Any value other than exactly Yes, including a missing key, skips script generation.
            if (ConfigurationManager.AppSettings[RedFoxManager.Constants.DebugRedFoxCalls] != "Yes")
                return;
            StringBuilder procedureText = new StringBuilder();

            // Takes the lowercased prefix before the first dot: redcomexe.comcallreports gives
            // redcomexe. A name without a dot makes Substring throw.
            string classLibrary = ComObjectType.FullName.ToLower().Substring(0, ComObjectType.FullName.IndexOf("."));

            // Drops com after the dot and any class text, so redcomexe.comcallreports becomes
            // redcomexe.callreports.
            string classToCreate = ComObjectType.FullName.ToLower().Replace(".com", ".").Replace("class", "");

            procedureText.Append("SET CLASSLIB TO " + classLibrary + " ADDITIVE" + Environment.NewLine);
            procedureText.Append(Environment.NewLine);
            procedureText.Append("local oObject" + Environment.NewLine);
            procedureText.Append("oObject = createobject('" + classToCreate + "')" + Environment.NewLine);

            GeneratePropertyAssignmentCode(procedureText);
            GenerateMethodCallCode(procedureText, methodName, parameters);
            RedFoxManager.AddGeneratedDebugCode(procedureText, classToCreate, methodName);
        }

        protected void GeneratePropertyAssignmentCode(StringBuilder procedureText)
        {
            // uninteresting . . .
            string nonAssignableProps = " classlibrary picture name baseclass class parentclass comment tag parent height width helpcontextid whatsthishelpid controls controlcount objects nthreadid ";
            // The list is padded with spaces so only whole names match: Tag is excluded, but a
            // property named TagText would not be. Each remaining property is read through Get, so
            // one unreadable property stops generation with FoxProInteropException.
            foreach (MemberInfo mi in ComObjectType.GetMembers())
            {
                if (mi.MemberType == MemberTypes.Property &&
                    nonAssignableProps.IndexOf(" " + mi.Name.ToLower() + " ") == -1)
                {
                    string valueText = GetPropertyValueText(Get(mi.Name));
                    if (valueText != null)
                        procedureText.Append("oObject." + mi.Name + " = " + valueText + Environment.NewLine);
                }
            }
        }

        protected string GetPropertyValueText(object propertyValue)
        {
            // Strings are wrapped in single quotes as they are, ints use ToString, bools become
            // .T. or .F., and every other value, null included, yields the text null; 5 gives 5,
            // true gives .T.
            if (propertyValue is string)
                return "'" + ((string)propertyValue) + "'";
            if (propertyValue is int)
                return propertyValue.ToString();
            if (propertyValue is bool)
                return ((bool)propertyValue) ? ".T." : ".F.";
            return "null";
        }

        protected void GenerateMethodCallCode(StringBuilder procedureText, string methodName, object[] parameters)
        {
            // Arguments are joined by commas in order, so Run with 'a', 3 and true gives
            // oObject.Run('a',3,.T.); null parameters give oObject.Run().
            procedureText.Append("oObject." + methodName + "(");
            if (parameters != null)
            {
                bool firstParameter = true;
                foreach (object parameter in parameters)
                {
                    if (!firstParameter)
                        procedureText.Append(",");
                    firstParameter = false;
                    procedureText.Append(GetPropertyValueText(parameter));
                }
            }
            procedureText.Append(")" + Environment.NewLine);
        }
    }
}
