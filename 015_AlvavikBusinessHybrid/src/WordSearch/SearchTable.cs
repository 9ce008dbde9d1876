namespace Alvavik.BusinessHybrid.WordSearch {
    #region Delegates

    /// <summary>
    /// SearchTableFinished
    /// </summary>
    public delegate void SearchTableFinishedDelegate(object sender, TableFinishedEventArgs eventArgs);
    #endregion
}
