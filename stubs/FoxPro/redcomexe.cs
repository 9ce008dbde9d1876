// Stand-in for the out-of-process FoxPro COM server redcomexe (see FoxProServer.cs): the report
// runner comcallreports and the program launcher comcallaprogram, with the properties 003 and 020
// set and read.
using FoxPro;

namespace redcomexe
{
    public interface comcallreports
    {
        object sqlconnection { get; set; }
        object cusername { get; set; }
        object cpassword { get; set; }
        object cserver { get; set; }
        object cdirname { get; set; }
        object cdbfdirectory { get; set; }
        object cinstitutionname { get; set; }
        object calalias { get; set; }
        object cdatabasename { get; set; }
        object cdirectorypath { get; set; }
        object cconfigfile { get; set; }
        object ckey { get; set; }
        object cmodule { get; set; }
        object corder { get; set; }
        object cscreenname { get; set; }
        object csecurityfile { get; set; }
        object clocalfilter { get; set; }
        object clocalsort { get; set; }
        object sqlselectcommand { get; set; }
        object action_selected { get; set; }
        object report_name { get; set; }
        object runautomatically { get; set; }
        object outputname { get; set; }
        object outputoption { get; set; }
        object nthreadid { get; set; }
        object startreport();
    }

    public class comcallreportsClass : comcallreports
    {
        public object sqlconnection { get; set; } = "";
        public object cusername { get; set; } = "";
        public object cpassword { get; set; } = "";
        public object cserver { get; set; } = "";
        public object cdirname { get; set; } = "";
        public object cdbfdirectory { get; set; } = "";
        public object cinstitutionname { get; set; } = "";
        public object calalias { get; set; } = "";
        public object cdatabasename { get; set; } = "";
        public object cdirectorypath { get; set; } = "";
        public object cconfigfile { get; set; } = "";
        public object ckey { get; set; } = 0;
        public object cmodule { get; set; } = "";
        public object corder { get; set; } = "";
        public object cscreenname { get; set; } = "";
        public object csecurityfile { get; set; } = "";
        public object clocalfilter { get; set; } = "";
        public object clocalsort { get; set; } = "";
        public object sqlselectcommand { get; set; } = "";
        public object action_selected { get; set; } = "";
        public object report_name { get; set; } = "";
        public object runautomatically { get; set; } = "";
        public object outputname { get; set; } = "";
        public object outputoption { get; set; } = "";
        public object nthreadid { get; set; } = 0;

        public object startreport()
        {
            throw new FoxProServerMissingException("redcomexe.comcallreports", "startreport");
        }
    }

    public interface comcallaprogram
    {
        object cusername { get; set; }
        object nthreadid { get; set; }
        object callaprogram();
    }

    public class comcallaprogramClass : comcallaprogram
    {
        public object cusername { get; set; } = "";
        public object nthreadid { get; set; } = 0;

        public object callaprogram()
        {
            throw new FoxProServerMissingException("redcomexe.comcallaprogram", "callaprogram");
        }
    }
}
