namespace Server.User {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://swish.service.example/")]
    public partial class User : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private string noField;
        
        private string nameField;
        
        private string passField;
        
        private System.Nullable<int> userIdField;
        
        private string photoField;
        
        private string sexField;
        
        private System.Nullable<int> typeIdField;
        
        private string identityField;
        
        private string addressField;
        
        private string phoneField;
        
        private string passQuestionField;
        
        private string passAnswerField;
        
        private string faxField;
        
        private string postField;
        
        private bool forbidField;
        
        private string emailField;
        
        private string mSNField;
        
        private string qQField;
        
        private string remarkField;
        
        private bool auditField;
        
        private System.Nullable<int> swishTypeField;
        
        private bool swishOpenField;
        
        private System.Nullable<System.DateTime> swishOpenTimeField;
        
        private System.Nullable<System.DateTime> serviceStartTimeField;
        
        private System.Nullable<System.DateTime> serviceTimeField;
        
        private System.Nullable<System.DateTime> serviceEndTimeField;
        
        private System.Nullable<decimal> moneyField;
        
        private System.Nullable<decimal> goldField;
        
        private System.Nullable<decimal> bondField;
        
        private System.Nullable<int> creatorField;
        
        private System.Nullable<int> creatorTypeField;
        
        private System.Nullable<System.DateTime> addTimeField;
        
        private System.Nullable<System.DateTime> updateTimeField;
        
        private System.Nullable<int> loginStateField;
        
