namespace Server.Bond {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BondSoapClient : System.ServiceModel.ClientBase<Server.Bond.BondSoap>, Server.Bond.BondSoap {
        
        public BondSoapClient() {
        }
        
        public BondSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BondSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BondSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BondSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GetMaxId() {
            return base.Channel.GetMaxId();
        }
        
        public bool Exists(int id) {
            return base.Channel.Exists(id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Bond.AddResponse Server.Bond.BondSoap.Add(Server.Bond.AddRequest request) {
            return base.Channel.Add(request);
        }
        
        public int Add(Server.Bond.Bond model) {
            Server.Bond.AddRequest inValue = new Server.Bond.AddRequest();
            inValue.Body = new Server.Bond.AddRequestBody();
            inValue.Body.model = model;
            Server.Bond.AddResponse retVal = ((Server.Bond.BondSoap)(this)).Add(inValue);
            return retVal.Body.AddResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Bond.UpdateResponse Server.Bond.BondSoap.Update(Server.Bond.UpdateRequest request) {
            return base.Channel.Update(request);
        }
        
        public int Update(Server.Bond.Bond model) {
            Server.Bond.UpdateRequest inValue = new Server.Bond.UpdateRequest();
            inValue.Body = new Server.Bond.UpdateRequestBody();
            inValue.Body.model = model;
            Server.Bond.UpdateResponse retVal = ((Server.Bond.BondSoap)(this)).Update(inValue);
            return retVal.Body.UpdateResult;
        }
        
        public bool Delete(int id) {
            return base.Channel.Delete(id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Bond.DeleteListResponse Server.Bond.BondSoap.DeleteList(Server.Bond.DeleteListRequest request) {
            return base.Channel.DeleteList(request);
        }
        
        public bool DeleteList(string idlist) {
            Server.Bond.DeleteListRequest inValue = new Server.Bond.DeleteListRequest();
            inValue.Body = new Server.Bond.DeleteListRequestBody();
            inValue.Body.idlist = idlist;
            Server.Bond.DeleteListResponse retVal = ((Server.Bond.BondSoap)(this)).DeleteList(inValue);
            return retVal.Body.DeleteListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Bond.GetModelResponse Server.Bond.BondSoap.GetModel(Server.Bond.GetModelRequest request) {
            return base.Channel.GetModel(request);
        }
        
        public Server.Bond.Bond GetModel(int id) {
            Server.Bond.GetModelRequest inValue = new Server.Bond.GetModelRequest();
            inValue.Body = new Server.Bond.GetModelRequestBody();
            inValue.Body.id = id;
            Server.Bond.GetModelResponse retVal = ((Server.Bond.BondSoap)(this)).GetModel(inValue);
            return retVal.Body.GetModelResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Bond.getBalanceResponse Server.Bond.BondSoap.getBalance(Server.Bond.getBalanceRequest request) {
            return base.Channel.getBalance(request);
        }
        
        public decimal getBalance(string strWhere) {
            Server.Bond.getBalanceRequest inValue = new Server.Bond.getBalanceRequest();
            inValue.Body = new Server.Bond.getBalanceRequestBody();
            inValue.Body.strWhere = strWhere;
            Server.Bond.getBalanceResponse retVal = ((Server.Bond.BondSoap)(this)).getBalance(inValue);
            return retVal.Body.getBalanceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Bond.SearchPageDSResponse Server.Bond.BondSoap.SearchPageDS(Server.Bond.SearchPageDSRequest request) {
            return base.Channel.SearchPageDS(request);
        }
        
        public byte[] SearchPageDS(int Page, int PageSize, string Where, string tableName, string OrderByType, string OrderByKey) {
            Server.Bond.SearchPageDSRequest inValue = new Server.Bond.SearchPageDSRequest();
            inValue.Body = new Server.Bond.SearchPageDSRequestBody();
            inValue.Body.Page = Page;
            inValue.Body.PageSize = PageSize;
            inValue.Body.Where = Where;
            inValue.Body.tableName = tableName;
            inValue.Body.OrderByType = OrderByType;
            inValue.Body.OrderByKey = OrderByKey;
            Server.Bond.SearchPageDSResponse retVal = ((Server.Bond.BondSoap)(this)).SearchPageDS(inValue);
            return retVal.Body.SearchPageDSResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Bond.SearchPageDSCountResponse Server.Bond.BondSoap.SearchPageDSCount(Server.Bond.SearchPageDSCountRequest request) {
            return base.Channel.SearchPageDSCount(request);
        }
        
        public int SearchPageDSCount(int Page, int PageSize, string Where, string tableName, string OrderByType, string OrderByKey) {
            Server.Bond.SearchPageDSCountRequest inValue = new Server.Bond.SearchPageDSCountRequest();
            inValue.Body = new Server.Bond.SearchPageDSCountRequestBody();
            inValue.Body.Page = Page;
            inValue.Body.PageSize = PageSize;
            inValue.Body.Where = Where;
            inValue.Body.tableName = tableName;
            inValue.Body.OrderByType = OrderByType;
            inValue.Body.OrderByKey = OrderByKey;
            Server.Bond.SearchPageDSCountResponse retVal = ((Server.Bond.BondSoap)(this)).SearchPageDSCount(inValue);
            return retVal.Body.SearchPageDSCountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Bond.QueryResponse Server.Bond.BondSoap.Query(Server.Bond.QueryRequest request) {
            return base.Channel.Query(request);
        }
        
        public byte[] Query(string sql) {
            Server.Bond.QueryRequest inValue = new Server.Bond.QueryRequest();
            inValue.Body = new Server.Bond.QueryRequestBody();
            inValue.Body.sql = sql;
            Server.Bond.QueryResponse retVal = ((Server.Bond.BondSoap)(this)).Query(inValue);
            return retVal.Body.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Bond.UpdateFieldResponse Server.Bond.BondSoap.UpdateField(Server.Bond.UpdateFieldRequest request) {
            return base.Channel.UpdateField(request);
        }
        
        public void UpdateField(int id, string strValue, string tableName) {
            Server.Bond.UpdateFieldRequest inValue = new Server.Bond.UpdateFieldRequest();
            inValue.Body = new Server.Bond.UpdateFieldRequestBody();
            inValue.Body.id = id;
            inValue.Body.strValue = strValue;
            inValue.Body.tableName = tableName;
            Server.Bond.UpdateFieldResponse retVal = ((Server.Bond.BondSoap)(this)).UpdateField(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Server.Bond.UpdateFieldWhereResponse Server.Bond.BondSoap.UpdateFieldWhere(Server.Bond.UpdateFieldWhereRequest request) {
            return base.Channel.UpdateFieldWhere(request);
        }
        
        public void UpdateFieldWhere(string strValue, string strWhere, string tableName) {
            Server.Bond.UpdateFieldWhereRequest inValue = new Server.Bond.UpdateFieldWhereRequest();
            inValue.Body = new Server.Bond.UpdateFieldWhereRequestBody();
            inValue.Body.strValue = strValue;
            inValue.Body.strWhere = strWhere;
            inValue.Body.tableName = tableName;
            Server.Bond.UpdateFieldWhereResponse retVal = ((Server.Bond.BondSoap)(this)).UpdateFieldWhere(inValue);
        }
    }
}
