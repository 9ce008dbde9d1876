/*
 * Out-of-process wrapper that invokes the FoxPro ModRecord method with no arguments.
 */
namespace Alvavik.FoxProInteroperability
{
    public class ComCallViewRecordExeWrapper : ComBaseExeWrapper
    {
        public ComCallViewRecordExeWrapper()
        {
        }

        public object CallViewRecord()
        {
           return Invoke("ModRecord", new object[0]);
        }
       
    }
}
