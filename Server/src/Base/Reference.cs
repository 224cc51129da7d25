namespace Server.Base {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Base.BaseSoap")]
    public interface BaseSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SearchPageDS", ReplyAction="*")]
        Server.Base.SearchPageDSResponse SearchPageDS(Server.Base.SearchPageDSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SearchPageDSCount", ReplyAction="*")]
        Server.Base.SearchPageDSCountResponse SearchPageDSCount(Server.Base.SearchPageDSCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Query", ReplyAction="*")]
        Server.Base.QueryResponse Query(Server.Base.QueryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateField", ReplyAction="*")]
        Server.Base.UpdateFieldResponse UpdateField(Server.Base.UpdateFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateFieldWhere", ReplyAction="*")]
        Server.Base.UpdateFieldWhereResponse UpdateFieldWhere(Server.Base.UpdateFieldWhereRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SearchPageDSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SearchPageDS", Namespace="http://tempuri.org/", Order=0)]
        public Server.Base.SearchPageDSRequestBody Body;
        
        public SearchPageDSRequest() {
        }
        
        public SearchPageDSRequest(Server.Base.SearchPageDSRequestBody Body) {
            this.Body = Body;
        }
    }
        [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SearchPageDSRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int Page;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int PageSize;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Where;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string tableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string OrderByType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string OrderByKey;
        
        public SearchPageDSRequestBody() {
        }
        
        public SearchPageDSRequestBody(int Page, int PageSize, string Where, string tableName, string OrderByType, string OrderByKey) {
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
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SearchPageDSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SearchPageDSResponse", Namespace="http://tempuri.org/", Order=0)]
        public Server.Base.SearchPageDSResponseBody Body;
        
        public SearchPageDSResponse() {
        }
        
        public SearchPageDSResponse(Server.Base.SearchPageDSResponseBody Body) {
            this.Body = Body;
        }
    }
        [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SearchPageDSResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] SearchPageDSResult;
        
        public SearchPageDSResponseBody() {
        }
        
        public SearchPageDSResponseBody(byte[] SearchPageDSResult) {
            this.SearchPageDSResult = SearchPageDSResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SearchPageDSCountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SearchPageDSCount", Namespace="http://tempuri.org/", Order=0)]
        public Server.Base.SearchPageDSCountRequestBody Body;
        
        public SearchPageDSCountRequest() {
        }
        
        public SearchPageDSCountRequest(Server.Base.SearchPageDSCountRequestBody Body) {
            this.Body = Body;
        }
    }
        [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SearchPageDSCountRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int Page;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int PageSize;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Where;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string tableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string OrderByType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string OrderByKey;
        
        public SearchPageDSCountRequestBody() {
        }
        
        public SearchPageDSCountRequestBody(int Page, int PageSize, string Where, string tableName, string OrderByType, string OrderByKey) {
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
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SearchPageDSCountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SearchPageDSCountResponse", Namespace="http://tempuri.org/", Order=0)]
        public Server.Base.SearchPageDSCountResponseBody Body;
        
        public SearchPageDSCountResponse() {
        }
        
        public SearchPageDSCountResponse(Server.Base.SearchPageDSCountResponseBody Body) {
            this.Body = Body;
        }
    }
        [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SearchPageDSCountResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int SearchPageDSCountResult;
        
        public SearchPageDSCountResponseBody() {
        }
        
        public SearchPageDSCountResponseBody(int SearchPageDSCountResult) {
            this.SearchPageDSCountResult = SearchPageDSCountResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Query", Namespace="http://tempuri.org/", Order=0)]
        public Server.Base.QueryRequestBody Body;
        
        public QueryRequest() {
        }
        
        public QueryRequest(Server.Base.QueryRequestBody Body) {
            this.Body = Body;
        }
    }
        [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sql;
        
        public QueryRequestBody() {
        }
        
        public QueryRequestBody(string sql) {
            this.sql = sql;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="QueryResponse", Namespace="http://tempuri.org/", Order=0)]
        public Server.Base.QueryResponseBody Body;
        
        public QueryResponse() {
        }
        
        public QueryResponse(Server.Base.QueryResponseBody Body) {
            this.Body = Body;
        }
    }
        [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] QueryResult;
        
        public QueryResponseBody() {
        }
        
        public QueryResponseBody(byte[] QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateFieldRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateField", Namespace="http://tempuri.org/", Order=0)]
        public Server.Base.UpdateFieldRequestBody Body;
        
        public UpdateFieldRequest() {
        }
        
        public UpdateFieldRequest(Server.Base.UpdateFieldRequestBody Body) {
            this.Body = Body;
        }
    }
        [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateFieldRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int id;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string tableName;
        
        public UpdateFieldRequestBody() {
        }
        
        public UpdateFieldRequestBody(int id, string strValue, string tableName) {
            this.id = id;
            this.strValue = strValue;
            this.tableName = tableName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateFieldResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateFieldResponse", Namespace="http://tempuri.org/", Order=0)]
        public Server.Base.UpdateFieldResponseBody Body;
        
        public UpdateFieldResponse() {
        }
        
        public UpdateFieldResponse(Server.Base.UpdateFieldResponseBody Body) {
            this.Body = Body;
        }
    }
        [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class UpdateFieldResponseBody {
        
        public UpdateFieldResponseBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateFieldWhereRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateFieldWhere", Namespace="http://tempuri.org/", Order=0)]
        public Server.Base.UpdateFieldWhereRequestBody Body;
        
        public UpdateFieldWhereRequest() {
        }
        
        public UpdateFieldWhereRequest(Server.Base.UpdateFieldWhereRequestBody Body) {
            this.Body = Body;
        }
    }
        [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateFieldWhereRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string strValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strWhere;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string tableName;
        
        public UpdateFieldWhereRequestBody() {
        }
        
        public UpdateFieldWhereRequestBody(string strValue, string strWhere, string tableName) {
            this.strValue = strValue;
            this.strWhere = strWhere;
            this.tableName = tableName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateFieldWhereResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateFieldWhereResponse", Namespace="http://tempuri.org/", Order=0)]
        public Server.Base.UpdateFieldWhereResponseBody Body;
        
        public UpdateFieldWhereResponse() {
        }
        
        public UpdateFieldWhereResponse(Server.Base.UpdateFieldWhereResponseBody Body) {
            this.Body = Body;
        }
    }
        [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class UpdateFieldWhereResponseBody {
        
        public UpdateFieldWhereResponseBody() {
        }
    }
}
