namespace Alvavik.UpgradeTables {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class cmryear : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class cmryearRow : global::System.Data.DataRow {
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaaccarchNull() {
				this[this.tablecmryear.aaccarchColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscaccethnNull() {
				return this.IsNull(this.tablecmryear.caccethnColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcaccethnNull() {
				this[this.tablecmryear.caccethnColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsaaccethnNull() {
				return this.IsNull(this.tablecmryear.aaccethnColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaaccethnNull() {
				this[this.tablecmryear.aaccethnColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscacchistNull() {
				return this.IsNull(this.tablecmryear.cacchistColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcacchistNull() {
				this[this.tablecmryear.cacchistColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsaacchistNull() {
				return this.IsNull(this.tablecmryear.aacchistColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaacchistNull() {
				this[this.tablecmryear.aacchistColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscaccarcvNull() {
				return this.IsNull(this.tablecmryear.caccarcvColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcaccarcvNull() {
				this[this.tablecmryear.caccarcvColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsaaccarcvNull() {
				return this.IsNull(this.tablecmryear.aaccarcvColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaaccarcvNull() {
				this[this.tablecmryear.aaccarcvColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscaccbioNull() {
				return this.IsNull(this.tablecmryear.caccbioColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcaccbioNull() {
				this[this.tablecmryear.caccbioColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsaaccbioNull() {
				return this.IsNull(this.tablecmryear.aaccbioColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaaccbioNull() {
				this[this.tablecmryear.aaccbioColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscaccpalNull() {
				return this.IsNull(this.tablecmryear.caccpalColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcaccpalNull() {
				this[this.tablecmryear.caccpalColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsaaccpalNull() {
				return this.IsNull(this.tablecmryear.aaccpalColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaaccpalNull() {
				this[this.tablecmryear.aaccpalColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscaccgeoNull() {
				return this.IsNull(this.tablecmryear.caccgeoColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcaccgeoNull() {
				this[this.tablecmryear.caccgeoColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsaaccgeoNull() {
				return this.IsNull(this.tablecmryear.aaccgeoColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaaccgeoNull() {
				this[this.tablecmryear.aaccgeoColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsacctotNull() {
				return this.IsNull(this.tablecmryear.acctotColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetacctotNull() {
				this[this.tablecmryear.acctotColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscgiftsNull() {
				return this.IsNull(this.tablecmryear.cgiftsColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcgiftsNull() {
				this[this.tablecmryear.cgiftsColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsagiftsNull() {
				return this.IsNull(this.tablecmryear.agiftsColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetagiftsNull() {
				this[this.tablecmryear.agiftsColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscexchNull() {
				return this.IsNull(this.tablecmryear.cexchColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcexchNull() {
				this[this.tablecmryear.cexchColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsaexchNull() {
				return this.IsNull(this.tablecmryear.aexchColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaexchNull() {
				this[this.tablecmryear.aexchColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscpurchNull() {
				return this.IsNull(this.tablecmryear.cpurchColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcpurchNull() {
				this[this.tablecmryear.cpurchColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsapurchNull() {
				return this.IsNull(this.tablecmryear.apurchColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetapurchNull() {
				this[this.tablecmryear.apurchColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsccollNull() {
				return this.IsNull(this.tablecmryear.ccollColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetccollNull() {
				this[this.tablecmryear.ccollColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsacollNull() {
				return this.IsNull(this.tablecmryear.acollColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetacollNull() {
				this[this.tablecmryear.acollColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsctransNull() {
				return this.IsNull(this.tablecmryear.ctransColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetctransNull() {
				this[this.tablecmryear.ctransColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsatransNull() {
				return this.IsNull(this.tablecmryear.atransColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetatransNull() {
				this[this.tablecmryear.atransColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscincomeNull() {
				return this.IsNull(this.tablecmryear.cincomeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcincomeNull() {
				this[this.tablecmryear.cincomeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsaincomeNull() {
				return this.IsNull(this.tablecmryear.aincomeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaincomeNull() {
				this[this.tablecmryear.aincomeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IstypetotNull() {
				return this.IsNull(this.tablecmryear.typetotColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SettypetotNull() {
				this[this.tablecmryear.typetotColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscdeexchNull() {
				return this.IsNull(this.tablecmryear.cdeexchColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcdeexchNull() {
				this[this.tablecmryear.cdeexchColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadeexchNull() {
				return this.IsNull(this.tablecmryear.adeexchColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadeexchNull() {
				this[this.tablecmryear.adeexchColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscdetransNull() {
				return this.IsNull(this.tablecmryear.cdetransColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcdetransNull() {
				this[this.tablecmryear.cdetransColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadetransNull() {
				return this.IsNull(this.tablecmryear.adetransColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadetransNull() {
				this[this.tablecmryear.adetransColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscdelossNull() {
				return this.IsNull(this.tablecmryear.cdelossColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcdelossNull() {
				this[this.tablecmryear.cdelossColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadelossNull() {
				return this.IsNull(this.tablecmryear.adelossColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadelossNull() {
				this[this.tablecmryear.adelossColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscdetheftNull() {
				return this.IsNull(this.tablecmryear.cdetheftColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcdetheftNull() {
				this[this.tablecmryear.cdetheftColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadetheftNull() {
				return this.IsNull(this.tablecmryear.adetheftColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadetheftNull() {
				this[this.tablecmryear.adetheftColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscdeloanNull() {
				return this.IsNull(this.tablecmryear.cdeloanColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcdeloanNull() {
				this[this.tablecmryear.cdeloanColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadeloanNull() {
				return this.IsNull(this.tablecmryear.adeloanColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadeloanNull() {
				this[this.tablecmryear.adeloanColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscdenagpraNull() {
				return this.IsNull(this.tablecmryear.cdenagpraColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcdenagpraNull() {
				this[this.tablecmryear.cdenagpraColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadenagpraNull() {
				return this.IsNull(this.tablecmryear.adenagpraColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadenagpraNull() {
				this[this.tablecmryear.adenagpraColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Iscdeothr1Null() {
				return this.IsNull(this.tablecmryear.cdeothr1Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setcdeothr1Null() {
				this[this.tablecmryear.cdeothr1Column] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Iscdeothr2Null() {
				return this.IsNull(this.tablecmryear.cdeothr2Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setcdeothr2Null() {
				this[this.tablecmryear.cdeothr2Column] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Iscdeothr3Null() {
				return this.IsNull(this.tablecmryear.cdeothr3Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setcdeothr3Null() {
				this[this.tablecmryear.cdeothr3Column] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Iscdeothr4Null() {
				return this.IsNull(this.tablecmryear.cdeothr4Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setcdeothr4Null() {
				this[this.tablecmryear.cdeothr4Column] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Iscdeothr5Null() {
				return this.IsNull(this.tablecmryear.cdeothr5Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setcdeothr5Null() {
				this[this.tablecmryear.cdeothr5Column] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isadeothr1Null() {
				return this.IsNull(this.tablecmryear.adeothr1Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setadeothr1Null() {
				this[this.tablecmryear.adeothr1Column] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isadeothr2Null() {
				return this.IsNull(this.tablecmryear.adeothr2Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setadeothr2Null() {
				this[this.tablecmryear.adeothr2Column] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isadeothr3Null() {
				return this.IsNull(this.tablecmryear.adeothr3Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setadeothr3Null() {
				this[this.tablecmryear.adeothr3Column] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isadeothr4Null() {
				return this.IsNull(this.tablecmryear.adeothr4Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setadeothr4Null() {
				this[this.tablecmryear.adeothr4Column] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isadeothr5Null() {
				return this.IsNull(this.tablecmryear.adeothr5Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setadeothr5Null() {
				this[this.tablecmryear.adeothr5Column] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IstypedetotNull() {
				return this.IsNull(this.tablecmryear.typedetotColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SettypedetotNull() {
				this[this.tablecmryear.typedetotColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscdearchNull() {
				return this.IsNull(this.tablecmryear.cdearchColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcdearchNull() {
				this[this.tablecmryear.cdearchColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadearchNull() {
				return this.IsNull(this.tablecmryear.adearchColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadearchNull() {
				this[this.tablecmryear.adearchColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscdeethnNull() {
				return this.IsNull(this.tablecmryear.cdeethnColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcdeethnNull() {
				this[this.tablecmryear.cdeethnColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadeethnNull() {
				return this.IsNull(this.tablecmryear.adeethnColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadeethnNull() {
				this[this.tablecmryear.adeethnColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscdehistNull() {
				return this.IsNull(this.tablecmryear.cdehistColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcdehistNull() {
				this[this.tablecmryear.cdehistColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadehistNull() {
				return this.IsNull(this.tablecmryear.adehistColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadehistNull() {
				this[this.tablecmryear.adehistColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscdearcvNull() {
				return this.IsNull(this.tablecmryear.cdearcvColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcdearcvNull() {
				this[this.tablecmryear.cdearcvColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadearcvNull() {
				return this.IsNull(this.tablecmryear.adearcvColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadearcvNull() {
				this[this.tablecmryear.adearcvColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscdebioNull() {
				return this.IsNull(this.tablecmryear.cdebioColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcdebioNull() {
				this[this.tablecmryear.cdebioColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadebioNull() {
				return this.IsNull(this.tablecmryear.adebioColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadebioNull() {
				this[this.tablecmryear.adebioColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscdepalNull() {
				return this.IsNull(this.tablecmryear.cdepalColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcdepalNull() {
				this[this.tablecmryear.cdepalColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadepalNull() {
				return this.IsNull(this.tablecmryear.adepalColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadepalNull() {
				this[this.tablecmryear.adepalColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscdegeoNull() {
				return this.IsNull(this.tablecmryear.cdegeoColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcdegeoNull() {
				this[this.tablecmryear.cdegeoColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadegeoNull() {
				return this.IsNull(this.tablecmryear.adegeoColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadegeoNull() {
				this[this.tablecmryear.adegeoColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsdetotNull() {
				return this.IsNull(this.tablecmryear.detotColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetdetotNull() {
				this[this.tablecmryear.detotColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscoutloansNull() {
				return this.IsNull(this.tablecmryear.coutloansColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcoutloansNull() {
				this[this.tablecmryear.coutloansColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsaoutloansNull() {
				return this.IsNull(this.tablecmryear.aoutloansColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaoutloansNull() {
				this[this.tablecmryear.aoutloansColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscoutobjNull() {
				return this.IsNull(this.tablecmryear.coutobjColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcoutobjNull() {
				this[this.tablecmryear.coutobjColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsaoutobjNull() {
				return this.IsNull(this.tablecmryear.aoutobjColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaoutobjNull() {
				this[this.tablecmryear.aoutobjColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscexbobjNull() {
				return this.IsNull(this.tablecmryear.cexbobjColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcexbobjNull() {
				this[this.tablecmryear.cexbobjColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsaexbobjNull() {
				return this.IsNull(this.tablecmryear.aexbobjColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaexbobjNull() {
				this[this.tablecmryear.aexbobjColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscresreqNull() {
				return this.IsNull(this.tablecmryear.cresreqColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcresreqNull() {
				this[this.tablecmryear.cresreqColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsaresreqNull() {
				return this.IsNull(this.tablecmryear.aresreqColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaresreqNull() {
				this[this.tablecmryear.aresreqColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscoutreqNull() {
				return this.IsNull(this.tablecmryear.coutreqColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcoutreqNull() {
				this[this.tablecmryear.coutreqColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsaoutreqNull() {
				return this.IsNull(this.tablecmryear.aoutreqColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaoutreqNull() {
				this[this.tablecmryear.aoutreqColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscatarchNull() {
				return this.IsNull(this.tablecmryear.catarchColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcatarchNull() {
				this[this.tablecmryear.catarchColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsnewarchNull() {
				return this.IsNull(this.tablecmryear.newarchColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetnewarchNull() {
				this[this.tablecmryear.newarchColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadjarchNull() {
				return this.IsNull(this.tablecmryear.adjarchColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadjarchNull() {
				this[this.tablecmryear.adjarchColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscatethnNull() {
				return this.IsNull(this.tablecmryear.catethnColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcatethnNull() {
				this[this.tablecmryear.catethnColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsnewethnNull() {
				return this.IsNull(this.tablecmryear.newethnColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetnewethnNull() {
				this[this.tablecmryear.newethnColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadjethnNull() {
				return this.IsNull(this.tablecmryear.adjethnColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadjethnNull() {
				this[this.tablecmryear.adjethnColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscathistNull() {
				return this.IsNull(this.tablecmryear.cathistColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcathistNull() {
				this[this.tablecmryear.cathistColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsnewhistNull() {
				return this.IsNull(this.tablecmryear.newhistColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetnewhistNull() {
				this[this.tablecmryear.newhistColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadjhistNull() {
				return this.IsNull(this.tablecmryear.adjhistColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadjhistNull() {
				this[this.tablecmryear.adjhistColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscatarcvNull() {
				return this.IsNull(this.tablecmryear.catarcvColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcatarcvNull() {
				this[this.tablecmryear.catarcvColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsnewarcvNull() {
				return this.IsNull(this.tablecmryear.newarcvColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetnewarcvNull() {
				this[this.tablecmryear.newarcvColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadjarcvNull() {
				return this.IsNull(this.tablecmryear.adjarcvColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadjarcvNull() {
				this[this.tablecmryear.adjarcvColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscatbioNull() {
				return this.IsNull(this.tablecmryear.catbioColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcatbioNull() {
				this[this.tablecmryear.catbioColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsnewbioNull() {
				return this.IsNull(this.tablecmryear.newbioColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetnewbioNull() {
				this[this.tablecmryear.newbioColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadjbioNull() {
				return this.IsNull(this.tablecmryear.adjbioColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadjbioNull() {
				this[this.tablecmryear.adjbioColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscatpalNull() {
				return this.IsNull(this.tablecmryear.catpalColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcatpalNull() {
				this[this.tablecmryear.catpalColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsnewpalNull() {
				return this.IsNull(this.tablecmryear.newpalColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetnewpalNull() {
				this[this.tablecmryear.newpalColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsadjpalNull() {
				return this.IsNull(this.tablecmryear.adjpalColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetadjpalNull() {
				this[this.tablecmryear.adjpalColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscatgeoNull() {
				return this.IsNull(this.tablecmryear.catgeoColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcatgeoNull() {
				this[this.tablecmryear.catgeoColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsnewgeoNull() {
				return this.IsNull(this.tablecmryear.newgeoColumn);
			}
		}
	}
}
#pragma warning restore 1591
