using System;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Each status is its own bit; None = 0 means no item is set.
    /// </summary>
    [Flags]
    public enum SystemStatusItems
    {
        None = 0x0,
        ClassUsePKColumnsFixed = 0x1,
        SharedDirectoryUpToDate = 0x2,
        SummaryNoteOnArchivalScreens = 0x4,
        WorkstationUpdatedFromNetwork = 0x8,
        // The same items under the names other callers use.
        ClassUsePKColumnsProcessed = ClassUsePKColumnsFixed,
        AddSummaryNoteToArchivalScreensAge = SummaryNoteOnArchivalScreens,
    }
}
