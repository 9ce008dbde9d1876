/*
 * Holds the title, description, position range, cancel flag and current position of a long-running
 * task, and raises CurrentPositionChanged whenever the current position takes a new value. Callers
 * move CurrentPosition forward as work advances and read CanceledByUser to learn of a cancel. The
 * range is stored as given, with no check that the minimum lies below the maximum or that the
 * position stays inside it.
 */
using System;

using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public class ProgressInfo : IProgressInfo
    {
        private string titleCaption;
        public string TitleCaption
        {
            get { return titleCaption; }
            set { titleCaption = value; }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private int minimumProgressPosition;
        public int MinimumProgressPosition
        {
            get { return minimumProgressPosition; }
            set { minimumProgressPosition = value; }
        }

        private int maximumProgressPosition;
        public int MaximumProgressPosition
        {
            get { return maximumProgressPosition; }
            set { maximumProgressPosition = value; }
        }

        private bool canceledByUser;
        public bool CanceledByUser
        {
            get { return canceledByUser; }
            set { canceledByUser = value; }
        }

        public event EventHandler CurrentPositionChanged;

        private int currentPosition;
        public int CurrentPosition
        {
            get { return currentPosition; }
            set
            {
                // Returning on an equal value means listeners hear only of real moves, so setting
                // the same position again raises nothing.
                if (currentPosition == value)
                    return;
                currentPosition = value;
                OnCurrentPositionChanged(EventArgs.Empty);
            }
        }

        public ProgressInfo(string titleCaption, string description, int minimumProgressPosition, int maximumProgressPosition)
        {
            this.TitleCaption = titleCaption;
            this.Description = description;
            this.MinimumProgressPosition = minimumProgressPosition;
            this.MaximumProgressPosition = maximumProgressPosition;
            // Because the setter compares first, a minimum of 0 matches the field's default and
            // raises no event, while any other minimum raises it from inside the constructor.
            this.CurrentPosition = this.MinimumProgressPosition;
        }

        public virtual void OnCurrentPositionChanged(EventArgs ea)
        {
            if (CurrentPositionChanged != null)
                CurrentPositionChanged(this, ea);
        }
    }
}
