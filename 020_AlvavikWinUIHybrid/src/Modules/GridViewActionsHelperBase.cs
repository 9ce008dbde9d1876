/*
 * Holds a DevExpress view and offers a fixed set of view actions to its callers. Each action comes
 * as a Support_ flag, an IsDown_ toggle state and a Perform_ method. In this base class every flag
 * returns false and every Perform_ method does nothing, so a caller that checks Support_ first
 * leaves the action unavailable. Subclasses enable an action by overriding its members. The view
 * is set once in the constructor and read back through View.
 */
using DevExpress.XtraGrid.Views.Base;

namespace Alvavik.WinUIHybrid.Modules
{
    /// <summary>
    /// Callers are expected to test an action's Support_ property before showing it, read IsDown_
    /// for its pressed state, and call Perform_ to act.
    /// </summary>
    public class GridViewActionsHelperBase
    {
        /// <summary>
        /// Set only by the constructor; nothing here replaces or validates it, so a null view stays
        /// null.
        /// </summary>
        private BaseView baseView;

        public GridViewActionsHelperBase(BaseView baseView)
        {
            this.baseView = baseView;
        }

        public BaseView View
        {
            get { return this.baseView; }
        }

        /// <summary>
        /// Each grouped action follows the same pattern: Support_ says whether it applies, IsDown_
        /// reports a toggled state and Perform_ carries it out. A subclass that overrides Perform_
        /// should also override Support_, or callers will not offer the action.
        /// </summary>
        public virtual bool Support_Grouping
        {
            get { return false; }
        }

        public virtual bool IsDown_Grouping
        {
            get { return false; }
        }

        public virtual void Perform_Grouping()
        {
        }

        public virtual bool Support_Indicator
        {
            get { return false; }
        }

        public virtual bool IsDown_Indicator
        {
            get { return false; }
        }

        public virtual void Perform_Indicator()
        {
        }

        public virtual bool Support_SummaryFooter
        {
            get { return false; }
        }

        public virtual bool IsDown_SummaryFooter
        {
            get { return false; }
        }

        public virtual void Perform_SummaryFooter()
        {
        }

        public virtual bool Support_Headers
        {
            get { return false; }
        }

        public virtual bool IsDown_Headers
        {
            get { return false; }
        }

        public virtual void Perform_Headers()
        {
        }

        public virtual bool Support_Bands
        {
            get { return false; }
        }

        public virtual bool IsDown_Bands
        {
            get { return false; }
        }

        public virtual void Perform_Bands()
        {
        }

        public virtual bool Support_VerticalLines
        {
            get { return false; }
        }

        public virtual bool IsDown_VerticalLines
        {
            get { return false; }
        }

        public virtual void Perform_VerticalLines()
        {
        }

        public virtual bool Support_HorizontalLines
        {
            get { return false; }
        }

        public virtual bool IsDown_HorizontalLines
        {
            get { return false; }
        }

        public virtual void Perform_HorizontalLines()
        {
        }

        public virtual bool Support_AutoWidth
        {
            get { return false; }
        }

        public virtual bool IsDown_AutoWidth
        {
            get { return false; }
        }

        public virtual void Perform_AutoWidth()
        {
        }

        public virtual bool Support_Preview
        {
            get { return false; }
        }

        public virtual bool IsDown_Preview
        {
            get { return false; }
        }

        public virtual void Perform_Preview()
        {
        }

        /// <summary>
        /// BestFit has no IsDown_ member, so it is a one-shot action rather than a toggle; its
        /// Perform method is spelled Perfom_BestFit, and overrides must match that name.
        /// </summary>
        public virtual bool Support_BestFit
        {
            get { return false; }
        }

        public virtual void Perfom_BestFit()
        {
        }

        /// <summary>
        /// Collapse and Expand likewise have no IsDown_ state and act only when performed.
        /// </summary>
        public virtual bool Support_Collapse
        {
            get { return false; }
        }

        public virtual void Perform_Collapse()
        {
        }

        public virtual bool Support_Expand
        {
            get { return false; }
        }

        public virtual void Perform_Expand()
        {
        }

        public virtual bool Support_Customization
        {
            get { return false; }
        }

        public virtual bool IsDown_Customization
        {
            get { return false; }
        }

        public virtual void Perform_Customization()
        {
        }
    }
}
