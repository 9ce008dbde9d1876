// Stand-in for the FoxPro COM server webtransfer (see FoxProServer.cs): copying records and
// images to the web module, with the properties 020's FoxProInterface sets.
using FoxPro;

namespace webtransfer
{
    public interface webtransfer
    {
        object sourcetable { get; set; }
        object username { get; set; }
        object userpassword { get; set; }
        object servername { get; set; }
        object directoryname { get; set; }
        object dbfdirectory { get; set; }
        object databasesource { get; set; }
        object cdirectorypath { get; set; }
        object recordid { get; set; }
        object outputpath { get; set; }
        object mediareferencefile { get; set; }
        object imagename { get; set; }
        object imagekey { get; set; }
        object nthreadid { get; set; }
        object addmainfilerecord();
        object addimagerecord();
        object finishwebtrans();
    }

    public class webtransferClass : webtransfer
    {
        public object sourcetable { get; set; } = "";
        public object username { get; set; } = "";
        public object userpassword { get; set; } = "";
        public object servername { get; set; } = "";
        public object directoryname { get; set; } = "";
        public object dbfdirectory { get; set; } = "";
        public object databasesource { get; set; } = "";
        public object cdirectorypath { get; set; } = "";
        public object recordid { get; set; } = 0;
        public object outputpath { get; set; } = "";
        public object mediareferencefile { get; set; } = "";
        public object imagename { get; set; } = "";
        public object imagekey { get; set; } = 0;
        public object nthreadid { get; set; } = 0;

        public object addmainfilerecord() { throw new FoxProServerMissingException("webtransfer.webtransfer", "addmainfilerecord"); }
        public object addimagerecord() { throw new FoxProServerMissingException("webtransfer.webtransfer", "addimagerecord"); }
        public object finishwebtrans() { throw new FoxProServerMissingException("webtransfer.webtransfer", "finishwebtrans"); }
    }
}
