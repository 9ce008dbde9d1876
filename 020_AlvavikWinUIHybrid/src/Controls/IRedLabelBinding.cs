namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Binds a label caption to a field value in a table.
    /// </summary>
    public interface IRedLabelBinding
    {
        /// <summary>
        /// Indicates a binding is made.
        /// </summary>
        bool BindingFlag
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the table that contains the label name.
        /// </summary>
        string BindingTableName
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the name of the field that contains the label name.
        /// </summary>
        string BindingFieldName
        {
            get;
            set;
        }
    }
}
