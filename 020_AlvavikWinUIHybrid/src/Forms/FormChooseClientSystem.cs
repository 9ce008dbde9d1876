/*
 * A small dialog that loads client systems from a database into a combo box and records the Id of
 * the one the user picks. The constructor builds the controls and then fills the list. Clicking
 * the link either stores the chosen Id in the public ClientSystemId field and closes the form, or
 * shows a message when nothing valid is selected. Callers read ClientSystemId after the form
 * closes, and it stays -1 if the user closes the form without choosing.
 */
using System.Windows.Forms;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid;
using Alvavik.BusinessHybrid;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormChooseClientSystem : DevExpress.XtraEditors.XtraForm
    {
        //----------------------------------------------------------------------------------------------------
        public int ClientSystemId = -1;
        /// <summary>
        /// One combo entry; the combo shows its ToString, so a row with Name "North" and Id 7
        /// appears as "North - 7".
        /// </summary>
        class ClientSystemInfo
        {
            public int Id;
            public string ClientName;
            public string CustomizationType;

            public ClientSystemInfo(int id, string clientName, string customizationType)
            {
                this.Id = id;
                this.ClientName = clientName;
                this.CustomizationType = customizationType;
            }

            public override string ToString()
            {
                return this.ClientName + " - " + this.Id;
            }
        }

        //----------------------------------------------------------------------------------------------------
        public FormChooseClientSystem()
        {
            InitializeComponent();

            RefreshClientSystemsList();
        }
        //----------------------------------------------------------------------------------------------------
        void RefreshClientSystemsList()
        {
            // Clearing first keeps a repeated refresh from adding the rows twice.
            this.comboBoxEditClientSystem.Properties.Items.Clear();
            ClientSystemsData data = new ClientSystemsData();
            data.ConnectionString = "Server=clientdb.example;Database=\"AlvavikClientInstallations\";Uid=<user>;Pwd=<password>;Trusted_Connection=False;";
            data.Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
            data.Query.Load();
            // The do/while reads the current row before calling MoveNext, so this check keeps an
            // empty result from reading a row that is not there.
            if (data.RowCount > 0)
            {
                do
                {
                    ClientSystemInfo info = new ClientSystemInfo(data.Id, data.Name, data.CustomizationType);
                    this.comboBoxEditClientSystem.Properties.Items.Add(info);
                }
                while (data.MoveNext());
            }
        }
        //----------------------------------------------------------------------------------------------------
        private void linkLabelAddClientSystem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // EditValue is a ClientSystemInfo only when an item was picked from the list, so null
            // or any other value fails the check and falls through to the message.
            if (this.comboBoxEditClientSystem.EditValue is ClientSystemInfo)
            {
                ClientSystemInfo info = (ClientSystemInfo)this.comboBoxEditClientSystem.EditValue;
                this.ClientSystemId = info.Id;
                this.Close();
                // Returning here keeps the warning from showing after a valid choice.
                return;
            }

            QuickForms.NormalMessage("You must select a client system first.  To cancel, click the 'X'");
        }
    }
}
