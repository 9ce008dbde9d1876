/*
 * Wraps the webtransfer COM server out of process and exposes calls that add main-file and image
 * records and finish a transfer.
 */
using webtransfer;

namespace Alvavik.FoxProInteroperability
{
    public class ComCallWebTransferExeWrapper : ComBaseExeWrapper
    {
        public webtransfer.webtransfer ComObject
        {
            get { return (webtransfer.webtransfer) comObject; }
        }

        public override System.Type ComObjectType
        {
            get
            {
                return typeof(webtransfer.webtransfer);
            }
        }

        /// <summary>
        /// Only creates webtransferClass; InitializeComObject is not called, so CUSERNAME is not
        /// set here.
        /// </summary>
        public ComCallWebTransferExeWrapper()
        {
            comObject = new webtransferClass();
        }

        /// <summary>
        /// Invokes addmainfilerecord with no arguments and passes back any return value as object.
        /// </summary>
        public object CallAddMainFileAndMediaRecord()
        {
           return  Invoke("addmainfilerecord", new object[0]);
        }

        public object CallFinishWebTransfer()
        {
           return Invoke("finishwebtrans", new object[0]);
        }

        public object CallAddImageRecord()
        {
            return Invoke("addimagerecord", new object[0]);
        }
    }
}
