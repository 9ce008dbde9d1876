using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// RedLabel subclass created for bulk information display
	/// </summary>
	[ToolboxBitmap(typeof(System.Windows.Forms.Label))]
	public class BulkInformationDataLabel : RedLabel
	{
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// fieldList and concatinatorList are created empty in Init, and nothing shown here fills
        /// them.
        /// </summary>
        protected object dataSource;
        protected ArrayList fieldList;
        protected ArrayList concatinatorList;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        /// <summary>
        /// Designer constructor: the label is registered with the container so that it is disposed
        /// together with that container.
        /// </summary>
        public BulkInformationDataLabel(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
			Init();
		}

        public BulkInformationDataLabel()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Both constructors call this, so the lists are never null after construction.
        /// </summary>
        protected void Init()
        {
            fieldList = new ArrayList(); 
            concatinatorList = new ArrayList();
        }

        protected void AddField(string propertyName)
        {
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // BulkInformationDataLabel
            // 
            this.components = new System.ComponentModel.Container();
        }
        #endregion
	}
}
