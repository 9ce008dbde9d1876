/*
 * Runs named validation routines for form controls. RunValid maps a method name to a routine and
 * treats unknown names as passing. Its one routine, jobfill, reads the text of the sender's main
 * control and looks it up as a readable key in the GENB table. It then copies the matching row's
 * description and nine field values into the form's holder controls, in collection order.
 */
using Alvavik.BusinessHybrid;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
    class CustomValidMethods
    {
        /// <summary>
        /// Names are matched exactly and case-sensitively, and any name without a case returns
        /// true, so an unregistered method never blocks input.
        /// </summary>
        public static bool RunValid(string methodName, object sender, Control.ControlCollection fmControls)
        {
            switch (methodName)
            {
                case "jobfill":
                    return jobfill(sender, fmControls);
            }
            return true;
        }
        /// <summary>
        /// Returns true when there is nothing to fill, meaning no text or no matching row, and
        /// returns false only when the lookup or the filling throws.
        /// </summary>
        protected static bool jobfill(object sender, Control.ControlCollection fmControls)
        {
            string prim = null;
            try
            {
                prim = ((RedControlHolder)sender).MainControl.Text;
            }
            catch { }

            // A sender that is not a RedControlHolder makes the cast throw, which leaves prim
            // null, so that sender is treated as valid, as is a control whose text is null.
            if (prim == null) { return true; }

            GenbData Genb = new GenbData();

            try
            {
                DataDirectoryInfo di = ((RedControlHolder)sender).DataDirectoryInfo;
                // Uses the connection string of the GENB redirect when it is set, and otherwise
                // the directory's default connection string.
                string conn = di.Redirects[EntityTableNames.GENB.ToString()].ConnectionString != null ? di.Redirects[EntityTableNames.GENB.ToString()].ConnectionString : di.ConnectionString;
                Genb.ConnectionString = conn;
                Genb.LoadByReadablePrimaryKey(prim);
                if (Genb.RowCount < 1) { return true; }

                string fieldname = ((RedControlHolder)sender).FieldName;
                // Starting at -1 leaves the first RedControlHolder unchanged. The second holder
                // gets s_Gen_desc, the third gets s_Gen_fld1, and so on until the eleventh gets
                // s_Gen_fld9; holders after that match no case.
                int i = -1;
                for (int x = 0; x < fmControls.Count; x++)
                {
                    if (fmControls[x] is RedControlHolder)
                    {
                        RedControlHolder rh = fmControls[x] as RedControlHolder;
                        
                        switch (i)
                        {
                            case 0:
                                rh.MainControl.EditValue = Genb.s_Gen_desc;
                                break;
                            case 1:
                                rh.MainControl.EditValue = Genb.s_Gen_fld1;
                                break;
                            case 2:
                                rh.MainControl.EditValue = Genb.s_Gen_fld2;
                                break;
                            case 3:
                                rh.MainControl.EditValue = Genb.s_Gen_fld3;
                                break;
                            case 4:
                                rh.MainControl.EditValue = Genb.s_Gen_fld4;
                                break;
                            case 5:
                                rh.MainControl.EditValue = Genb.s_Gen_fld5;
                                break;
                            case 6:
                                rh.MainControl.EditValue = Genb.s_Gen_fld6;
                                break;
                            case 7:
                                rh.MainControl.EditValue = Genb.s_Gen_fld7;
                                break;
                            case 8:
                                rh.MainControl.EditValue = Genb.s_Gen_fld8;
                                break;
                            case 9:
                                rh.MainControl.EditValue = Genb.s_Gen_fld9;
                                break;
                        }

                        // Only holder controls advance the counter, so other control types in the
                        // collection do not shift the mapping.
                        i++;
                    }
                }
            }
            catch { return false; }

            return true;
        }
    }
}
