// The one member of the typed cmryear row that none of the cmryear pieces holds: the constructor
// the table's NewRowFromBuilder (cmryear.4.Designer.cs) calls, which ties the row to its table so
// the accessors of the other pieces can reach their columns.
namespace Alvavik.UpgradeTables {
    
    public partial class cmryear : global::System.Data.DataSet {
        
        public partial class cmryearRow : global::System.Data.DataRow {
            
            internal cmryearRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecmryear = ((cmryearDataTable)(this.Table));
            }
        }
    }
}
