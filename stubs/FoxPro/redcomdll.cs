// Stand-in for the in-process FoxPro COM server redcomdll (see FoxProServer.cs): the program
// launcher comcallaprogram, used by 003 through its class type.
using FoxPro;

namespace redcomdll
{
    public class comcallaprogramClass
    {
        public object cusername { get; set; } = "";

        public object callaprogram()
        {
            throw new FoxProServerMissingException("redcomdll.comcallaprogram", "callaprogram");
        }
    }
}
