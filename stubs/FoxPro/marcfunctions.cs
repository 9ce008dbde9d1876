// Stand-in for the FoxPro COM server marcfunctions (see FoxProServer.cs): MARC export and import,
// with the properties 020's FoxProInterface sets and the counts it reads back.
using FoxPro;

namespace marcfunctions
{
    public interface marcfunctions
    {
        object sourcetable { get; set; }
        object username { get; set; }
        object userpassword { get; set; }
        object servername { get; set; }
        object directoryname { get; set; }
        object dbfdirectory { get; set; }
        object databasesource { get; set; }
        object recordid { get; set; }
        object exportfilename { get; set; }
        object importfilename { get; set; }
        object numberexported { get; set; }
        object numberupdated { get; set; }
        object nthreadid { get; set; }
        object redtomarc();
        object finishredtomarc();
        object marcexport();
        object marcimport();
        object finishexport();
    }

    public class marcfunctionsClass : marcfunctions
    {
        public object sourcetable { get; set; } = "";
        public object username { get; set; } = "";
        public object userpassword { get; set; } = "";
        public object servername { get; set; } = "";
        public object directoryname { get; set; } = "";
        public object dbfdirectory { get; set; } = "";
        public object databasesource { get; set; } = "";
        public object recordid { get; set; } = 0;
        public object exportfilename { get; set; } = "";
        public object importfilename { get; set; } = "";
        public object numberexported { get; set; } = 0;
        public object numberupdated { get; set; } = 0;
        public object nthreadid { get; set; } = 0;

        public object redtomarc() { throw new FoxProServerMissingException("marcfunctions.marcfunctions", "redtomarc"); }
        public object finishredtomarc() { throw new FoxProServerMissingException("marcfunctions.marcfunctions", "finishredtomarc"); }
        public object marcexport() { throw new FoxProServerMissingException("marcfunctions.marcfunctions", "marcexport"); }
        public object marcimport() { throw new FoxProServerMissingException("marcfunctions.marcfunctions", "marcimport"); }
        public object finishexport() { throw new FoxProServerMissingException("marcfunctions.marcfunctions", "finishexport"); }
    }
}
