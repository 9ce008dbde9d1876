namespace Alvavik.WinUIHybrid.Controllers
{
    /// <summary>
    /// Steps of a find and replace run.
    /// </summary>
    public enum FindAndReplaceStatus
    {
        /// <summary>
        /// This occurs if the enum value is not found;
        /// </summary>
        Undefined,
        /// <summary>
        /// Indicates we are finding the records to replace.
        /// </summary>
        Finding,
        /// <summary>
        /// Indicated the find process completed.
        /// </summary>
        Found,
        /// <summary>
        /// WaitingForUser, MustPromptUser and PromptingUser track the user confirmation phase.
        /// </summary>
        WaitingForUser,
        MustPromptUser,
        PromptingUser,
        Idle
    }
}
