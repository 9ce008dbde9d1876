using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controllers
{
    /// <summary>
    /// Filter controller whose prompt asks for all or the start of a field value to go to one
    /// record.
    /// </summary>
    public class GetFilterController : FilterController
    {
        public GetFilterController(DataDirectoryInfo dataDirectoryInfo, TableModuleInfo tableModuleInfo, EntitiesInfo entities) 
            : base(dataDirectoryInfo, tableModuleInfo, entities)
        {
        }

        //Show a Filter Prompt form with an appropriate title & instructions.
        //Returns true if users hasn't clicked Cancel (i.e. user hasn't decided he/she doesn't want to display any data).
        public override bool PromptIfAppropriate()
        {
            if (Filter.PromptOnUse)
            {
                FormFilterPrompt oFilterPrompt = new FormFilterPrompt(entities, dataDirectoryInfo, filter);
                oFilterPrompt.FilterPromptTitle = "Get Record";
                oFilterPrompt.HeaderCaption = "Use Get to go to a particular record.";
                oFilterPrompt.HeaderSubCaption = "Enter all or the first part of the information that appears in the field(s) below.";
                // ShowDialog blocks until the prompt closes, so the cancel state read below is
                // final.
                oFilterPrompt.ShowDialog();

                return !oFilterPrompt.IsCancelled();
            }
            else
            {
                // With no prompt shown there is nothing to cancel, so the caller always goes
                // ahead.
                return true;
            }
        }
    }
}
