/*
 * Describes a global-search results module in the navigation tree and gives it two child options,
 * one for the user's own results and one for shared results. Child names derive from the module
 * Name, so a module named "Search" yields "SearchMyTags" and "SearchSharedTags". MyTagsInfo and
 * SharedTagsInfo stay null until AddChildTreeNodes has run. The class also carries the search
 * keywords and a tag set id.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;


using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;

using Alvavik.WinUIHybrid.Controls;

using Alvavik.WinUIHybrid.Forms;

using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public class GlobalSearchResultsModuleInfo : ModuleInfoBase
    {
        protected ModuleOptionInfoBase myTagsInfo;
        private StringCollection searchKeywords;
        protected ModuleOptionInfoBase sharedTagsInfo;
        /// <summary>
        /// Stays -1 until a caller sets TagSetIdToUse.
        /// </summary>
        protected int tagSetIdToUse = -1;

        public ModuleOptionInfoBase MyTagsInfo
        {
            get
            {
                return myTagsInfo;
            }
        }

        public StringCollection SearchKeywords
        {
            get
            {
                return searchKeywords;
            }
            set
            {
                // Compares references only, so assigning the same collection object again does
                // nothing.
                if (searchKeywords == value)
                {
                    return;
                }
                searchKeywords = value;
            }
        }

        public ModuleOptionInfoBase SharedTagsInfo
        {
            get
            {
                return sharedTagsInfo;
            }
        }

        public int TagSetIdToUse
        {
            get
            {
                return tagSetIdToUse;
            }
            set
            {
                tagSetIdToUse = value;
            }
        }


        public string MyTagsTreeNodeName
        {
            get
            {
                return Name + "MyTags";
            }
        }

        public string GlobalTagsTreeNodeName
        {
            get
            {
                return Name + "SharedTags";
            }
        }


        public GlobalSearchResultsModuleInfo(
            ModuleNames moduleName,
            string name,
            Type moduleType,
            ModuleInfoBase parentModuleInfo,
            int imageIndex)
            : base(name, moduleType, parentModuleInfo, imageIndex, moduleName)
        {
        }

        public override void AddChildTreeNodes(RedTreeView navigationTree)
        {
            // Both options get image index 70 and pass this module as both module and parent; a
            // second call replaces the stored references with newly added entries.
            myTagsInfo = ModuleOptionInfoCollection.Add(MyTagsTreeNodeName, EModuleOptions.MyGlobalTags, this, this, 70, "My Results");
            sharedTagsInfo = ModuleOptionInfoCollection.Add(GlobalTagsTreeNodeName, EModuleOptions.SharedGlobalTags, this, this, 70, "Shared Results");
        }
    }
}