        private System.Nullable<System.DateTime> lastLoginTimeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
                this.RaisePropertyChanged("No");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Pass {
            get {
                return this.passField;
            }
            set {
                this.passField = value;
                this.RaisePropertyChanged("Pass");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<int> UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
                this.RaisePropertyChanged("UserId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
                this.RaisePropertyChanged("Photo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
                this.RaisePropertyChanged("Sex");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<int> TypeId {
            get {
                return this.typeIdField;
            }
            set {
                this.typeIdField = value;
                this.RaisePropertyChanged("TypeId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Identity {
            get {
                return this.identityField;
            }
            set {
                this.identityField = value;
                this.RaisePropertyChanged("Identity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("Phone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string PassQuestion {
            get {
                return this.passQuestionField;
            }
            set {
                this.passQuestionField = value;
                this.RaisePropertyChanged("PassQuestion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string PassAnswer {
            get {
                return this.passAnswerField;
            }
            set {
                this.passAnswerField = value;
                this.RaisePropertyChanged("PassAnswer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("Fax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Post {
            get {
                return this.postField;
            }
            set {
                this.postField = value;
                this.RaisePropertyChanged("Post");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool Forbid {
            get {
                return this.forbidField;
            }
            set {
                this.forbidField = value;
                this.RaisePropertyChanged("Forbid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string MSN {
            get {
                return this.mSNField;
            }
            set {
                this.mSNField = value;
                this.RaisePropertyChanged("MSN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string QQ {
            get {
                return this.qQField;
            }
            set {
                this.qQField = value;
                this.RaisePropertyChanged("QQ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
                this.RaisePropertyChanged("Remark");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool Audit {
            get {
                return this.auditField;
            }
            set {
                this.auditField = value;
                this.RaisePropertyChanged("Audit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<int> SwishType {
            get {
                return this.swishTypeField;
            }
            set {
                this.swishTypeField = value;
                this.RaisePropertyChanged("SwishType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool SwishOpen {
            get {
                return this.swishOpenField;
            }
            set {
                this.swishOpenField = value;
                this.RaisePropertyChanged("SwishOpen");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<System.DateTime> SwishOpenTime {
            get {
                return this.swishOpenTimeField;
            }
            set {
                this.swishOpenTimeField = value;
                this.RaisePropertyChanged("SwishOpenTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<System.DateTime> ServiceStartTime {
            get {
                return this.serviceStartTimeField;
            }
            set {
                this.serviceStartTimeField = value;
                this.RaisePropertyChanged("ServiceStartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public System.Nullable<System.DateTime> ServiceTime {
            get {
                return this.serviceTimeField;
            }
            set {
                this.serviceTimeField = value;
                this.RaisePropertyChanged("ServiceTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<System.DateTime> ServiceEndTime {
            get {
                return this.serviceEndTimeField;
            }
            set {
                this.serviceEndTimeField = value;
                this.RaisePropertyChanged("ServiceEndTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<decimal> Money {
            get {
                return this.moneyField;
            }
            set {
                this.moneyField = value;
                this.RaisePropertyChanged("Money");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Nullable<decimal> Gold {
            get {
                return this.goldField;
            }
            set {
                this.goldField = value;
                this.RaisePropertyChanged("Gold");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<decimal> Bond {
            get {
                return this.bondField;
            }
            set {
                this.bondField = value;
                this.RaisePropertyChanged("Bond");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public System.Nullable<int> Creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
                this.RaisePropertyChanged("Creator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<int> CreatorType {
            get {
                return this.creatorTypeField;
            }
            set {
                this.creatorTypeField = value;
                this.RaisePropertyChanged("CreatorType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<System.DateTime> AddTime {
            get {
                return this.addTimeField;
            }
            set {
                this.addTimeField = value;
                this.RaisePropertyChanged("AddTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public System.Nullable<System.DateTime> UpdateTime {
            get {
                return this.updateTimeField;
            }
            set {
                this.updateTimeField = value;
                this.RaisePropertyChanged("UpdateTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public System.Nullable<int> LoginState {
            get {
                return this.loginStateField;
            }
            set {
                this.loginStateField = value;
                this.RaisePropertyChanged("LoginState");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public System.Nullable<System.DateTime> LastLoginTime {
            get {
                return this.lastLoginTimeField;
            }
            set {
                this.lastLoginTimeField = value;
                this.RaisePropertyChanged("LastLoginTime");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getModelInt", WrapperNamespace="http://swish.service.example/", IsWrapped=true)]
    public partial class getModelInt {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://swish.service.example/", Order=0)]
        public int id;
        
        public getModelInt() {
        }
        
        public getModelInt(int id) {
            this.id = id;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getModelIntResponse", WrapperNamespace="http://swish.service.example/", IsWrapped=true)]
    public partial class getModelInt1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://swish.service.example/", Order=0)]
        public Server.User.User getModelIntResult;
        
        public getModelInt1() {
        }
        
        public getModelInt1(Server.User.User getModelIntResult) {
            this.getModelIntResult = getModelIntResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchPageDS", WrapperNamespace="http://swish.service.example/", IsWrapped=true)]
    public partial class SearchPageDSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://swish.service.example/", Order=0)]
        public int Page;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://swish.service.example/", Order=1)]
        public int PageSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://swish.service.example/", Order=2)]
        public string Where;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://swish.service.example/", Order=3)]
        public string tableName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://swish.service.example/", Order=4)]
        public string OrderByType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://swish.service.example/", Order=5)]
        public string OrderByKey;
        
        public SearchPageDSRequest() {
        }
        
        public SearchPageDSRequest(int Page, int PageSize, string Where, string tableName, string OrderByType, string OrderByKey) {
            this.Page = Page;
            this.PageSize = PageSize;
            this.Where = Where;
            this.tableName = tableName;
            this.OrderByType = OrderByType;
            this.OrderByKey = OrderByKey;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchPageDSResponse", WrapperNamespace="http://swish.service.example/", IsWrapped=true)]
    public partial class SearchPageDSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://swish.service.example/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SearchPageDSResult;
        
        public SearchPageDSResponse() {
        }
        
        public SearchPageDSResponse(byte[] SearchPageDSResult) {
            this.SearchPageDSResult = SearchPageDSResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Query", WrapperNamespace="http://swish.service.example/", IsWrapped=true)]
    public partial class QueryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://swish.service.example/", Order=0)]
        public string sql;
        
        public QueryRequest() {
        }
        
        public QueryRequest(string sql) {
            this.sql = sql;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryResponse", WrapperNamespace="http://swish.service.example/", IsWrapped=true)]
    public partial class QueryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://swish.service.example/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] QueryResult;
        
        public QueryResponse() {
        }
        
        public QueryResponse(byte[] QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
}
