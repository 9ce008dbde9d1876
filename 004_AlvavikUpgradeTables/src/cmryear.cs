/*
 * Wraps one row of the cmryear table in typed decimal properties, so callers read and write its
 * cells without indexing by column or casting objects. Every property uses the row's tablecmryear
 * reference to reach its DataColumn object, then calls the DataRow indexer with that column.
 * Getters unbox the stored object to decimal and turn the InvalidCastException raised by a DBNull
 * cell into a StrongTypingException that names the column and table. Setters pass the value to the
 * indexer, which applies the DataRow rules for edit mode, change events and row state. Apart from
 * that table reference, the row class declares no state of its own, so all values live in DataRow
 * storage.
 */
namespace Alvavik.UpgradeTables {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class cmryear : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class cmryearRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table this row belongs to. Every accessor below dereferences it to get a
            /// column object, so it must point at the row's cmryear table before any property is
            /// used. The DataRow indexer throws ArgumentException when it is given a column from
            /// another table, so a mismatched reference fails on first access instead of touching a
            /// wrong cell.
            /// </summary>
            private cmryearDataTable tablecmryear;
            
            /// <summary>
            /// Reads and writes the cdeexch cell as a decimal. Reading returns the Default version:
            /// the proposed value while the row is inside BeginEdit, and the current value
            /// otherwise. A cell holding 4.25m returns 4.25m, and a cell holding DBNull fails as
            /// shown below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdeexch {
                get {
                    try {
                        // The (decimal) cast is an unbox. It succeeds only when the cell holds a
                        // boxed decimal, so DBNull.Value, or any other boxed type, raises
                        // InvalidCastException here.
                        return ((decimal)(this[this.tablecmryear.cdeexchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The InvalidCastException is kept as the inner exception, so a handler
                        // catching StrongTypingException can still inspect the cast failure.
                        throw new global::System.Data.StrongTypingException("The value for column \'cdeexch\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    // Because the parameter is a decimal, this setter cannot store DBNull.
                    // Clearing the cell needs the indexer with DBNull.Value.
                    this[this.tablecmryear.cdeexchColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads adeexch the same way as cdeexch. The getter has no fallback such as zero, so
            /// callers that may meet an empty cell must first test it, for example with
            /// DataRow.IsNull on the adeexch column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adeexch {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adeexchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adeexch\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                // Outside an edit block the assignment commits at once. The indexer wraps the
                // change in an implicit begin and end edit, so the new value becomes the current
                // version immediately.
                set {
                    this[this.tablecmryear.adeexchColumn] = value;
                }
            }
            
            /// <summary>
            /// Writing cdetrans on a row already in the table moves its RowState from Unchanged to
            /// Modified. A row in the Added state stays Added. In both cases the row is then
            /// returned by GetChanges on the table or DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdetrans {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdetransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // StrongTypingException derives from DataException, so code that catches
                        // DataException also receives this failure.
                        throw new global::System.Data.StrongTypingException("The value for column \'cdetrans\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdetransColumn] = value;
                }
            }
            
            /// <summary>
            /// The setter raises the table's ColumnChanging event before storing and ColumnChanged
            /// after. A ColumnChanging handler may replace ProposedValue, so the stored decimal can
            /// differ from the one assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adetrans {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adetransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adetrans\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adetransColumn] = value;
                }
            }
            
            /// <summary>
            /// Reading cdeloss from a row that has been deleted but not yet accepted throws
            /// DeletedRowInaccessibleException from the indexer. That exception is not an
            /// InvalidCastException, so it is not caught here and reaches the caller unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdeloss {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdelossColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdeloss\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdelossColumn] = value;
                }
            }
            
            /// <summary>
            /// The accessor does no arithmetic, so values across the full decimal range pass
            /// through without overflow. A stored 0.10m comes back as 0.10m with its two decimal
            /// places, because unboxing returns the stored decimal with its scale.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adeloss {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adelossColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adeloss\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adelossColumn] = value;
                }
            }
            
            /// <summary>
            /// DebuggerNonUserCode marks the accessor as non-user code. With Just My Code enabled,
            /// the debugger steps over its body instead of stopping inside it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdetheft {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdetheftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdetheft\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdetheftColumn] = value;
                }
            }
            
            /// <summary>
            /// Between BeginEdit and EndEdit, setting adetheft stores a proposed value that this
            /// getter returns, while the current version keeps the old value. For example, with 10m
            /// current and 12m assigned after BeginEdit, the getter returns 12m. After CancelEdit
            /// it returns 10m again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adetheft {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adetheftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adetheft\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adetheftColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter catches only InvalidCastException. Other failures from the indexer, such
            /// as ArgumentException for a column of another table, reach the caller as they are.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdeloan {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdeloanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdeloan\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdeloanColumn] = value;
                }
            }
            
            /// <summary>
            /// This property exposes only the Default version. To read the value as last accepted,
            /// callers use the indexer with DataRowVersion.Original on the adeloan column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adeloan {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adeloanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adeloan\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adeloanColumn] = value;
                }
            }
            
            /// <summary>
            /// A write may throw ReadOnlyException if the cdenagpra column is read-only. When
            /// constraints are enforced, it may also fail as the edit ends if a table constraint
            /// rejects the value. The setter catches none of these exceptions.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdenagpra {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdenagpraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdenagpra\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdenagpraColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter treats a DBNull cell as an error, not as a default. A zero must be stored
            /// explicitly as 0m to read back as zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adenagpra {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adenagpraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adenagpra\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adenagpraColumn] = value;
                }
            }
            
            /// <summary>
            /// cdeothr1 to cdeothr5 and adeothr1 to adeothr5 all share the decimal type and differ
            /// only in their column reference. Pointing one accessor at the wrong column would
            /// quietly send its reads and writes to a sibling cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdeothr1 {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdeothr1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdeothr1\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdeothr1Column] = value;
                }
            }
            
            /// <summary>
            /// After a successful write, the row stays in GetChanges until AcceptChanges copies
            /// current values into the original version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdeothr2 {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdeothr2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdeothr2\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdeothr2Column] = value;
                }
            }
            
            /// <summary>
            /// DataRow supports concurrent reads but not concurrent writes. Writes through this
            /// setter need the caller's own locking when other threads use the same table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdeothr3 {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdeothr3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdeothr3\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdeothr3Column] = value;
                }
            }
            
            /// <summary>
            /// A failed get leaves the row untouched. The exception is raised after the indexer has
            /// returned the stored object, and nothing is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdeothr4 {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdeothr4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdeothr4\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdeothr4Column] = value;
                }
            }
            
            /// <summary>
            /// For a row created with NewRow and not yet added, both accessors work against the
            /// row's own storage. Values set here remain once the row is added to the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdeothr5 {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdeothr5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdeothr5\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdeothr5Column] = value;
                }
            }
            
            /// <summary>
            /// Assigning adeothr1 its current value still raises ColumnChanging and ColumnChanged,
            /// and still moves an Unchanged row to Modified. The indexer records the edit without
            /// comparing the old and new values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adeothr1 {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adeothr1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adeothr1\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adeothr1Column] = value;
                }
            }
            
            /// <summary>
            /// Assigning 1.5m and then reading returns 1.5m. The setter and getter address the same
            /// adeothr2Column object through tablecmryear.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adeothr2 {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adeothr2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adeothr2\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adeothr2Column] = value;
                }
            }
            
            /// <summary>
            /// The exception message is built from fixed text. It names adeothr3 and cmryear
            /// whatever the column's ColumnName or the table's TableName currently is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adeothr3 {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adeothr3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adeothr3\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adeothr3Column] = value;
                }
            }
            
            /// <summary>
            /// Values are stored through the DataColumn, so any conversion the column's DataType
            /// needs happens inside the indexer. The getter then accepts only a boxed decimal back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adeothr4 {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adeothr4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adeothr4\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adeothr4Column] = value;
                }
            }
            
            /// <summary>
            /// The setter does no validation of its own and passes any decimal straight to the
            /// indexer. Range or sign checks, if any, must sit in column constraints or
            /// ColumnChanging handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adeothr5 {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adeothr5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adeothr5\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adeothr5Column] = value;
                }
            }
            
            /// <summary>
            /// In this accessor typedetot is an ordinary stored cell. It is not computed from the
            /// other properties and is not updated when they change, so any relation between them
            /// is kept by the code that assigns it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal typedetot {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.typedetotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'typedetot\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.typedetotColumn] = value;
                }
            }
            
            /// <summary>
            /// Each read does one indexer lookup and one unbox. Nothing is cached in the row, so
            /// repeated reads return the latest stored or proposed value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdearch {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdearchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdearch\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdearchColumn] = value;
                }
            }
            
            /// <summary>
            /// A StrongTypingException from this getter means only that the unbox failed. Treating
            /// such a cell as zero is up to the caller, since nothing here supplies a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adearch {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adearchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adearch\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adearchColumn] = value;
                }
            }
            
            /// <summary>
            /// The catch block changes the exception type but passes e along. The stack trace of
            /// the failed cast stays available through InnerException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdeethn {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdeethnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdeethn\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdeethnColumn] = value;
                }
            }
            
            /// <summary>
            /// Setting adeethn on a deleted row throws DeletedRowInaccessibleException. The row
            /// must be restored with RejectChanges before it can be written again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adeethn {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adeethnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adeethn\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adeethnColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter and setter are independent. A get that fails on a DBNull cell does not
            /// stop the setter from writing a decimal into that cell, and after the write the
            /// getter succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdehist {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdehistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdehist\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdehistColumn] = value;
                }
            }
            
            /// <summary>
            /// When several assignments are wrapped in an explicit BeginEdit and EndEdit,
            /// ColumnChanging and ColumnChanged fire per assignment. RowChanging and RowChanged
            /// fire once, at EndEdit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adehist {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adehistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adehist\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adehistColumn] = value;
                }
            }
            
            /// <summary>
            /// If a DataView over the table is sorted or filtered on cdearcv, a committed write
            /// here can move the row within the view or out of it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdearcv {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdearcvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdearcv\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdearcvColumn] = value;
                }
            }
            
            /// <summary>
            /// Reading through this property never changes RowState or raises events. Only the
            /// setter does either.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adearcv {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adearcvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adearcv\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adearcvColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal is a value type, so the getter returns an independent value. Changing the
            /// returned number does not alter the cell until it is assigned back through the
            /// setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdebio {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdebioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdebio\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdebioColumn] = value;
                }
            }
            
            /// <summary>
            /// If the adebio column disallows DBNull, adding a row with the cell unset throws
            /// NoNullAllowedException. Rows that pass that check do not reach the DBNull branch of
            /// this getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adebio {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adebioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adebio\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adebioColumn] = value;
                }
            }
            
            /// <summary>
            /// The catch clause binds e only to forward it. Each failed read builds a new
            /// StrongTypingException, so calls share no exception state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdepal {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdepalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdepal\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdepalColumn] = value;
                }
            }
            
            /// <summary>
            /// When the column's DataType is decimal, 7m and 7.000m are kept as distinct
            /// representations. The cell holds whichever was assigned, which shows up in later
            /// string formatting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adepal {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adepalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adepal\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adepalColumn] = value;
                }
            }
            
            /// <summary>
            /// A database NULL loaded by a DataAdapter Fill arrives as DBNull.Value, and that sends
            /// this getter to its throw branch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cdegeo {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cdegeoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdegeo\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cdegeoColumn] = value;
                }
            }
            
            /// <summary>
            /// The setter writes to this row object itself. A write through adegeo is therefore
            /// visible through every reference to the row, including the table's Rows collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adegeo {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adegeoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adegeo\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adegeoColumn] = value;
                }
            }
            
            /// <summary>
            /// Like typedetot, detot is read and written as a plain cell. Nothing in this row class
            /// keeps it in step with other columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal detot {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.detotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'detot\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.detotColumn] = value;
                }
            }
            
            /// <summary>
            /// The exception carries the column and table names but no row identity. Callers
            /// reporting which row had an empty coutloans cell must log the row's key values
            /// themselves.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal coutloans {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.coutloansColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'coutloans\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.coutloansColumn] = value;
                }
            }
            
            /// <summary>
            /// When the DataSet's EnforceConstraints is true, a write that breaks a unique or
            /// foreign-key constraint involving aoutloans throws as the edit ends.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal aoutloans {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.aoutloansColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'aoutloans\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.aoutloansColumn] = value;
                }
            }
            
            /// <summary>
            /// Failure is repeatable: the same DBNull cell throws on every read until a decimal is
            /// written, because the accessor neither retries nor caches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal coutobj {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.coutobjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'coutobj\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.coutobjColumn] = value;
                }
            }
            
            /// <summary>
            /// Assigning aoutobj on a row in the Added state leaves it Added. Several assignments
            /// before the next AcceptChanges leave a single change entry for that row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal aoutobj {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.aoutobjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'aoutobj\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.aoutobjColumn] = value;
                }
            }
            
            /// <summary>
            /// Both accessors reach the cell through tablecmryear.cexbobjColumn, so renaming the
            /// column changes neither path. The error text, however, keeps the literal name
            /// cexbobj.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cexbobj {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cexbobjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cexbobj\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cexbobjColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter works on Added, Modified, Unchanged and detached rows alike. A Deleted
            /// row makes the indexer throw before the cast is reached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal aexbobj {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.aexbobjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'aexbobj\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.aexbobjColumn] = value;
                }
            }
            
            /// <summary>
            /// No bounds apply here. Negative amounts such as -250m are stored and returned like
            /// positive ones, so any sign rule must live in a constraint or handler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cresreq {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cresreqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cresreq\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cresreqColumn] = value;
                }
            }
            
            /// <summary>
            /// Calling AcceptChanges after a write makes the new value the Original version too.
            /// For example, assign 5m over 3m, call AcceptChanges, then RejectChanges: this getter
            /// still returns 5m.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal aresreq {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.aresreqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'aresreq\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.aresreqColumn] = value;
                }
            }
            
            /// <summary>
            /// Without AcceptChanges, RejectChanges restores the earlier value. With 3m accepted
            /// and 5m then assigned, RejectChanges makes this getter return 3m again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal coutreq {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.coutreqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'coutreq\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.coutreqColumn] = value;
                }
            }
            
            /// <summary>
            /// The property type fixes callers to decimal. A double needs an explicit cast at the
            /// call site, and any precision lost in that cast happens before the setter runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal aoutreq {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.aoutreqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'aoutreq\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.aoutreqColumn] = value;
                }
            }
            
            /// <summary>
            /// catarch, newarch and adjarch are three separate cells. The accessors impose no
            /// arithmetic relation between them, so keeping them consistent falls to the code that
            /// assigns them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal catarch {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.catarchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'catarch\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.catarchColumn] = value;
                }
            }
            
            /// <summary>
            /// The row holds no private copy of newarch. After another code path writes the cell
            /// through the indexer, this getter returns that new value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal newarch {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.newarchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'newarch\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.newarchColumn] = value;
                }
            }
            
            /// <summary>
            /// An exception thrown by a ColumnChanging or ColumnChanged handler escapes from this
            /// setter to the caller. The setter adds no handling of its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adjarch {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adjarchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adjarch\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adjarchColumn] = value;
                }
            }
            
            /// <summary>
            /// Callers can avoid the exception path by first checking DataRow.IsNull with the
            /// catethn column and reading this property only when that returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal catethn {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.catethnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'catethn\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.catethnColumn] = value;
                }
            }
            
            /// <summary>
            /// Setting newethn twice within one edit block keeps only the last value. The first is
            /// overwritten in the proposed version and never becomes current.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal newethn {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.newethnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'newethn\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.newethnColumn] = value;
                }
            }
            
            /// <summary>
            /// Zero is a valid stored value and reads back as 0m. Only a missing value, DBNull,
            /// takes the exception path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adjethn {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adjethnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adjethn\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adjethnColumn] = value;
                }
            }
            
            /// <summary>
            /// The accessors do not check RowState themselves. Every state rule applied here comes
            /// from the DataRow indexer they call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cathist {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cathistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cathist\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.cathistColumn] = value;
                }
            }
            
            /// <summary>
            /// Because both accessors use the same column reference, a value round-trips exactly
            /// when the column's DataType is decimal. Assigning 0.333m then reads back as 0.333m.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal newhist {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.newhistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'newhist\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.newhistColumn] = value;
                }
            }
            
            /// <summary>
            /// To compare adjhist before and after edits, use the indexer with
            /// DataRowVersion.Original. An Added row has no original version, so that read throws
            /// VersionNotFoundException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adjhist {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adjhistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adjhist\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adjhistColumn] = value;
                }
            }
            
            /// <summary>
            /// Column errors set with SetColumnError on catarcv are separate from this property. A
            /// cell can hold a valid decimal and still carry an error string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal catarcv {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.catarcvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'catarcv\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.catarcvColumn] = value;
                }
            }
            
            /// <summary>
            /// Both accessors run in constant time. They allocate only for boxing the decimal on
            /// write and, on a failed read, for the new exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal newarcv {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.newarcvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'newarcv\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.newarcvColumn] = value;
                }
            }
            
            /// <summary>
            /// A value written with adjarcv and read back inside the same edit block is returned as
            /// assigned, even though EndEdit has not yet run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adjarcv {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adjarcvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adjarcv\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adjarcvColumn] = value;
                }
            }
            
            /// <summary>
            /// Each accessor touches only its own cell. Setting catbio leaves newbio and adjbio
            /// unchanged and raises column events only for the catbio column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal catbio {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.catbioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'catbio\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.catbioColumn] = value;
                }
            }
            
            /// <summary>
            /// The thrown exception carries only the column and table names. The text of the
            /// underlying cast failure is in InnerException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal newbio {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.newbioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'newbio\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.newbioColumn] = value;
                }
            }
            
            /// <summary>
            /// Once a write commits, any DataView over the table shows the new value and raises
            /// ListChanged for the affected row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adjbio {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adjbioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adjbio\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adjbioColumn] = value;
                }
            }
            
            /// <summary>
            /// The accessors read only the in-memory cell, whether the DataSet was filled, loaded
            /// from XML or built in code. An element missing from loaded XML leaves the cell
            /// DBNull, which this getter rejects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal catpal {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.catpalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'catpal\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.catpalColumn] = value;
                }
            }
            
            /// <summary>
            /// Loops that compare newpal across rows, such as finding the largest value, must skip
            /// DBNull cells first. Otherwise the getter throws part-way through the loop.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal newpal {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.newpalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'newpal\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.newpalColumn] = value;
                }
            }
            
            /// <summary>
            /// In a loop over Rows, this getter stops the loop at the first DBNull cell. The
            /// exception carries no row index, so the loop position is the only way to locate the
            /// row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adjpal {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adjpalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adjpal\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adjpalColumn] = value;
                }
            }
            
            /// <summary>
            /// Values keep the full decimal precision of 28 to 29 significant digits. Neither
            /// accessor rounds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal catgeo {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.catgeoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'catgeo\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.catgeoColumn] = value;
                }
            }
            
            /// <summary>
            /// The setter is a single indexer call with no return value. Success shows only as the
            /// absence of an exception and, for attached rows, as the change in RowState.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal newgeo {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.newgeoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'newgeo\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.newgeoColumn] = value;
                }
            }
            
            /// <summary>
            /// adjgeo follows the same single-indexer pattern as the accessors above. For example,
            /// a fresh NewRow whose adjgeo column has no default reads as DBNull, so this getter
            /// throws until a decimal is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal adjgeo {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adjgeoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adjgeo\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecmryear.adjgeoColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
