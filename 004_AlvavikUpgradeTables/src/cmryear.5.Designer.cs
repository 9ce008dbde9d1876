#pragma warning disable 1591

namespace Alvavik.UpgradeTables {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class cmryear : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class cmryearRow : global::System.Data.DataRow {
            

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal cattot {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cattotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cattot\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.cattotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal adjnewtot {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.adjnewtotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adjnewtot\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.adjnewtotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal bakarch {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.bakarchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bakarch\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.bakarchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal cbakarch {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cbakarchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cbakarch\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.cbakarchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal abakarch {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.abakarchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'abakarch\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.abakarchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal bakethn {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.bakethnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bakethn\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.bakethnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal cbakethn {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cbakethnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cbakethn\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.cbakethnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal abakethn {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.abakethnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'abakethn\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.abakethnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal bakhist {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.bakhistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bakhist\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.bakhistColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal cbakhist {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cbakhistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cbakhist\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.cbakhistColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal abakhist {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.abakhistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'abakhist\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.abakhistColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal bakarcv {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.bakarcvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bakarcv\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.bakarcvColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal cbakarcv {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cbakarcvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cbakarcv\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.cbakarcvColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal abakarcv {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.abakarcvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'abakarcv\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.abakarcvColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal bakbio {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.bakbioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bakbio\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.bakbioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal cbakbio {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cbakbioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cbakbio\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.cbakbioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal abakbio {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.abakbioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'abakbio\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.abakbioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal bakpal {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.bakpalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bakpal\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.bakpalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal cbakpal {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cbakpalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cbakpal\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.cbakpalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal abakpal {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.abakpalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'abakpal\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.abakpalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal bakgeo {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.bakgeoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bakgeo\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.bakgeoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal cbakgeo {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cbakgeoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cbakgeo\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.cbakgeoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal abakgeo {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.abakgeoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'abakgeo\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.abakgeoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal baktot {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.baktotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'baktot\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.baktotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal cbaktot {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.cbaktotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cbaktot\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.cbaktotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal abaktot {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.abaktotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'abaktot\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.abaktotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal totarch {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.totarchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'totarch\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.totarchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal totethn {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.totethnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'totethn\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.totethnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal tothist {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.tothistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tothist\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.tothistColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal totarcv {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.totarcvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'totarcv\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.totarcvColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal totbio {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.totbioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'totbio\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.totbioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal totpal {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.totpalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'totpal\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.totpalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal totgeo {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.totgeoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'totgeo\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.totgeoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal tottotal {
                get {
                    try {
                        return ((decimal)(this[this.tablecmryear.tottotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tottotal\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.tottotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string notes {
                get {
                    try {
                        return ((string)(this[this.tablecmryear.notesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'notes\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.notesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string comp {
                get {
                    try {
                        return ((string)(this[this.tablecmryear.compColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'comp\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.compColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string notes1 {
                get {
                    try {
                        return ((string)(this[this.tablecmryear.notes1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'notes1\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.notes1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string notes2 {
                get {
                    try {
                        return ((string)(this[this.tablecmryear.notes2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'notes2\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.notes2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string notes3 {
                get {
                    try {
                        return ((string)(this[this.tablecmryear.notes3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'notes3\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.notes3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string notes4 {
                get {
                    try {
                        return ((string)(this[this.tablecmryear.notes4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'notes4\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.notes4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string notes5 {
                get {
                    try {
                        return ((string)(this[this.tablecmryear.notes5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'notes5\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.notes5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string notes6 {
                get {
                    try {
                        return ((string)(this[this.tablecmryear.notes6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'notes6\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.notes6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string notes7 {
                get {
                    try {
                        return ((string)(this[this.tablecmryear.notes7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'notes7\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.notes7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string notes8 {
                get {
                    try {
                        return ((string)(this[this.tablecmryear.notes8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'notes8\' in table \'cmryear\' is DBNull.", e);
                    }
                }
                set {
                        this[this.tablecmryear.notes8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsparkNull() {
                return this.IsNull(this.tablecmryear.parkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetparkNull() {
                this[this.tablecmryear.parkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsyearNull() {
                return this.IsNull(this.tablecmryear.yearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetyearNull() {
                this[this.tablecmryear.yearColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsdirectoryNull() {
                return this.IsNull(this.tablecmryear.directoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetdirectoryNull() {
                this[this.tablecmryear.directoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IscenterNull() {
                return this.IsNull(this.tablecmryear.centerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetcenterNull() {
                this[this.tablecmryear.centerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsccatarchNull() {
                return this.IsNull(this.tablecmryear.ccatarchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetccatarchNull() {
                this[this.tablecmryear.ccatarchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsacatarchNull() {
                return this.IsNull(this.tablecmryear.acatarchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetacatarchNull() {
                this[this.tablecmryear.acatarchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsccatethnNull() {
                return this.IsNull(this.tablecmryear.ccatethnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetccatethnNull() {
                this[this.tablecmryear.ccatethnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsacatethnNull() {
                return this.IsNull(this.tablecmryear.acatethnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetacatethnNull() {
                this[this.tablecmryear.acatethnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsccathistNull() {
                return this.IsNull(this.tablecmryear.ccathistColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetccathistNull() {
                this[this.tablecmryear.ccathistColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsacathistNull() {
                return this.IsNull(this.tablecmryear.acathistColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetacathistNull() {
                this[this.tablecmryear.acathistColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsccatarcvNull() {
                return this.IsNull(this.tablecmryear.ccatarcvColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetccatarcvNull() {
                this[this.tablecmryear.ccatarcvColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsacatarcvNull() {
                return this.IsNull(this.tablecmryear.acatarcvColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetacatarcvNull() {
                this[this.tablecmryear.acatarcvColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsccatbioNull() {
                return this.IsNull(this.tablecmryear.ccatbioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetccatbioNull() {
                this[this.tablecmryear.ccatbioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsacatbioNull() {
                return this.IsNull(this.tablecmryear.acatbioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetacatbioNull() {
                this[this.tablecmryear.acatbioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsccatpalNull() {
                return this.IsNull(this.tablecmryear.ccatpalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetccatpalNull() {
                this[this.tablecmryear.ccatpalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsacatpalNull() {
                return this.IsNull(this.tablecmryear.acatpalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetacatpalNull() {
                this[this.tablecmryear.acatpalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsccatgeoNull() {
                return this.IsNull(this.tablecmryear.ccatgeoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetccatgeoNull() {
                this[this.tablecmryear.ccatgeoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsacatgeoNull() {
                return this.IsNull(this.tablecmryear.acatgeoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetacatgeoNull() {
                this[this.tablecmryear.acatgeoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IstcatarchNull() {
                return this.IsNull(this.tablecmryear.tcatarchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SettcatarchNull() {
                this[this.tablecmryear.tcatarchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsucatarchNull() {
                return this.IsNull(this.tablecmryear.ucatarchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetucatarchNull() {
                this[this.tablecmryear.ucatarchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IstcatethnNull() {
                return this.IsNull(this.tablecmryear.tcatethnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SettcatethnNull() {
                this[this.tablecmryear.tcatethnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsucatethnNull() {
                return this.IsNull(this.tablecmryear.ucatethnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetucatethnNull() {
                this[this.tablecmryear.ucatethnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IstcathistNull() {
                return this.IsNull(this.tablecmryear.tcathistColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SettcathistNull() {
                this[this.tablecmryear.tcathistColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsucathistNull() {
                return this.IsNull(this.tablecmryear.ucathistColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetucathistNull() {
                this[this.tablecmryear.ucathistColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IstcatarcvNull() {
                return this.IsNull(this.tablecmryear.tcatarcvColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SettcatarcvNull() {
                this[this.tablecmryear.tcatarcvColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsucatarcvNull() {
                return this.IsNull(this.tablecmryear.ucatarcvColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetucatarcvNull() {
                this[this.tablecmryear.ucatarcvColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IstcatbioNull() {
                return this.IsNull(this.tablecmryear.tcatbioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SettcatbioNull() {
                this[this.tablecmryear.tcatbioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsucatbioNull() {
                return this.IsNull(this.tablecmryear.ucatbioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetucatbioNull() {
                this[this.tablecmryear.ucatbioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IstcatpalNull() {
                return this.IsNull(this.tablecmryear.tcatpalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SettcatpalNull() {
                this[this.tablecmryear.tcatpalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsucatpalNull() {
                return this.IsNull(this.tablecmryear.ucatpalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetucatpalNull() {
                this[this.tablecmryear.ucatpalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IstcatgeoNull() {
                return this.IsNull(this.tablecmryear.tcatgeoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SettcatgeoNull() {
                this[this.tablecmryear.tcatgeoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsucatgeoNull() {
                return this.IsNull(this.tablecmryear.ucatgeoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetucatgeoNull() {
                this[this.tablecmryear.ucatgeoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IstcattotNull() {
                return this.IsNull(this.tablecmryear.tcattotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SettcattotNull() {
                this[this.tablecmryear.tcattotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IscaccarchNull() {
                return this.IsNull(this.tablecmryear.caccarchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetcaccarchNull() {
                this[this.tablecmryear.caccarchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsaaccarchNull() {
                return this.IsNull(this.tablecmryear.aaccarchColumn);
            }
        }
    }
}

#pragma warning restore 1591
