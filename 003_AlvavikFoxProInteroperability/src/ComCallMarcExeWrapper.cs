/*
 * Wraps the marcfunctions COM server out of process and maps each public method to one
 * parameterless FoxPro method by name.
 */
using marcfunctions;
using System;

namespace Alvavik.FoxProInteroperability
{
    public class ComCallMarcExeWrapper : ComBaseExeWrapper
    {
        /// <summary>
        /// Specialized derived FoxPro object returned from COM call
        /// </summary>
        public marcfunctions.marcfunctions ComObject
        {
            get { return (marcfunctions.marcfunctions)comObject; }
        }

        public override System.Type ComObjectType
        {
            get
            {
                return typeof(marcfunctions.marcfunctions);
            }
        }

        /// <summary>
        /// Only creates the object; unlike the reports wrapper, it does not call
        /// InitializeComObject, so no user name is set.
        /// </summary>
        public ComCallMarcExeWrapper()
        {
            comObject = new marcfunctionsClass();
        }

        /// <summary>
        /// Each Call method passes an empty argument array, so a generated debug script ends in an
        /// empty call such as oObject.redtomarc().
        /// </summary>
        public object CallRedToMARC()
        {
            return Invoke("redtomarc", new object[0]);
        }

        public object CallFinishRedToMARC()
        {
            return Invoke("finishredtomarc", new object[0]);
        }

        public object CallExportToMARC()
        {
            return Invoke("marcexport", new object[0]);
        }

        public object CallImportMARC()
        {
            return Invoke("marcimport", new object[0]);
        }

        public object CallFinishExport()
        {
            return Invoke("finishexport", new object[0]);
        }
    }
}
